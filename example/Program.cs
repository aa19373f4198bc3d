// The start: does the host's part for the screen ScrSetTagStringDTParameters on the stand-in host.
// Arguments: the tag to bind (T1 when none), then operator actions in order: Name=text types into
// that control, a bare name such as Button10 clicks it.
using System;
using System.Linq;
using System.Reflection;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic.ScriptsNamespace.ScriptClasses;
using Kernel.Tag;
using SmartView.CustomLogic;

namespace Example
{
    /// <summary>
    /// The document's controls are keyed by name: a `Name=text` action sets that control's state,
    /// and a bare name clicks it through reflection. After each click the bound tag and all its
    /// members are printed.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Editor controls in the order they are printed after the screen opens. `Show` reads each
        /// one through its interface, so only text boxes, check boxes and combo boxes may appear
        /// here.
        /// </summary>
        private static readonly String[] s_Editors = { "TextBox3", "TextBox5", "TextBox6", "TextBox7", "CheckBox1", "ComboBox1" };

        /// <summary>
        /// Tag members printed after each click. `Substring(1)` drops the leading dot for the
        /// label, so `".Quality"` prints as `"Quality"`.
        /// </summary>
        private static readonly String[] s_Members = { ".Name", ".InitialValue", ".Description", ".Quality", ".RetentiveValue", ".OpcAccess" };

        public static ScriptTagWrapper[] CreateTags()
        {
            // Both tags go into the static table under their last segment, `T1` and `T2`. Calling
            // this again replaces their properties and so restores these values.
            return new[]
            {
                SVTags.Add("Plant/Line1/T1", "Running", "Stopped", "Feed pump", "192", true, 1),
                SVTags.Add("Plant/Line1/T2", "Open", "Closed", "Outlet valve", "0", false, 2)
            };
        }

        /// <summary>
        /// A document with every control the screen looks up by name, and a window.
        /// </summary>
        public static GDocumentWrapper CreateDocument()
        {
            var document = new GDocumentWrapper(new GWindow());
            foreach (var name in new[] { "Button1", "Button4", "Button7", "Button8", "Button9", "Button10" })
                document.Objects[name] = new Button();
            foreach (var name in new[] { "TextBox3", "TextBox5", "TextBox6", "TextBox7" })
                document.Objects[name] = new TextBox();
            document.Objects["Label1"] = new Label();
            document.Objects["Label12"] = new Label();
            document.Objects["Image1"] = new Bitmap();
            document.Objects["Image2"] = new Bitmap();
            document.Objects["MultiTagViewer1"] = new MultitagViewer();
            document.Objects["CheckBox1"] = new CheckBox();
            document.Objects["ComboBox1"] = new ComboBox();
            return document;
        }

        public static void Main(String[] args)
        {
            String tagName = args.Length > 0 ? args[0] : "T1";
            // The `.Name` member holds the short name, so the argument is matched as `"T1"`, not
            // `"Plant/Line1/T1"`. If no tag matches, `First` throws.
            var tag = CreateTags().First(t => (String)t.GetMember(".Name").Value == tagName);
            var document = CreateDocument();
            var screen = new ScrSetTagStringDTParameters();
            screen.Document = document;
            // Registered before `setScreenTag`, so the binding of `"Tag"` is printed.
            screen.RegisterOnScreenTagChanged(name => Console.WriteLine("screen tag " + name + " bound to " + screen.getScreenTag(name)._Name));
            screen.setScreenTag("Tag", tag);
            // The tag is bound first, and `OnOpenLogic` runs after `Startup`. This order lets the
            // open step fill the editors from the bound tag.
            screen.Startup(null);
            screen.OnOpenLogic(null);
            foreach (var name in s_Editors)
                Console.WriteLine(name + ": " + Show(document.getScriptGraphicObjectByName(name)));

            foreach (var action in args.Skip(1))
            {
                // The count of 2 splits only at the first `'='`, so `"TextBox5=a=b"` types
                // `"a=b"`.
                String[] parts = action.Split(new[] { '=' }, 2);
                Object control = document.getScriptGraphicObjectByName(parts[0]);
                if (parts.Length == 2)
                {
                    // Text boxes take the text as typed. Check boxes take `Boolean.Parse` of it,
                    // such as `"false"`. Any other control is treated as a combo box and gets
                    // `Int32.Parse` of it as the selected index.
                    if (control is ITextBox)
                        ((ITextBox)control).Text = parts[1];
                    else if (control is ICheckBox)
                        ((ICheckBox)control).IsChecked = Boolean.Parse(parts[1]);
                    else
                        ((IComboBox)control).SelectedIndex = Int32.Parse(parts[1]);
                    continue;
                }
                Console.WriteLine("click " + action);
                try
                {
                    // A bare name such as `Button10` calls `Button10_MouseUp` with a null
                    // argument. An exception thrown inside the handler arrives wrapped in
                    // `TargetInvocationException`. It is printed, and the remaining actions still
                    // run.
                    typeof(ScrSetTagStringDTParameters).GetMethod(action + "_MouseUp").Invoke(screen, new Object[] { null });
                }
                catch (TargetInvocationException e)
                {
                    Console.WriteLine("error: " + e.InnerException.Message);
                }
                // Printed after every click, failed ones included, in the form `"Plant/Line1/T1:
                // value=Running, Name=T1, InitialValue=Stopped, …"`.
                Console.WriteLine(tag._Name + ": value=" + tag.Value + String.Concat(s_Members.Select(m => ", " + m.Substring(1) + "=" + tag.GetMember(m).Value)));
            }
            screen.Dispose();
        }

        private static Object Show(Object control)
        {
            if (control is ITextBox)
                return ((ITextBox)control).Text;
            if (control is ICheckBox)
                return ((ICheckBox)control).IsChecked;
            return ((IComboBox)control).SelectedIndex;
        }
    }
}
