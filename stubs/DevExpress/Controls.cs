// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Controls), written from this program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    /// <summary>
    /// Only three kinds are defined here; DevExpress defines many more, such as Close, Plus and
    /// Minus.
    /// </summary>
    public enum ButtonPredefines { Glyph, Ellipsis, Combo }
    /// <summary>
    /// Only Standard and Radio are defined here; DevExpress also has numbered check styles and
    /// UserDefined.
    /// </summary>
    public enum CheckStyles { Standard, Radio }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, null, null) { }
        public EditorButton(ButtonPredefines kind, Image image, SuperToolTip superTip) { Kind = kind; Image = image; SuperTip = superTip; }
        public ButtonPredefines Kind { get; set; }
        public Image Image { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class EditorButtonCollection : IEnumerable
    {
        readonly List<EditorButton> items = new List<EditorButton>();
        internal event EventHandler Changed;
        public int Count { get { return items.Count; } }
        public EditorButton this[int index] { get { return items[index]; } }
        public int Add(EditorButton button) { items.Add(button); Changed?.Invoke(this, EventArgs.Empty); return items.Count - 1; }
        public void AddRange(EditorButton[] buttons) { items.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { items.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ItemCheckingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    // Item of a list box; the list box shows Value and repaints when it changes.
    public abstract class ListBoxItemBase
    {
        object value;
        internal ListBox Owner;
        protected ListBoxItemBase(object value) { this.value = value; }
        public object Value { get { return value; } set { this.value = value; Owner?.Invalidate(); } }
        public override string ToString() { return Convert.ToString(value); }
    }

    public class ImageListBoxItem : ListBoxItemBase
    {
        int imageIndex;
        public ImageListBoxItem(object value, int imageIndex) : base(value) { this.imageIndex = imageIndex; }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Owner?.Invalidate(); } }
    }

    public class CheckedListBoxItem : ListBoxItemBase
    {
        CheckState checkState;
        public CheckedListBoxItem(object value, bool isChecked) : this(value, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, CheckState checkState) : base(value) { this.checkState = checkState; }
        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                (Owner as CheckedListBoxControl)?.SyncCheckState(this);
            }
        }
    }

    // Items of a ComboBoxEdit's drop-down list.
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> items = new List<object>();
        internal event EventHandler Changed;
        public int Count { get { return items.Count; } }
        public object this[int index] { get { return items[index]; } }
        public int Add(object item) { items.Add(item); OnChanged(); return items.Count - 1; }
        public void AddRange(object[] items) { this.items.AddRange(items); OnChanged(); }
        public void Insert(int index, object item) { items.Insert(index, item); OnChanged(); }
        public void Remove(object item) { if (items.Remove(item)) OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public int IndexOf(object item) { return items.IndexOf(item); }
        public bool Contains(object item) { return items.Contains(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}
