namespace MyApplication
{
    // Rich text controls of the notes.
    public static class ExtendedRichTextBox
    {
        // The rich text box that shows and edits a note (RTF) in the Note Element, the note dialog and the course description.
        public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
        {
        }
    }
}
