/*
 * Copies a set of visual settings (colors, text size and style, alignment, height and width)
 * between editor elements and an ElementStyle holder. saveStyle clears the holder and then fills
 * it from the element whose type number matches. loadStyle writes the holder's non-null values
 * back onto an element, and can leave the element's size alone. Both methods dispatch on
 * getTypeNumer() with the same numbering from 1 to 11, cast the element with as to the matching
 * concrete class, and read or write that class's own properties object. The ElementStyle instance
 * is the only state passed between the two, so loadStyle applies whatever the last saveStyle into
 * that holder stored.
 */
using System.Drawing;

namespace MyApplication
{
    /// <summary>
    /// Holds no fields of its own; every call works only on the element and ElementStyle passed in,
    /// so one holder can be reused across any number of save and load calls.
    /// </summary>
    static class CopyStyle
    {
        /// <summary>
        /// Which holder fields get filled depends on the type number. Labels (1) fill all seven,
        /// including TextAlign. Types 2 through 7 fill everything except TextAlign. Images (8) and
        /// notes (10) fill only background color and size, and play (9) and info (11) fill only
        /// height and width. Fields a branch does not touch keep whatever Clear left in them.
        /// </summary>
        internal static void saveStyle(Ichangable ichangable, ElementStyle elementStyle)
        {
            // Clearing first stops values from an earlier save of a different element type from
            // carrying over. For example, a TextAlign saved from a label would otherwise still sit
            // in the holder after saving a text element, which never writes TextAlign.
            elementStyle.Clear();
            // The checks are separate if statements rather than else-if, so getTypeNumer() is
            // called once per check, up to eleven times, and at most one branch matches a given
            // number. A number outside 1 to 11 matches none, leaving the holder just cleared.
            if (ichangable.getTypeNumer() == 1)
            {
                // The type number must agree with the concrete class. If it does not, as yields
                // null and the first property read throws NullReferenceException. The same rule
                // holds in every branch below and in loadStyle.
                LabelElement element = ichangable as LabelElement;
                elementStyle.BackgroundColor = element.labelElementProperties.BackgroundColor;
                elementStyle.TextColor = element.labelElementProperties.TextColor;
                // Only the label branch reads TextAlign, so a label is the only source of an
                // alignment in a saved style.
                elementStyle.TextAlign = element.labelElementProperties.TextAlign;
                elementStyle.TextSize = element.labelElementProperties.TextSize;
                elementStyle.TextStyle = element.labelElementProperties.TextStyle;
                elementStyle.Height = element.labelElementProperties.Height;
                elementStyle.Width = element.labelElementProperties.Width;
            }
            // Text elements copy every field except TextAlign, so after this branch the holder's
            // TextAlign is whatever Clear set.
            if (ichangable.getTypeNumer() == 2)
            {
                TextElement element = ichangable as TextElement;
                elementStyle.BackgroundColor = element.textElementProperties.BackgroundColor;
                elementStyle.TextColor = element.textElementProperties.TextColor;
                elementStyle.TextSize = element.textElementProperties.TextSize;
                elementStyle.TextStyle = element.textElementProperties.TextStyle;
                elementStyle.Height = element.textElementProperties.Height;
                elementStyle.Width = element.textElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 3)
            {
                RadioGroupElement element = ichangable as RadioGroupElement;
                elementStyle.BackgroundColor = element.radioGroupElementProperties.BackgroundColor;
                elementStyle.TextColor = element.radioGroupElementProperties.TextColor;
                elementStyle.TextSize = element.radioGroupElementProperties.TextSize;
                elementStyle.TextStyle = element.radioGroupElementProperties.TextStyle;
                elementStyle.Height = element.radioGroupElementProperties.Height;
                elementStyle.Width = element.radioGroupElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 4)
            {
                CheckBoxGroupElement element = ichangable as CheckBoxGroupElement;
                elementStyle.BackgroundColor = element.checkBoxGroupElementProperties.BackgroundColor;
                elementStyle.TextColor = element.checkBoxGroupElementProperties.TextColor;
                elementStyle.TextSize = element.checkBoxGroupElementProperties.TextSize;
                elementStyle.TextStyle = element.checkBoxGroupElementProperties.TextStyle;
                elementStyle.Height = element.checkBoxGroupElementProperties.Height;
                elementStyle.Width = element.checkBoxGroupElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 5)
            {
                DropListElement element = ichangable as DropListElement;
                elementStyle.BackgroundColor = element.dropListElementProperties.BackgroundColor;
                elementStyle.TextColor = element.dropListElementProperties.TextColor;
                elementStyle.TextSize = element.dropListElementProperties.TextSize;
                elementStyle.TextStyle = element.dropListElementProperties.TextStyle;
                elementStyle.Height = element.dropListElementProperties.Height;
                elementStyle.Width = element.dropListElementProperties.Width;

            }
            if (ichangable.getTypeNumer() == 6)
            {
                DragAndDropElement element = ichangable as DragAndDropElement;
                elementStyle.BackgroundColor = element.dragAndDropElementProperties.BackgroundColor;
                elementStyle.TextColor = element.dragAndDropElementProperties.TextColor;
                elementStyle.TextSize = element.dragAndDropElementProperties.TextSize;
                elementStyle.TextStyle = element.dragAndDropElementProperties.TextStyle;
                elementStyle.Height = element.dragAndDropElementProperties.Height;
                elementStyle.Width = element.dragAndDropElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 7)
            {
                UnderlineElement element = ichangable as UnderlineElement;
                elementStyle.BackgroundColor = element.underlineElementProperties.BackgroundColor;
                elementStyle.TextColor = element.underlineElementProperties.TextColor;
                elementStyle.TextSize = element.underlineElementProperties.TextSize;
                elementStyle.TextStyle = element.underlineElementProperties.TextStyle;
                elementStyle.Height = element.underlineElementProperties.Height;
                elementStyle.Width = element.underlineElementProperties.Width;
            }
            // Images carry no text settings here, so a style saved from an image holds only
            // background color, height and width.
            if (ichangable.getTypeNumer() == 8)
            {
                ImageElement element = ichangable as ImageElement;
                elementStyle.BackgroundColor = element.imageElementProperties.BackgroundColor;
                elementStyle.Height = element.imageElementProperties.Height;
                elementStyle.Width = element.imageElementProperties.Width;
            }
            // Play elements, like info elements (11), contribute only their size; the holder's
            // color and text fields stay as cleared.
            if (ichangable.getTypeNumer() == 9)
            {
                PlayElement element = ichangable as PlayElement;
                elementStyle.Height = element.playElementProperties.Height;
                elementStyle.Width = element.playElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 10)
            {
                NoteElement element = ichangable as NoteElement;
                elementStyle.BackgroundColor = element.noteElementProperties.BackgroundColor;
                elementStyle.Height = element.noteElementProperties.Height;
                elementStyle.Width = element.noteElementProperties.Width;
            }
            if (ichangable.getTypeNumer() == 11)
            {
                InfoElement element = ichangable as InfoElement;
                elementStyle.Height = element.infoElementProperties.Height;
                elementStyle.Width = element.infoElementProperties.Width;
            }
        }

