/*
 * Holds style values taken from an element. Each member is nullable so that only the copied values
 * are set, and Clear returns the object to the state of a new instance so it can take the next
 * copy.
 */
using System.Drawing;

namespace MyApplication
{
    /// <summary>
    /// Style copied from an element; a null member was not copied.
    /// </summary>
    class ElementStyle
    {
        public Color? BackgroundColor { set; get; }
        public Color? TextColor { set; get; }
        public ContentAlignment? TextAlign { set; get; }
        public float? TextSize { set; get; }
        public FontStyle? TextStyle { set; get; }
        public int? Height { set; get; }
        public int? Width { set; get; }

        public void Clear()
        {
            BackgroundColor = null;
            TextColor = null;
            TextAlign = null;
            TextSize = null;
            TextStyle = null;
            Height = null;
            Width = null;
        }
    }
}
