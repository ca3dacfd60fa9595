// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Repository), written from this program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor (its Properties); every change is applied to the editor that owns them.
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        bool readOnly, autoHeight = true;
        BorderStyles borderStyle;
        internal BaseEdit OwnerEdit;

        public RepositoryItem()
        {
            appearance.Changed += (s, e) => OnPropertiesChanged();
            lookAndFeel.StyleChanged += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }

        protected void OnPropertiesChanged() { OwnerEdit?.OnPropertiesChanged(); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal string GetDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText;
        }

        /// <summary>
        /// BeginInit does not hold off updates here: each setter still reaches the owning editor at
        /// once, and EndInit sends one more update. DevExpress defers such changes until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class MaskProperties
    {
        string editMask = "";
        internal event EventHandler Changed;
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly MaskProperties mask = new MaskProperties();
        readonly FormatInfo displayFormat = new FormatInfo();
        public RepositoryItemTextEdit() { mask.Changed += (s, e) => OnPropertiesChanged(); }
        char passwordChar;
        public MaskProperties Mask { get { return mask; } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public FormatInfo DisplayFormat { get { return displayFormat; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool acceptsReturn = true;
        public RepositoryItemMemoEdit() { AutoHeight = false; }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get { return acceptsReturn; } set { acceptsReturn = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public event ButtonPressedEventHandler ButtonClick;
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get { return items; } }
        /// <summary>
        /// This appearance is created without a Changed handler, so changing it never reaches the
        /// owning editor, and nothing here styles a drop-down list with it as DevExpress does.
        /// </summary>
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        CheckStyles checkStyle;
        bool autoWidth;
        int radioGroupIndex = -1;
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;
        public RepositoryItemPictureEdit() { AutoHeight = false; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get { return pictureAlignment; } set { pictureAlignment = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int step = 10;
        public RepositoryItemProgressBar() { AutoHeight = false; }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
    }
}
