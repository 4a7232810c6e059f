// Stand-in for Telerik UI for WinForms (not served here): forms, ribbon, menu and simple controls
// that this program calls, built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangingCancelEventArgs : CancelEventArgs
    {
        public PositionChangingCancelEventArgs(int position) { Position = position; }
        public int Position { get; private set; }
    }

    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// ThemeName is only stored here and nothing draws by it, whereas Telerik applies the named
        /// theme.
        /// </summary>
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRibbonForm : RadForm
    {
        public bool AllowAero { get; set; }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBoxControl : TextBox, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum MaskType { None, Numeric, Standard }

    /// <summary>A text box whose Text is the number typed: a Numeric one takes only digits as typed
    /// and reads "0" while empty; the Mask format itself is kept, not applied.</summary>
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        public string Mask { get; set; }
        public MaskType MaskType { get; set; }
        public override string Text
        {
            get { return MaskType == MaskType.Numeric && base.Text.Length == 0 ? "0" : base.Text; }
            set { base.Text = value; }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = MaskType == MaskType.Numeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadListDataItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }

    /// <summary>
    /// SelectedIndexChanging runs while SelectedIndex still holds the old value; Cancel keeps it.
    /// </summary>
    public class RadDropDownList : UserControl, ISupportInitialize
    {
        private readonly ComboBox comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private int selectedIndex = -1;

        public RadDropDownList()
        {
            Controls.Add(comboBox);
            comboBox.SelectedIndexChanged += (sender, e) => SelectedIndex = comboBox.SelectedIndex;
        }

        public event Data.PositionChangingEventHandler SelectedIndexChanging;
        public ComboBox.ObjectCollection Items { get { return comboBox.Items; } }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        /// <summary>
        /// DropDownStyle and the AutoComplete members are stored but not applied; the inner
        /// ComboBox stays a fixed drop-down list whatever DropDownStyle says, unlike Telerik, which
        /// follows it.
        /// </summary>
        public RadDropDownStyle DropDownStyle { get; set; }
        public string ThemeName { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value != selectedIndex)
                {
                    Data.PositionChangingCancelEventArgs args = new Data.PositionChangingCancelEventArgs(value);
                    SelectedIndexChanging?.Invoke(this, args);
                    if (!args.Cancel) selectedIndex = value;
                }
                comboBox.SelectedIndex = selectedIndex;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButtonItem : RadItem
    {
        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }

        internal Button CreateButton()
        {
            Button button = new Button { Text = Text, Image = Image, ImageAlign = ImageAlignment, TextImageRelation = TextImageRelation, AutoSize = true };
            if (Font != null) button.Font = Font;
            button.Click += (sender, e) => OnClick();
            return button;
        }
    }

    public class RadButtonElement : RadButtonItem
    {
        public Orientation TextOrientation { get; set; }
    }

    public class RadMenuItem : RadButtonItem { }

    public class RadRibbonBarGroup : RadItem
    {
        public RadItemCollection Items { get; } = new RadItemCollection();
    }

    public class RibbonTab : RadItem
    {
        public bool IsSelected { get; set; }
        public bool UseMnemonic { get; set; }
        public RadItemCollection Items { get; } = new RadItemCollection();
    }

    /// <summary>One page a command tab, one box a group, one button an element.</summary>
    public class RadRibbonBar : UserControl, ISupportInitialize
    {
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };

        public RadRibbonBar()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabControl);
        }

        public RadItemCollection CommandTabs { get; } = new RadItemCollection();
        /// <summary>
        /// ExitButton and OptionsButton are never shown here, unlike Telerik's, which appear in the
        /// ribbon's application menu.
        /// </summary>
        public RadItem ExitButton { get; } = new RadItem();
        public RadItem OptionsButton { get; } = new RadItem();
        public RootRadElement RootElement { get; } = new RootRadElement();
        public Image StartButtonImage { get; set; }
        public string ThemeName { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Tabs, groups and buttons are built only here, once, so items added to CommandTabs after
        /// EndInit never appear, while Telerik's ribbon shows them as they are added.
        /// </summary>
        public void EndInit()
        {
            foreach (RibbonTab tab in CommandTabs)
            {
                TabPage page = new TabPage(tab.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RadRibbonBarGroup group in tab.Items)
                {
                    GroupBox box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimumSize = new Size(80, 0) };
                    FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Location = new Point(3, 18) };
                    foreach (RadButtonItem item in group.Items)
                    {
                        buttons.Controls.Add(item.CreateButton());
                    }
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabControl.TabPages.Add(page);
                if (tab.IsSelected) tabControl.SelectedTab = page;
            }
        }
    }

    public class RadMenu : FlowLayoutPanel, ISupportInitialize
    {
        public RadMenu() { Dock = DockStyle.Top; }

        public RadItemCollection Items { get; } = new RadItemCollection();
        public string ThemeName { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Buttons are made once at EndInit, so later items never show, and no item here has
        /// sub-items, so nothing drops down as Telerik's menu items do.
        /// </summary>
        public void EndInit()
        {
            foreach (RadButtonItem item in Items)
            {
                Controls.Add(item.CreateButton());
            }
        }
    }
}
