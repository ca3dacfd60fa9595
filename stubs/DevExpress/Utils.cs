// Stand-in for DevExpress WinForms controls (DevExpress.Utils), written from this program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Mimics DevExpress hint, appearance and image classes on plain Windows Forms parts: each
    /// ToolTipController shows its hints through one standard Windows Forms ToolTip, so a
    /// SuperToolTip comes out as plain text, unlike DevExpress, which draws it as a formatted hint
    /// made of several parts.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        /// <summary>
        /// Returns the value's plain string whatever FormatType is set, unlike DevExpress, whose
        /// FormatInfo applies its format type and format string to the value.
        /// </summary>
        internal string GetDisplayText(object value) { return Convert.ToString(value); }
    }

    public class AppearanceOptions
    {
        bool useFont, useBackColor, useForeColor;
        internal event EventHandler Changed;
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    // Colours and font that a control takes over when the matching Options.UseXxx flag is set.
    public class AppearanceObject
    {
        Font font; Color backColor, foreColor;
        readonly AppearanceOptions options = new AppearanceOptions();
        public event EventHandler Changed;
        public AppearanceObject() { options.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty); }
        public AppearanceOptions Options { get { return options; } }
        public Font Font { get { return font; } set { font = value; options.UseFont = value != null; } }
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = !value.IsEmpty; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = !value.IsEmpty; } }

        internal void ApplyTo(Control c)
        {
            if (options.UseFont && font != null) c.Font = font;
            if (options.UseBackColor) c.BackColor = backColor;
            if (options.UseForeColor) c.ForeColor = foreColor;
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        readonly Image[] images;
        public ImageCollectionStreamer(IEnumerable<Image> images) { this.images = new List<Image>(images).ToArray(); }
        internal Image[] Images { get { return images; } }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public class ImageList : IEnumerable
        {
            readonly List<Image> items = new List<Image>();
            readonly ImageCollection owner;
            internal ImageList(ImageCollection owner) { this.owner = owner; }
            public int Count { get { return items.Count; } }
            public Image this[int index] { get { return items[index]; } }
            public void Add(Image image) { items.Add(image); owner.OnChanged(); }
            public void Clear() { items.Clear(); owner.OnChanged(); }
            internal void Load(IEnumerable<Image> images) { items.Clear(); items.AddRange(images); owner.OnChanged(); }
            public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        }

        readonly ImageList images;
        Size imageSize = new Size(16, 16);
        internal event EventHandler Changed;

        public ImageCollection() { images = new ImageList(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public ImageList Images { get { return images; } }
        public Size ImageSize { get { return imageSize; } set { imageSize = value; OnChanged(); } }
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(EnumImages()); }
            set { images.Load(value != null ? (IEnumerable<Image>)value.Images : new Image[0]); }
        }
        IEnumerable<Image> EnumImages() { foreach (Image i in images) yield return i; }

        // Image at index, or null when the index is outside the collection.
        internal Image Get(int index) { return index >= 0 && index < images.Count ? images[index] : null; }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }

        // Image from an ImageCollection or a Windows Forms ImageList, as DevExpress controls accept both.
        internal static Image From(object list, int index)
        {
            var ic = list as ImageCollection;
            if (ic != null) return ic.Get(index);
            var il = list as System.Windows.Forms.ImageList;
            return il != null && index >= 0 && index < il.Images.Count ? il.Images[index] : null;
        }
    }

    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class ToolTipItemCollection : IEnumerable
    {
        readonly List<BaseToolTipItem> items = new List<BaseToolTipItem>();
        public int Count { get { return items.Count; } }
        public BaseToolTipItem this[int index] { get { return items[index]; } }
        public BaseToolTipItem Add(BaseToolTipItem item) { items.Add(item); return item; }
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; items.Add(i); return i; }
        public void Clear() { items.Clear(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class SuperToolTip
    {
        readonly ToolTipItemCollection items = new ToolTipItemCollection();
        public ToolTipItemCollection Items { get { return items; } }
        internal bool IsEmpty { get { return string.IsNullOrEmpty(ToString()); } }
        /// <summary>
        /// Joins by line breaks only the Text of items that are ToolTipItems and drops items of any
        /// other kind, whereas DevExpress lays a SuperToolTip's items out as separate formatted
        /// parts.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (BaseToolTipItem i in items)
            {
                var t = i as ToolTipItem;
                if (t == null || string.IsNullOrEmpty(t.Text)) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(t.Text);
            }
            return sb.ToString();
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs(SuperToolTip superTip, string toolTip) { SuperTip = superTip; ToolTip = toolTip; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    // Shows the hint of each registered control when the mouse rests on it; BeforeShow may change the hint first.
    public class ToolTipController : Component
    {
        class Entry { public string Text; public SuperToolTip SuperTip; public DefaultBoolean AllowHtmlText = DefaultBoolean.Default; }

        static ToolTipController defaultController;
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }

        readonly Dictionary<Control, Entry> entries = new Dictionary<Control, Entry>();
        readonly ToolTip tip = new ToolTip();
        bool active = true;

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        /// <summary>
        /// Here it only decides whether the plain or the super text wins; both are shown by the
        /// same standard Windows Forms tip.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }
        public bool Active { get { return active; } set { active = value; if (!value) foreach (var c in entries.Keys) tip.Hide(c); } }

        public void SetToolTip(Control control, string toolTip) { if (control != null) Get(control).Text = toolTip; }
        public void SetSuperTip(Control control, SuperToolTip superTip) { if (control != null) Get(control).SuperTip = superTip; }
        internal void SetAllowHtmlText(Control control, DefaultBoolean allow) { if (control != null) Get(control).AllowHtmlText = allow; }

        Entry Get(Control c)
        {
            Entry e;
            if (entries.TryGetValue(c, out e)) return e;
            entries[c] = e = new Entry();
            c.MouseHover += OnHover;
            c.MouseLeave += OnLeave;
            c.MouseDown += OnLeave;
            c.Disposed += OnDisposed;
            return e;
        }

        internal void Remove(Control c)
        {
            if (!entries.Remove(c)) return;
            tip.Hide(c);
            c.MouseHover -= OnHover; c.MouseLeave -= OnLeave; c.MouseDown -= OnLeave; c.Disposed -= OnDisposed;
        }

        void OnDisposed(object sender, EventArgs e) { Remove((Control)sender); }
        void OnLeave(object sender, EventArgs e) { tip.Hide((Control)sender); }

        void OnHover(object sender, EventArgs e)
        {
            var c = (Control)sender;
            Entry en;
            if (!active || !entries.TryGetValue(c, out en)) return;
            var args = new ToolTipControllerShowEventArgs(en.SuperTip, en.Text);
            BeforeShow?.Invoke(this, args);
            string plain = args.ToolTip, super = args.SuperTip != null ? args.SuperTip.ToString() : null;
            string text = ToolTipType == ToolTipType.Standard
                ? (string.IsNullOrEmpty(plain) ? super : plain)
                : (string.IsNullOrEmpty(super) ? plain : super);
            if (string.IsNullOrEmpty(text)) return;
            // Tags are stripped, not rendered: DevExpress draws HTML-inspired formatting tags when
            // AllowHtmlText is true, while here only the text outside angle brackets stays.
            if (en.AllowHtmlText == DefaultBoolean.True) text = Regex.Replace(text, "<[^>]*>", "");
            var p = c.PointToClient(Cursor.Position);
            tip.Show(text, c, p.X, p.Y + 20, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { foreach (var c in new List<Control>(entries.Keys)) Remove(c); tip.Dispose(); }
            base.Dispose(disposing);
        }
    }

    // Extender component of a form: gives hints to any control through the shared DefaultController.
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) : this() { container?.Add(this); }
        public ToolTipController DefaultController { get { return ToolTipController.DefaultController; } }
        public void SetToolTip(Control control, string toolTip) { DefaultController.SetToolTip(control, toolTip); }
        public void SetSuperTip(Control control, SuperToolTip superTip) { DefaultController.SetSuperTip(control, superTip); }
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { DefaultController.SetAllowHtmlText(control, allow); }
    }

    // Hint settings (ToolTip, SuperTip, ToolTipController) of one DevExpress control.
    internal sealed class HintBinding
    {
        readonly Control owner;
        ToolTipController controller;
        string toolTip;
        SuperToolTip superTip;
        public HintBinding(Control owner) { this.owner = owner; }
        ToolTipController Effective { get { return controller ?? ToolTipController.DefaultController; } }
        public ToolTipController Controller { get { return controller; } set { Effective.Remove(owner); controller = value; Apply(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Apply(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; Apply(); } }
        void Apply() { Effective.SetToolTip(owner, toolTip); Effective.SetSuperTip(owner, superTip); }
    }
}
