// Stand-in for the host runtime's screen objects: a document of named controls and a window,
// each keeping the state set on it. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace Graphics.Objects.ScriptObjects
{
    public interface IGDocumentWrapper
    {
        IGWindow getWindow();

        Object getScriptGraphicObjectByName(String name);
    }

    public interface IGWindow
    {
        Double Width { get; set; }
        Double Height { get; set; }
        Double Left { get; set; }
        Double Top { get; set; }
        String Title { get; set; }

        void Maximize();
        void Minimize();
        void Restore();
        void Close();
        void Print(String title);
    }

    public interface IMultitagViewer : IDisposable { }

    public interface IButton : IDisposable { }

    public interface ILabel : IDisposable { }

    public interface IBitmap : IDisposable { }

    public interface ITextBox : IDisposable
    {
        String Text { get; set; }
    }

    public interface ICheckBox : IDisposable
    {
        Boolean IsChecked { get; set; }
    }

    public interface IComboBox : IDisposable
    {
        Int32 SelectedIndex { get; set; }
    }

    public class GDocumentWrapper : IGDocumentWrapper
    {
        private readonly IGWindow m_Window;

        public GDocumentWrapper(IGWindow window)
        {
            m_Window = window;
        }

        /// <summary>
        /// The screen's controls by designer name.
        /// </summary>
        public Dictionary<String, Object> Objects { get; } = new Dictionary<String, Object>();

        public IGWindow getWindow()
        {
            return m_Window;
        }

        public Object getScriptGraphicObjectByName(String name)
        {
            Object graphicObject;
            Objects.TryGetValue(name, out graphicObject);
            return graphicObject;
        }
    }

    public class GWindow : IGWindow
    {
        public Double Width { get; set; }
        public Double Height { get; set; }
        public Double Left { get; set; }
        public Double Top { get; set; }
        public String Title { get; set; }

        public void Maximize() { }
        public void Minimize() { }
        public void Restore() { }
        public void Close() { }
        public void Print(String title) { }
    }

    public class GraphicObject : IDisposable
    {
        public Boolean IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    public class MultitagViewer : GraphicObject, IMultitagViewer { }

    public class Button : GraphicObject, IButton { }

    public class Label : GraphicObject, ILabel { }

    public class Bitmap : GraphicObject, IBitmap { }

    public class TextBox : GraphicObject, ITextBox
    {
        public String Text { get; set; }
    }

    public class CheckBox : GraphicObject, ICheckBox
    {
        public Boolean IsChecked { get; set; }
    }

    public class ComboBox : GraphicObject, IComboBox
    {
        public Int32 SelectedIndex { get; set; }
    }
}
