// Stand-in for Telerik UI for WinForms (not served here): the members this program calls,
// working on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum GradientStyles { Solid, Linear }
    public enum BorderBoxStyle { SingleBorder, FourBorders }
    public enum ValueResetFlags { Local, Style }
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }
    public enum RadDropDownStyle { DropDown, DropDownList }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }

    public class RadProperty
    {
        public RadProperty(string name) { Name = name; }
        public string Name { get; private set; }
    }

    /// <summary>
    /// Keeps each value set on it until it is reset with ValueResetFlags.Local, as an element that
    /// is reused between cells does. This stand-in has no style layer, so a Style reset keeps it.
    /// </summary>
    public class VisualElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor");
        private readonly Dictionary<RadProperty, object> values = new Dictionary<RadProperty, object>();

        protected T Get<T>(RadProperty property, T unset)
        {
            object value;
            return values.TryGetValue(property, out value) ? (T)value : unset;
        }

        protected void Set(RadProperty property, object value) { values[property] = value; }

        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (flags == ValueResetFlags.Local) values.Remove(property);
        }

        public Color BackColor { get { return Get(BackColorProperty, Color.Empty); } set { Set(BackColorProperty, value); } }
        public Font Font { get; set; }
        public int NumberOfColors { get; set; }
        public GradientStyles GradientStyle { get; set; }
    }

    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
    }

    public class RadItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public event EventHandler Click;

        protected void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class RadItemCollection : List<RadItem> { }

    public static class RadMessageBox
    {
        private static readonly MessageBoxIcon[] icons = { MessageBoxIcon.None, MessageBoxIcon.Information, MessageBoxIcon.Question, MessageBoxIcon.Exclamation, MessageBoxIcon.Error };

        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(parent, text, caption, buttons, icons[(int)icon]);
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class FluentTheme { }
}

namespace Telerik.WinControls.Layouts
{
    // frmBlockProperties imports this namespace and uses nothing from it; a namespace exists only
    // with a type in it.
    public static class LayoutNamespace { }
}
