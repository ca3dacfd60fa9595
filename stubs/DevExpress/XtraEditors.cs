// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors forms, panels, buttons, splitter, message box),
// written from this program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Builds the DevExpress editors on standard Windows Forms controls, so they draw with the
    /// system look rather than a DevExpress skin; of these classes, only SimpleButton wires
    /// LookAndFeel changes, and only to its FlatStyle, and XtraMessageBox shows the system message
    /// box.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnHotTrackEx, SelectItemOnClick }

    public class XtraForm : Form
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public XtraForm() { appearance.Changed += (s, e) => appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public XtraUserControl() { appearance.Changed += (s, e) => appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public XtraScrollableControl()
        {
            AutoScroll = true;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = ToWinForms(value); } }

        /// <summary>
        /// Default and every other value besides NoBorder and Style3D give a single-line border
        /// here, where DevExpress draws the border the skin defines.
        /// </summary>
        internal static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles style)
        {
            return style == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : style == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Panel shown in the drop-down of a PopupContainerEdit; hidden until then.
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    public class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly HintBinding hint;
        public LabelControl()
        {
            hint = new HintBinding(this);
            AutoSize = true;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get { return appearance; } }
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }
        public SuperToolTip SuperTip { get { return hint.SuperTip; } set { hint.SuperTip = value; } }
        public ToolTipController ToolTipController { get { return hint.Controller; } set { hint.Controller = value; } }
    }

    public class SimpleButton : Button
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly HintBinding hint;
        Image image;
        object imageList;
        int imageIndex = -1;
        ImageLocation imageLocation;
        bool allowFocus = true;

        public SimpleButton()
        {
            hint = new HintBinding(this);
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
            LookAndFeel.StyleChanged += (s, e) => FlatStyle = LookAndFeel.FlatStyle;
            UseVisualStyleBackColor = true;
            ApplyImageLocation();
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }
        public SuperToolTip SuperTip { get { return hint.SuperTip; } set { hint.SuperTip = value; } }
        public ToolTipController ToolTipController { get { return hint.Controller; } set { hint.Controller = value; } }
        public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }

        // Image wins over ImageList[ImageIndex]; ImageList may be an ImageCollection or an ImageList.
        public new Image Image { get { return image; } set { image = value; UpdateImage(); } }
        public new object ImageList { get { return imageList; } set { Watch(imageList, value); imageList = value; UpdateImage(); } }
        public new int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateImage(); } }
        public ImageLocation ImageLocation { get { return imageLocation; } set { imageLocation = value; ApplyImageLocation(); } }

        // Windows Forms sets the form's DialogResult before Click, so a handler that finds an input wrong sets it back to
        // None and the modal form stays open; Mono closes the form at once. Here the result is stored first, without
        // closing, and applied after the handlers ran, unless they set it back to None.
        static readonly System.Reflection.FieldInfo formDialogResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || formDialogResult == null) { base.OnClick(e); return; }
            formDialogResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }

        void Watch(object oldList, object newList)
        {
            var o = oldList as ImageCollection; if (o != null) o.Changed -= OnImagesChanged;
            var n = newList as ImageCollection; if (n != null) n.Changed += OnImagesChanged;
        }
        void OnImagesChanged(object sender, EventArgs e) { UpdateImage(); }
        void UpdateImage() { base.Image = image ?? ImageCollection.From(imageList, imageIndex); }

        void ApplyImageLocation()
        {
            switch (imageLocation)
            {
                case ImageLocation.TopCenter: TextImageRelation = TextImageRelation.ImageAboveText; ImageAlign = ContentAlignment.MiddleCenter; break;
                case ImageLocation.MiddleLeft: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleLeft; break;
                case ImageLocation.MiddleRight: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleRight; break;
                case ImageLocation.MiddleCenter: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                default: TextImageRelation = TextImageRelation.ImageBeforeText; ImageAlign = ContentAlignment.MiddleCenter; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Watch(imageList, null);
            base.Dispose(disposing);
        }
    }

    // Button with an arrow part at its right: a click there raises ArrowButtonClick instead of Click.
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 16;
        bool showArrowButton = true, pressedOnArrow;

        /// <summary>
        /// No drop-down control exists here: a click on the arrow part only raises this event,
        /// while DevExpress's DropDownButton also opens the popup set as its DropDownControl.
        /// </summary>
        public event EventHandler ArrowButtonClick;
        public bool ShowArrowButton { get { return showArrowButton; } set { showArrowButton = value; Invalidate(); } }

        Rectangle ArrowBounds { get { return showArrowButton ? new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height) : Rectangle.Empty; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressedOnArrow = ArrowBounds.Contains(e.Location);
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (pressedOnArrow) { pressedOnArrow = false; ArrowButtonClick?.Invoke(this, e); }
            else base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!showArrowButton) return;
            var r = ArrowBounds;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top + 4, r.Left, r.Bottom - 5);
            ButtonEdit.PaintArrow(pevent.Graphics, r, Enabled);
        }
    }

    // Button that stays pressed while Checked; buttons of one parent sharing a GroupIndex (>= 0) check one at a time.
    public class CheckButton : CheckBox
    {
        readonly HintBinding hint;
        Image image;
        object imageList;
        int imageIndex = -1, groupIndex = -1;
        bool allowFocus = true;

        public CheckButton()
        {
            hint = new HintBinding(this);
            Appearance = System.Windows.Forms.Appearance.Button;
            AutoCheck = false;
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            UseVisualStyleBackColor = true;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }
        public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }
        public int GroupIndex { get { return groupIndex; } set { groupIndex = value; } }
        public new Image Image { get { return image; } set { image = value; UpdateImage(); } }
        public new object ImageList { get { return imageList; } set { imageList = value; UpdateImage(); } }
        public new int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateImage(); } }
        void UpdateImage() { base.Image = image ?? ImageCollection.From(imageList, imageIndex); }

        protected override void OnClick(EventArgs e)
        {
            if (groupIndex < 0) Checked = !Checked; else Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && groupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var other = c as CheckButton;
                    if (other != null && other != this && other.groupIndex == groupIndex) other.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }

    // SplitContainer whose panels are DevExpress group panels; SplitterPosition is the size of the fixed panel.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        readonly SplitGroupPanel panel1, panel2;
        int position = -1;
        bool applying, resizing;

        public SplitContainerControl()
        {
            panel1 = new SplitGroupPanel(this);
            panel2 = new SplitGroupPanel(this);
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            Orientation = Orientation.Vertical;
            SplitterMoved += OnMoved;
        }

        public new SplitGroupPanel Panel1 { get { return panel1; } }
        public new SplitGroupPanel Panel2 { get { return panel2; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)base.FixedPanel; }
            set { base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; ApplyPosition(); }
        }

        public int SplitterPosition
        {
            get { return position >= 0 ? position : FromDistance(SplitterDistance); }
            set { position = value; ApplyPosition(); }
        }

        int Length { get { return Orientation == Orientation.Vertical ? Width : Height; } }
        int FromDistance(int distance) { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? Length - SplitterWidth - distance : distance; }

        // Minimum panel sizes are applied once the control is large enough to hold both.
        internal void ApplyMinSizes()
        {
            if (panel1.MinSize + panel2.MinSize + SplitterWidth > Length) return;
            if (Panel1MinSize != panel1.MinSize) Panel1MinSize = panel1.MinSize;
            if (Panel2MinSize != panel2.MinSize) Panel2MinSize = panel2.MinSize;
        }

        void ApplyPosition()
        {
            ApplyMinSizes();
            if (position < 0 || applying) return;
            int max = Length - SplitterWidth - Panel2MinSize;
            int distance = Math.Max(Panel1MinSize, Math.Min(max, FromDistance(position)));
            if (distance > max || distance == SplitterDistance) return;
            applying = true;
            try { SplitterDistance = distance; } finally { applying = false; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            resizing = true;
            try { base.OnSizeChanged(e); } finally { resizing = false; }
            ApplyPosition();
        }

        void OnMoved(object sender, SplitterEventArgs e)
        {
            if (applying || resizing || position < 0) return;
            position = FromDistance(SplitterDistance);
            SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
        }

        // raised when the user moves the splitter (a data binding of SplitterPosition writes its value back on it)
        public event EventHandler SplitterPositionChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }

    public class SplitGroupPanel : Panel
    {
        readonly SplitContainerControl owner;
        BorderStyles borderStyle = BorderStyles.NoBorder;
        int minSize = 25;
        internal SplitGroupPanel(SplitContainerControl owner) { this.owner = owner; Dock = DockStyle.Fill; }
        public int MinSize { get { return minSize; } set { minSize = value; owner.ApplyMinSizes(); } }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = PanelControl.ToWinForms(value); } }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload hands its arguments straight to the Windows Forms MessageBox, so the box
        /// is not skinned as DevExpress's XtraMessageBox is.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