        /// <summary>
        /// Each field is written only when the holder's value is not null, so a partly filled style
        /// changes just those properties and leaves the rest of the element as it was. When noSize
        /// is true, Height and Width are skipped for every type. Each type accepts the same fields
        /// saveStyle reads for it, so a holder field with no line in the target's branch is ignored
        /// even when it is set.
        /// </summary>
        internal static void loadStyle(Ichangable ichangable, ElementStyle elementStyle, bool noSize)
        {
            // Example: a style saved from a label with TextSize 12, Width 200 and Height 30 is
            // loaded into a drop list (type 5) with noSize true. The drop list's TextSize becomes
            // 12, along with any saved colors and text style. The label's TextAlign is ignored,
            // because the type 5 branch has no such line, and the drop list keeps its own size.
            if (ichangable.getTypeNumer() == 1)
            {
                LabelElement element = ichangable as LabelElement;
                // Each assignment is paired with a null check on the holder's field, so only
                // values present in the holder are cast to the property's type and written. This
                // check-then-cast pattern repeats for every field below.
                if (elementStyle.BackgroundColor != null)
                    element.labelElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.labelElementProperties.TextColor = (Color)elementStyle.TextColor;
                // Labels are the only type that applies TextAlign, matching saveStyle, where
                // labels are also its only source.
                if (elementStyle.TextAlign != null)
                    element.labelElementProperties.TextAlign = (System.Drawing.ContentAlignment)elementStyle.TextAlign;
                if (elementStyle.TextSize != null)
                    element.labelElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.labelElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                // With noSize false the holder's height and width are copied too. With noSize true
                // only appearance changes, and the target keeps its current dimensions.
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.labelElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.labelElementProperties.Width = (int)elementStyle.Width;
                }
            }
            // Text elements take colors, text size, text style and size, but never TextAlign, even
            // when the holder has one saved from a label.
            if (ichangable.getTypeNumer() == 2)
            {
                TextElement element = ichangable as TextElement;
                if (elementStyle.BackgroundColor != null)
                    element.textElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.textElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.textElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.textElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.textElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.textElementProperties.Width = (int)elementStyle.Width;
                }
            }
            if (ichangable.getTypeNumer() == 3)
            {
                RadioGroupElement element = ichangable as RadioGroupElement;
                if (elementStyle.BackgroundColor != null)
                    element.radioGroupElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.radioGroupElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.radioGroupElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.radioGroupElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.radioGroupElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.radioGroupElementProperties.Width = (int)elementStyle.Width;
                }
            }
            if (ichangable.getTypeNumer() == 4)
            {
                CheckBoxGroupElement element = ichangable as CheckBoxGroupElement;
                if (elementStyle.BackgroundColor != null)
                    element.checkBoxGroupElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.checkBoxGroupElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.checkBoxGroupElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.checkBoxGroupElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.checkBoxGroupElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.checkBoxGroupElementProperties.Width = (int)elementStyle.Width;
                }
            }
            if (ichangable.getTypeNumer() == 5)
            {
                DropListElement element = ichangable as DropListElement;
                if (elementStyle.BackgroundColor != null)
                    element.dropListElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.dropListElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.dropListElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.dropListElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.dropListElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.dropListElementProperties.Width = (int)elementStyle.Width;
                }

            }
            if (ichangable.getTypeNumer() == 6)
            {
                DragAndDropElement element = ichangable as DragAndDropElement;
                if (elementStyle.BackgroundColor != null)
                    element.dragAndDropElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.dragAndDropElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.dragAndDropElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.dragAndDropElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.dragAndDropElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.dragAndDropElementProperties.Width = (int)elementStyle.Width;
                }
                
            }
            if (ichangable.getTypeNumer() == 7)
            {
                UnderlineElement element = ichangable as UnderlineElement;
                if (elementStyle.BackgroundColor != null)
                    element.underlineElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (elementStyle.TextColor != null)
                    element.underlineElementProperties.TextColor = (Color)elementStyle.TextColor;
                if (elementStyle.TextSize != null)
                    element.underlineElementProperties.TextSize = (float)elementStyle.TextSize;
                if (elementStyle.TextStyle != null)
                    element.underlineElementProperties.TextStyle = (System.Drawing.FontStyle)elementStyle.TextStyle;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.underlineElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.underlineElementProperties.Width = (int)elementStyle.Width;
                }
            }
            // An image, like a note (10), accepts only background color besides size. With noSize
            // true, it receives just the background color, and any text size, text color or text
            // style in the holder is not applied.
            if (ichangable.getTypeNumer() == 8)
            {
                ImageElement element = ichangable as ImageElement;
                if (elementStyle.BackgroundColor != null)
                    element.imageElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.imageElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.imageElementProperties.Width = (int)elementStyle.Width;
                }
            }
            // Play (9) and info (11) accept only size, so loadStyle with noSize true leaves them
            // unchanged.
            if (ichangable.getTypeNumer() == 9)
            {
                PlayElement element = ichangable as PlayElement;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.playElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.playElementProperties.Width = (int)elementStyle.Width;
                }
            }
            if (ichangable.getTypeNumer() == 10)
            {
                NoteElement element = ichangable as NoteElement;
                if (elementStyle.BackgroundColor != null)
                    element.noteElementProperties.BackgroundColor = (Color)elementStyle.BackgroundColor;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.noteElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.noteElementProperties.Width = (int)elementStyle.Width;
                }
            }
            // With noSize false and the example label style above, an info element becomes 200
            // wide and 30 high. Its other properties are untouched, because this branch has no
            // color or text lines.
            if (ichangable.getTypeNumer() == 11)
            {
                InfoElement element = ichangable as InfoElement;
                if (noSize == false)
                {
                    if (elementStyle.Height != null)
                        element.infoElementProperties.Height = (int)elementStyle.Height;
                    if (elementStyle.Width != null)
                        element.infoElementProperties.Width = (int)elementStyle.Width;
                }
            }
        }
    }
}
