// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors list boxes), written from this program's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    // Typed view of a list box's items: each item knows its list box so that it can repaint it.
    public abstract class ListBoxItemCollection<T> : IEnumerable where T : ListBoxItemBase
    {
        internal readonly ListBox Owner;
        protected ListBoxItemCollection(ListBox owner) { Owner = owner; }
        ListBox.ObjectCollection Inner { get { return Owner.Items; } }
        public int Count { get { return Inner.Count; } }
        public T this[int index] { get { return (T)Inner[index]; } }
        public int Add(T item) { item.Owner = Owner; int i = Inner.Add(item); OnInserted(i, item); return i; }
        public void AddRange(T[] items) { foreach (var item in items) Add(item); }
        public void Insert(int index, T item) { item.Owner = Owner; Inner.Insert(index, item); OnInserted(index, item); }
        public void Remove(object item) { var t = item as T; if (t != null && Inner.Contains(t)) { Inner.Remove(t); t.Owner = null; } }
        public void Clear() { foreach (T t in Inner) t.Owner = null; Inner.Clear(); }
        public int IndexOf(object item) { return Inner.IndexOf(item); }
        public IEnumerator GetEnumerator() { return Inner.GetEnumerator(); }
        internal virtual void OnInserted(int index, T item) { }
    }

    public class ImageListBoxItemCollection : ListBoxItemCollection<ImageListBoxItem>
    {
        internal ImageListBoxItemCollection(ListBox owner) : base(owner) { }
        public int Add(object value, int imageIndex) { return Add(new ImageListBoxItem(value, imageIndex)); }
    }

    public class CheckedListBoxItemCollection : ListBoxItemCollection<CheckedListBoxItem>
    {
        internal CheckedListBoxItemCollection(ListBox owner) : base(owner) { }
        internal override void OnInserted(int index, CheckedListBoxItem item) { ((CheckedListBoxControl)Owner).SyncCheckState(item); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This class and the two list boxes below derive from the WinForms ListBox or CheckedListBox,
    /// so they carry WinForms members and limits. The DevExpress list box controls derive from
    /// their own list box base instead.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing here, whereas DevExpress controls use this pair to hold off layout
        /// and updates until initialization ends.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly HintBinding hint;
        BorderStyles borderStyle;

        public ListBoxControl()
        {
            hint = new HintBinding(this);
            IntegralHeight = false;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = PanelControl.ToWinForms(value); } }
    }

    // Owner-drawn list box showing each item's image (from ImageList) before its text.
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly HintBinding hint;
        readonly ImageListBoxItemCollection items;
        object imageList;
        BorderStyles borderStyle;
        int hotIndex = -1;

        public ImageListBoxControl()
        {
            hint = new HintBinding(this);
            items = new ImageListBoxItemCollection(this);
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
            appearance.Changed += (s, e) => appearance.ApplyTo(this);
            UpdateItemHeight();
        }

        public new ImageListBoxItemCollection Items { get { return items; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; base.BorderStyle = PanelControl.ToWinForms(value); } }
        public object ImageList { get { return imageList; } set { imageList = value; UpdateItemHeight(); Invalidate(); } }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; } = HotTrackSelectMode.SelectItemOnClick;
        /// <summary>
        /// The value is only stored and never read; the hot item is always drawn with
        /// SystemBrushes.ControlLight. In DevExpress, this setting chooses how the hot-tracked item
        /// is painted.
        /// </summary>
        public HighlightStyle HighlightedItemStyle { get; set; }

        Size ImageSize
        {
            get
            {
                var ic = imageList as ImageCollection;
                if (ic != null) return ic.ImageSize;
                var il = imageList as System.Windows.Forms.ImageList;
                return il != null ? il.ImageSize : Size.Empty;
            }
        }

        /// <summary>
        /// The height is capped at 255 because the WinForms ListBox rejects larger item heights, a
        /// limit the DevExpress control does not share.
        /// </summary>
        void UpdateItemHeight() { ItemHeight = Math.Min(255, Math.Max(Font.Height, ImageSize.Height) + 4); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateItemHeight(); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= base.Items.Count) return;
            var item = base.Items[e.Index] as ImageListBoxItem;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            e.DrawBackground();
            if (!selected && e.Index == hotIndex) e.Graphics.FillRectangle(SystemBrushes.ControlLight, e.Bounds);
            int x = e.Bounds.X + 2;
            var size = ImageSize;
            var image = item != null ? ImageCollection.From(imageList, item.ImageIndex) : null;
            if (image != null) e.Graphics.DrawImage(image, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - size.Height) / 2, size.Width, size.Height));
            if (!size.IsEmpty) x += size.Width + 4;
            TextRenderer.DrawText(e.Graphics, GetItemText(base.Items[e.Index]), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!HotTrackItems) return;
            int index = IndexFromPoint(e.Location);
            if (index == hotIndex) return;
            hotIndex = index;
            Invalidate();
            if (index >= 0 && HotTrackSelectMode == HotTrackSelectMode.SelectItemOnHotTrack) SelectedIndex = index;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotIndex >= 0) { hotIndex = -1; Invalidate(); }
        }
    }

    // CheckedListBox whose items carry their CheckState; ItemChecking may change or cancel a check made by the user.
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly HintBinding hint;
        readonly CheckedListBoxItemCollection items;
        bool syncing;

        public CheckedListBoxControl()
        {
            hint = new HintBinding(this);
            items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
            IntegralHeight = false;
        }

        public event ItemCheckingEventHandler ItemChecking;
        public new CheckedListBoxItemCollection Items { get { return items; } }
        public new object SelectedValue { get { var item = SelectedItem as CheckedListBoxItem; return item != null ? item.Value : null; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get { return hint.ToolTip; } set { hint.ToolTip = value; } }

        internal void SyncCheckState(CheckedListBoxItem item)
        {
            if (syncing) return;
            int index = base.Items.IndexOf(item);
            if (index < 0 || GetItemCheckState(index) == item.CheckState) return;
            syncing = true;
            try { SetItemCheckState(index, item.CheckState); } finally { syncing = false; }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!syncing)
            {
                var e = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
                ItemChecking?.Invoke(this, e);
                ice.NewValue = e.Cancel ? ice.CurrentValue : e.NewValue;
                var item = base.Items[ice.Index] as CheckedListBoxItem;
                if (item != null)
                {
                    syncing = true;
                    try { item.CheckState = ice.NewValue; } finally { syncing = false; }
                }
            }
            base.OnItemCheck(ice);
        }
    }
}
