namespace MyApplication
{
    // Rich text controls of the notes.
    public static class ExtendedRichTextBox
    {
        // The rich text box that shows and edits a note (RTF) in the Note Element, the note dialog and the course description.
        public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
        {
            // Mono drops the formatting of a rich text given to the box before it has its window, so it gets one at once
            public RichTextBoxPrintCtrl()
            {
                CreateHandle();
            }
        }
    }
}
