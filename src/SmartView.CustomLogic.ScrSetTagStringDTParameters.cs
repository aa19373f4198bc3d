/*
 * Backs a screen that shows and edits the settings of one tag. The host assigns Document, which
 * binds the named controls and the window; it may then set the screen tag through setScreenTag.
 * OnOpenLogic copies the tag's initial value, description, value, quality, retentive flag and
 * OpcAccess index into the controls. Each button handler writes one control back, most through
 * SVTags.ChangeTagProperty with a path built from the tag's Name member. The GetTags and
 * GetScreenTags methods report which tag properties each expression or handler depends on, and
 * Dispose releases the controls and clears the window that all instances share.
 */
using System;
using Graphics;
using Graphics.Highchart;
using Graphics.KendoUI;
using Graphics.Objects.ScriptObjects;
using Graphics.Resource;
using Graphics.SVGUnit;
using Graphics.SVGUnit.Attributes;
using Kernel;
using Kernel.AppClient;
using Kernel.Logic;
using Kernel.Logic.Logs;
using Kernel.Logic.ScanPolicies;
using Kernel.Logic.ScriptsNamespace;
using Kernel.Logic.ScriptsNamespace.ScriptClasses;
using Kernel.Tag;
using Kernel.Tag.Exceptions;
using Kernel.Tag.TagExpressions;
using Kernel.Tag.TagParsingExceptions;
using Kernel.Tag.Types;
using Kernel.Tag.Types.EUInfos;
using Kernel.Tag.Types.Hysts;
using Kernel.Tag.Types.ScaleInfos;
using Kernel.Tag.Types.ScalePts;
using RENRIVANFunctionLibrary.Libs;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Screen logic bound to a single screen tag named "Tag". Every control read and write goes
    /// through the fields set by Document, so Document must be assigned before OnOpenLogic or any
    /// handler runs.
    /// </summary>
    public class ScrSetTagStringDTParameters : IDocumentLogic, IDisposable
    {
        /// <summary>
        /// Static, so every instance of this class shares it: the most recent Document assignment
        /// decides which window the static helpers below act on, and any instance's Dispose clears
        /// it for all.
        /// </summary>
        private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow = null;

        private static Boolean IsRunningWeb = false;

        /// <summary>
        /// The control fields stay null until the Document setter fills them, and their accessors
        /// return them without checks. Code that reads them earlier, such as OnOpenLogic, throws
        /// NullReferenceException.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IMultitagViewer m_MultiTagViewer1 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button4 = null;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox3 = null;

        private Graphics.Objects.ScriptObjects.ILabel m_Label12 = null;

        private Graphics.Objects.ScriptObjects.ILabel m_Label1 = null;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox5 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button7 = null;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox6 = null;

        private Graphics.Objects.ScriptObjects.ICheckBox m_CheckBox1 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button8 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button10 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button1 = null;

        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1 = null;

        private Graphics.Objects.ScriptObjects.IButton m_Button9 = null;

        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox7 = null;

        private Graphics.Objects.ScriptObjects.IBitmap m_Image2 = null;

        private Graphics.Objects.ScriptObjects.IBitmap m_Image1 = null;

        public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document
        {
            set
            {
                // The window is stored first so that the static Width, Height, Title and similar
                // helpers work as soon as the setter finishes.
                m_oWindow = value.getWindow();
                // Each control is looked up by its designer name and cast to the expected script
                // interface. A null lookup result casts to null without error, but an object of
                // another type throws InvalidCastException and stops the remaining bindings.
                m_MultiTagViewer1 = (Graphics.Objects.ScriptObjects.IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer1");
                m_Button4 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button4");
                m_TextBox3 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox3");
                m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12");
                m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1");
                m_TextBox5 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox5");
                m_Button7 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button7");
                m_TextBox6 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox6");
                m_CheckBox1 = (Graphics.Objects.ScriptObjects.ICheckBox)value.getScriptGraphicObjectByName("CheckBox1");
                m_Button8 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button8");
                m_Button10 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button10");
                m_Button1 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button1");
                m_ComboBox1 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox1");
                m_Button9 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button9");
                m_TextBox7 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox7");
                m_Image2 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image2");
                m_Image1 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Image1");
            }
        }

        #region getters setters Window
	    
	    /// <summary>
	    /// These static properties forward directly to m_oWindow. They throw NullReferenceException
	    /// when called before Document is set or after Dispose has cleared the shared window.
	    /// </summary>
	    private static Graphics.Objects.ScriptObjects.IGWindow Window
	    {
	    	get 
	    	{ 
	    		return m_oWindow;
	    	}
	    }
	    
	    private static Double Width
	    {
	    	get 
	    	{ 
	    		return m_oWindow.Width;
	    	}
	    	set
	    	{
	    		m_oWindow.Width = value;
	    	}
	    }
	    
	    private static Double Height
	    {
	    	get 
	    	{ 
	    		return m_oWindow.Height;
	    	}
	    	set
	    	{
	    		m_oWindow.Height = value;
	    	}
	    }
	    
	    private static Double Left
	    {
	    	get 
	    	{ 
	    		return m_oWindow.Left;
	    	}
	    	set
	    	{
	    		m_oWindow.Left = value;
	    	}
	    }
	    
	    private static Double Top
	    {
	    	get 
	    	{ 
	    		return m_oWindow.Top;
	    	}
	    	set
	    	{
	    		m_oWindow.Top = value;
	    	}
	    }
	    
	    private static String Title
	    {
	    	get 
	    	{ 
	    		return m_oWindow.Title;
	    	}
	    	set
	    	{
	    		m_oWindow.Title = value;
	    	}
	    }
	    #endregion
	    
	    
	    /// <summary>
	    /// The window actions below also forward to the shared m_oWindow and carry the same null
	    /// precondition as the properties above.
	    /// </summary>
	    private static void Maximize()
	    {
	    	m_oWindow.Maximize();
	    }
	    
	    private static void Minimize()
	    {
	    	m_oWindow.Minimize();
	    }
	    
	    private static void Restore()
	    {
	    	m_oWindow.Restore();
	    }
	    
	    private static void Close()
	    {
	    	m_oWindow.Close();
	    }
	    
	    private static void Print(String title)
	    {
	    	m_oWindow.Print(title);
	    }

        #region getters setters objects

        /// <summary>
        /// Read-only accessors over the fields bound in the Document setter; none of them checks
        /// for null.
        /// </summary>
        private Graphics.Objects.ScriptObjects.IMultitagViewer MultiTagViewer1
	    {
	    	get 
	    	{ 
	    		return m_MultiTagViewer1;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button4
	    {
	    	get 
	    	{ 
	    		return m_Button4;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ITextBox TextBox3
	    {
	    	get 
	    	{ 
	    		return m_TextBox3;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ILabel Label12
	    {
	    	get 
	    	{ 
	    		return m_Label12;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ILabel Label1
	    {
	    	get 
	    	{ 
	    		return m_Label1;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ITextBox TextBox5
	    {
	    	get 
	    	{ 
	    		return m_TextBox5;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button7
	    {
	    	get 
	    	{ 
	    		return m_Button7;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ITextBox TextBox6
	    {
	    	get 
	    	{ 
	    		return m_TextBox6;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ICheckBox CheckBox1
	    {
	    	get 
	    	{ 
	    		return m_CheckBox1;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button8
	    {
	    	get 
	    	{ 
	    		return m_Button8;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button10
	    {
	    	get 
	    	{ 
	    		return m_Button10;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button1
	    {
	    	get 
	    	{ 
	    		return m_Button1;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IComboBox ComboBox1
	    {
	    	get 
	    	{ 
	    		return m_ComboBox1;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IButton Button9
	    {
	    	get 
	    	{ 
	    		return m_Button9;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.ITextBox TextBox7
	    {
	    	get 
	    	{ 
	    		return m_TextBox7;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IBitmap Image2
	    {
	    	get 
	    	{ 
	    		return m_Image2;
	    	}
	    }

        private Graphics.Objects.ScriptObjects.IBitmap Image1
	    {
	    	get 
	    	{ 
	    		return m_Image1;
	    	}
	    }

        #endregion

        /// <summary>
        /// Starts as ScriptTagWrapper.Default until setScreenTag supplies the real tag, so members
        /// read before then come from that default wrapper.
        /// </summary>
        private ScriptTagWrapper m_Tag = ScriptTagWrapper.Default;

        private ScriptTagWrapper Tag
        {
            get
            {
                return this.m_Tag;
            }
            set
            {
                // Tags are compared by _Name only. Assigning a different wrapper with the same
                // name changes nothing and raises no events. A new name raises ScreenTagChanging
                // while the old tag is still in place, swaps the tag, and then raises
                // ScreenTagChanged, so listeners see it both before and after.
                if (this.m_Tag._Name != value._Name)
                {
                    this.OnScreenTagChanging("Tag");
                    this.m_Tag = value;
                    this.OnScreenTagChanged("Tag");
                }
            }
        }

        public void setScreenTag(String varName, ScriptTagWrapper tag)
        {
            // The name is matched without regard to case, so "tag", "Tag" and "TAG" all select the
            // one screen tag. Any other name is ignored silently, and a null name throws
            // NullReferenceException.
            switch (varName.ToUpper())
            {
                case "TAG":
                    this.Tag = tag;
                    break;
            }
        }

        public ScriptTagWrapper getScreenTag(String varName)
        {
            // Uses the same case-insensitive match as setScreenTag. An unknown name returns null,
            // and getScreenTagValue turns that null into its own null result.
            switch (varName.ToUpper())
            {
                case "TAG":
                    return this.Tag;
            }
            return null;
        }

        /// <summary>
        /// Turns a screen-tag expression into a runtime tag path. For "#Tag.Quality" the split
        /// gives ["#Tag", "Quality"]. Every '#' is removed from the first part, giving "Tag". That
        /// resolves to the screen tag, whose _Name, say "Area/Pump1", is cut to its last '/'
        /// segment, "Pump1". The remaining parts are then appended, giving "Pump1.Quality", which
        /// is passed to ScreenTagItem.NormalizeRuntimeCall.
        /// </summary>
        public object getScreenTagValue(String screenTagExpr)
        {
            try
            {
                var strArr = new[] { screenTagExpr };

                // An expression with no dot stays a single element, so "#Tag" yields just the last
                // segment of the tag name.
                if (screenTagExpr.Contains('.'))
                    strArr = screenTagExpr.Split('.');

                // An unknown screen-tag name makes getScreenTag return null, and dereferencing
                // _Name then throws. The catch below turns that, and any other failure, into a
                // null result.
                var resultTagName =
                    getScreenTag(strArr[0].Replace("#", "")).
                        _Name.Split('/').Last();

                if (strArr.Length > 1)
                {
                    for (var i = 1; i < strArr.Length; i++)
                    {
                        resultTagName += "." + strArr[i];
                    }
                }

                return ScreenTagItem.NormalizeRuntimeCall(resultTagName);
            }
            catch
            {} return null;
        }

        public event ScreenTagChangingHandler ScreenTagChanging;

        /// <summary>
        /// Removes any earlier subscription with the same method and target before adding, so one
        /// handler is called at most once per event however often it registers.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
            }
            else
            {
                UnregisterOnScreenTagChanging(handler);
                ScreenTagChanging += handler;
            }
        }

        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            if (ScreenTagChanging != null)
            {
                // GetInvocationList returns an array snapshot, so removing delegates from the
                // event inside the loop does not disturb the iteration. Matching on Method and
                // Target removes every equal subscription, not only the first.
                foreach (var x in ScreenTagChanging.GetInvocationList())
                {
                    if (x.Method == handler.Method && x.Target == handler.Target)
                    {
                        ScreenTagChanging -= (ScreenTagChangingHandler)x;
                    }
                }
            }
        }

        private void OnScreenTagChanging(String screenTag)
        {
            // Checks for null because raising an event with no subscribers would throw
            // NullReferenceException.
            if (ScreenTagChanging != null)
            {
                ScreenTagChanging(screenTag);
            }
        }
        public event ScreenTagChangedHandler ScreenTagChanged;

        /// <summary>
        /// Same duplicate-avoiding registration as RegisterOnScreenTagChanging, applied to the
        /// changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
            }
            else
            {
                UnregisterOnScreenTagChanged(handler);
                ScreenTagChanged += handler;
            }
        }

        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
            {
                // Uses the same snapshot-and-match removal as UnregisterOnScreenTagChanging.
                foreach (var x in ScreenTagChanged.GetInvocationList())
                {
                    if (x.Method == handler.Method && x.Target == handler.Target)
                    {
                        ScreenTagChanged -= (ScreenTagChangedHandler)x;
                    }
                }
            }
        }

        private void OnScreenTagChanged(String screenTag)
        {
            if (ScreenTagChanged != null)
            {
                ScreenTagChanged(screenTag);
            }
        }

        /// <summary>
        /// Disposes each bound control that is not null, so it also works when Document never ran
        /// or some lookups returned null.
        /// </summary>
        public void Dispose()
        {
            if (MultiTagViewer1 != null)
                MultiTagViewer1.Dispose();

            if (Button4 != null)
                Button4.Dispose();

            if (TextBox3 != null)
                TextBox3.Dispose();

            if (Label12 != null)
                Label12.Dispose();

            if (Label1 != null)
                Label1.Dispose();

            if (TextBox5 != null)
                TextBox5.Dispose();

            if (Button7 != null)
                Button7.Dispose();

            if (TextBox6 != null)
                TextBox6.Dispose();

            if (CheckBox1 != null)
                CheckBox1.Dispose();

            if (Button8 != null)
                Button8.Dispose();

            if (Button10 != null)
                Button10.Dispose();

            if (Button1 != null)
                Button1.Dispose();

            if (ComboBox1 != null)
                ComboBox1.Dispose();

            if (Button9 != null)
                Button9.Dispose();

            if (TextBox7 != null)
                TextBox7.Dispose();

            if (Image2 != null)
                Image2.Dispose();

            if (Image1 != null)
                Image1.Dispose();

            // Clearing the static window affects every instance, because all of them share the
            // field.
            m_oWindow = null;
        }

        /// <summary>
        /// Fills the editors from the current screen tag. The casts unbox, so each member value
        /// must be boxed as exactly that type: string for InitialValue, Description, Quality and
        /// the tag value, bool for RetentiveValue and int for OpcAccess. Any other type throws
        /// InvalidCastException and leaves the later controls unfilled.
        /// </summary>
        public void OnOpenLogic(ILogicalUnit sender)
        {
            this.TextBox3.Text = (String)this.Tag.GetMember(".InitialValue").Value;
            this.TextBox5.Text = (String)this.Tag.GetMember(".Description").Value;
            this.TextBox6.Text = (String)this.Tag.Value;
            this.TextBox7.Text = (String)this.Tag.GetMember(".Quality").Value;
            this.CheckBox1.IsChecked = (Boolean)this.Tag.GetMember(".RetentiveValue").Value;
            // The OpcAccess number is used directly as the list position, so entry 0 of ComboBox1
            // corresponds to value 0, and so on. Button1_MouseUp writes the selected index back
            // the same way.
            this.ComboBox1.SelectedIndex = (Int32)this.Tag.GetMember(".OpcAccess").Value;
        }

        public ITagProperty[] GetTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Lists the six tag subscriptions that OnOpenLogic reads, in that order. If GetMember or
        /// GetSubscribedProperty throws partway through, the exception is swallowed, and the
        /// entries after the failing one stay null in the returned array.
        /// </summary>
        public ITagProperty[] GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9()
        {
            ITagProperty[] a_Tags = new ITagProperty[6];
            try
            {

                // '#Tag.InitialValue'
                a_Tags[0] = this.Tag.GetMember(".InitialValue").GetSubscribedProperty(0);// '#Tag.InitialValue'

                // '#Tag.Description'
                a_Tags[1] = this.Tag.GetMember(".Description").GetSubscribedProperty(0);// '#Tag.Description'

                // '#Tag'
                a_Tags[2] = this.Tag.GetSubscribedProperty(0);// '#Tag'

                // '#Tag.Quality'
                a_Tags[3] = this.Tag.GetMember(".Quality").GetSubscribedProperty(0);// '#Tag.Quality'

                // '#Tag.RetentiveValue'
                a_Tags[4] = this.Tag.GetMember(".RetentiveValue").GetSubscribedProperty(0);// '#Tag.RetentiveValue'

                // '#Tag.OpcAccess'
                a_Tags[5] = this.Tag.GetMember(".OpcAccess").GetSubscribedProperty(0);
            }
            catch (Exception)
            { }
            return a_Tags;
        }


        /// <summary>
        /// Returns its input unchanged, and its companion GetTags and GetScreenTags methods report
        /// no dependencies. The same pattern repeats for every Func____ method that takes val and
        /// index below.
        /// </summary>
        public Object Func____6f82b0c6_fb09_4024_b6be_4ef4a5e950b3(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        /// <summary>
        /// An empty array means the expression with this identifier subscribes to no tags.
        /// </summary>
        public ITagProperty[] GetTags6f82b0c6_fb09_4024_b6be_4ef4a5e950b3(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags6f82b0c6_fb09_4024_b6be_4ef4a5e950b3(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____44d875f4_b362_43da_8c0d_b18e9b7f16d0(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags44d875f4_b362_43da_8c0d_b18e9b7f16d0(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags44d875f4_b362_43da_8c0d_b18e9b7f16d0(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____90b07aa7_9001_4882_8217_05412aa1a259(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags90b07aa7_9001_4882_8217_05412aa1a259(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags90b07aa7_9001_4882_8217_05412aa1a259(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____63b3477c_e17b_426a_b02a_acd1850b396d(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags63b3477c_e17b_426a_b02a_acd1850b396d(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags63b3477c_e17b_426a_b02a_acd1850b396d(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____93163720_06e1_4cc3_a4b6_30b9a77ab7e1(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags93163720_06e1_4cc3_a4b6_30b9a77ab7e1(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags93163720_06e1_4cc3_a4b6_30b9a77ab7e1(Object param)
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Another value passthrough that ignores the tag array and the index.
        /// </summary>
        public Object Func____48fbf512_356d_4c3f_9eef_26f4840cc234(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags48fbf512_356d_4c3f_9eef_26f4840cc234(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags48fbf512_356d_4c3f_9eef_26f4840cc234(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____a69a4b26_7e15_4e37_832e_78de6b8f3590(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTagsa69a4b26_7e15_4e37_832e_78de6b8f3590(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsa69a4b26_7e15_4e37_832e_78de6b8f3590(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____60f67031_ede7_474b_a675_f387d1b98b12(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags60f67031_ede7_474b_a675_f387d1b98b12(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags60f67031_ede7_474b_a675_f387d1b98b12(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____37ec9b80_197f_44ea_8e06_fd611a32c52a(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags37ec9b80_197f_44ea_8e06_fd611a32c52a(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags37ec9b80_197f_44ea_8e06_fd611a32c52a(Object param)
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Same passthrough; index does not affect the result.
        /// </summary>
        public Object Func____88153188_54b9_470a_a05e_fd95a7b80b92(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags88153188_54b9_470a_a05e_fd95a7b80b92(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags88153188_54b9_470a_a05e_fd95a7b80b92(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____c4d8347e_a5a6_44f9_b744_d328bc59cb27(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTagsc4d8347e_a5a6_44f9_b744_d328bc59cb27(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsc4d8347e_a5a6_44f9_b744_d328bc59cb27(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____0e825d09_8c29_41ac_8b74_9d1d0f3c0a4a(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags0e825d09_8c29_41ac_8b74_9d1d0f3c0a4a(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags0e825d09_8c29_41ac_8b74_9d1d0f3c0a4a(Object param)
        {
            return new ITagProperty[0];
        }

        public Object Func____1c453a57_20c8_4af1_b680_2f9afec0f3a2(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTags1c453a57_20c8_4af1_b680_2f9afec0f3a2(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTags1c453a57_20c8_4af1_b680_2f9afec0f3a2(Object param)
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Last of the passthrough expressions, with empty dependency lists like the others.
        /// </summary>
        public Object Func____dbb7c457_b8f9_4af2_9144_ea9d15c943bb(ITagProperty[] Dynamic_Tag_Var_For_Script, Object val, Int32 index)
        {
            return val;
        }

        public ITagProperty[] GetTagsdbb7c457_b8f9_4af2_9144_ea9d15c943bb(Object param)
        {
            return new ITagProperty[0];
        }

        public ITagProperty[] GetScreenTagsdbb7c457_b8f9_4af2_9144_ea9d15c943bb(Object param)
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Builds the property path by appending ".InitialValue" to the Name member's value, so a
        /// name "Pump1" gives "Pump1.InitialValue", and sets it to TextBox3's text. The
        /// concatenation calls ToString on the value, and a null name yields just ".InitialValue".
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {
            SVTags.ChangeTagProperty(this.Tag.GetMember(".Name").Value + ".InitialValue", this.TextBox3.Text);
        }

        public ITagProperty[] GetTags874f0441_6312_4479_a746_ca66d03a632a()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Reports the single #Tag.Name subscription, which is the one screen-tag member
        /// Button4_MouseUp reads. An exception leaves the entry null rather than failing.
        /// </summary>
        public ITagProperty[] GetScreenTags874f0441_6312_4479_a746_ca66d03a632a()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag.Name'
                a_Tags[0] = this.Tag.GetMember(".Name").GetSubscribedProperty(0);// '#Tag.Name'
            }
            catch (Exception)
            { }
            return a_Tags;
        }


        /// <summary>
        /// Yields the tag's Name member value; the passed array is not used.
        /// </summary>
        public Object Func____bcbb9df7_1894_47bb_b706_b47ac3a1d9a9(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return this.Tag.GetMember(".Name").Value;
        }

        public ITagProperty[] GetTagsbcbb9df7_1894_47bb_b706_b47ac3a1d9a9()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Unlike the other screen-tag lists, this one has no try block, so a failure in GetMember
        /// or GetSubscribedProperty propagates to the caller.
        /// </summary>
        public ITagProperty[] GetScreenTagsbcbb9df7_1894_47bb_b706_b47ac3a1d9a9()
        {
            ITagProperty[] a_Tags = new ITagProperty[]
        		{
        			// '#Tag.Name'
							this.Tag.GetMember(".Name").GetSubscribedProperty(0)// '#Tag.Name'
        		};
            return a_Tags;
        }

        /// <summary>
        /// Writes TextBox6's text straight to the screen tag's value through the wrapper, rather
        /// than through SVTags.ChangeTagProperty with a Name-based path like the other buttons.
        /// </summary>
        public void Button7_MouseUp(ILogicalUnit sender)
        {
            this.Tag.Value = this.TextBox6.Text;
        }

        public ITagProperty[] GetTags9540de91_0ec0_4529_b163_4f2be95d2659()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Reports the tag itself, matching the value that Button7_MouseUp writes.
        /// </summary>
        public ITagProperty[] GetScreenTags9540de91_0ec0_4529_b163_4f2be95d2659()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag'
                a_Tags[0] = this.Tag.GetSubscribedProperty(0);// '#Tag'
            }
            catch (Exception)
            { }
            return a_Tags;
        }

        /// <summary>
        /// Sends the checkbox state to the "&lt;Name&gt;.RetentiveValue" property, the same flag
        /// OnOpenLogic loaded into CheckBox1.
        /// </summary>
        public void Button8_MouseUp(ILogicalUnit sender)
        {
            SVTags.ChangeTagProperty(this.Tag.GetMember(".Name").Value + ".RetentiveValue", this.CheckBox1.IsChecked);
        }

        public ITagProperty[] GetTags7f29409c_971a_4940_96c0_3b5a5e148074()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Depends only on #Tag.Name, which the preceding handler uses to build its path.
        /// </summary>
        public ITagProperty[] GetScreenTags7f29409c_971a_4940_96c0_3b5a5e148074()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag.Name'
                a_Tags[0] = this.Tag.GetMember(".Name").GetSubscribedProperty(0);// '#Tag.Name'
            }
            catch (Exception)
            { }
            return a_Tags;
        }

        /// <summary>
        /// Writes TextBox5's text to "&lt;Name&gt;.Description", the mirror of the description read
        /// in OnOpenLogic.
        /// </summary>
        public void Button10_MouseUp(ILogicalUnit sender)
        {
            SVTags.ChangeTagProperty(this.Tag.GetMember(".Name").Value + ".Description", this.TextBox5.Text);
        }

        public ITagProperty[] GetTags64a4f1dc_6ecf_4ecf_b21a_0a67c9a840f8()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Single #Tag.Name subscription, with exceptions swallowed as in the other lists.
        /// </summary>
        public ITagProperty[] GetScreenTags64a4f1dc_6ecf_4ecf_b21a_0a67c9a840f8()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag.Name'
                a_Tags[0] = this.Tag.GetMember(".Name").GetSubscribedProperty(0);// '#Tag.Name'
            }
            catch (Exception)
            { }
            return a_Tags;
        }

        /// <summary>
        /// Sends the combo box position as the OpcAccess number. With no selection the index is
        /// typically -1, and that value is passed on as is.
        /// </summary>
        public void Button1_MouseUp(ILogicalUnit sender)
        {
            SVTags.ChangeTagProperty(this.Tag.GetMember(".Name").Value + ".OpcAccess", this.ComboBox1.SelectedIndex);
        }

        public ITagProperty[] GetTags41fa95fa_6f42_4841_8b2e_c432117e231a()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Reports #Tag.Name, the only member Button1_MouseUp reads.
        /// </summary>
        public ITagProperty[] GetScreenTags41fa95fa_6f42_4841_8b2e_c432117e231a()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag.Name'
                a_Tags[0] = this.Tag.GetMember(".Name").GetSubscribedProperty(0);// '#Tag.Name'
            }
            catch (Exception)
            { }
            return a_Tags;
        }

        /// <summary>
        /// The quality is written as an Int32 parsed from TextBox7, while OnOpenLogic reads it as a
        /// string.
        /// </summary>
        public void Button9_MouseUp(ILogicalUnit sender)
        {
            String tagStr = this.Tag.GetMember(".Name").Value + ".Quality";
            // Convert.ToInt32 turns "192" into 192 and a null string into 0. Empty or non-numeric
            // text throws FormatException, out-of-range text throws OverflowException, and neither
            // is caught here, so nothing is written in those cases.
            Int32 val = Convert.ToInt32(this.TextBox7.Text);
            SVTags.ChangeTagProperty(tagStr, val);
        }

        public ITagProperty[] GetTagsac166700_20b5_453e_aeb8_02c11176c66b()
        {
            return new ITagProperty[0];
        }

        /// <summary>
        /// Single #Tag.Name subscription for the quality handler.
        /// </summary>
        public ITagProperty[] GetScreenTagsac166700_20b5_453e_aeb8_02c11176c66b()
        {
            ITagProperty[] a_Tags = new ITagProperty[1];
            try
            {

                // '#Tag.Name'
                a_Tags[0] = this.Tag.GetMember(".Name").GetSubscribedProperty(0);// '#Tag.Name'
            }
            catch (Exception)
            { }
            return a_Tags;
        }

        /// <summary>
        /// Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient; the sender
        /// is not used.
        /// </summary>
        public void Startup(ILogicalUnit sender)
        {
            RunServiceClientHelper.RunServiceClient("Startup");
        }
    }
}
