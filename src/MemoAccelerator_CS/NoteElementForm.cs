/*
 * Edits or shows a rich-text note in one of four modes. Init with elementMode shows the Note
 * Element panel. Init without it shows the note-name panel. InitOnlyNote hides both panels, and
 * InitPreview also makes the text read-only and hides the tools and Cancel. The toolbar buttons
 * change the selected text's font, style or color, or the whole box's background. OK insists on a
 * name only while the name panel is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edits a formatted note: of a Note Element, of the note library (with its name) or a course description; or only shows it.
    public partial class NoteElementForm : XtraForm
    {
        public NoteElementForm()
        {
            InitializeComponent();
        }

        // elementMode: editing a Note Element (visibility and hint) instead of a named note of the library
        public void Init(bool elementMode)
        {
            namePanel.Visible = !elementMode;
            elementPanel.Visible = elementMode;
            this.Text = elementMode ? "Edit Note Element" : "Edit Note";
        }

        /// <summary>
        /// Neither the name panel nor the element panel is shown, so OK accepts the note without
        /// any name check.
        /// </summary>
        public void InitOnlyNote()
        {
            namePanel.Visible = false;
            elementPanel.Visible = false;
            this.Text = "Edit Note";
        }

        /// <summary>
        /// Shows the note without editing: the toolbar and Cancel are hidden and the text box is
        /// read-only.
        /// </summary>
        public void InitPreview()
        {
            toolPanel.Visible = false;
            namePanel.Visible = false;
            elementPanel.Visible = false;
            cancelButton.Visible = false;
            extendedRichTextBox.ReadOnly = true;
            this.Text = "Note Preview";
        }

        private Font getSelectionFont()
        {
            // SelectionFont is null when the selection mixes several fonts. The control's own font
            // is then used as the base, so styling never starts from null.
            return extendedRichTextBox.SelectionFont != null ? extendedRichTextBox.SelectionFont : extendedRichTextBox.Font;
        }

        private void toggleSelectionStyle(FontStyle style)
        {
            Font font = getSelectionFont();
            // XOR flips only the requested style bit and keeps the others. For example,
            // Bold|Italic ^ Bold gives Italic, and Italic ^ Bold gives Bold|Italic. A mixed
            // selection takes the control's font with that bit flipped.
            extendedRichTextBox.SelectionFont = new Font(font, font.Style ^ style);
            // Focus goes back to the text so the user can keep typing after clicking a toolbar
            // button.
            extendedRichTextBox.Focus();
        }

        private void boldButton_Click(object sender, EventArgs e)
        {
            toggleSelectionStyle(FontStyle.Bold);
        }

        private void italicButton_Click(object sender, EventArgs e)
        {
            toggleSelectionStyle(FontStyle.Italic);
        }

        private void underlineButton_Click(object sender, EventArgs e)
        {
            toggleSelectionStyle(FontStyle.Underline);
        }

        private void fontButton_Click(object sender, EventArgs e)
        {
            using (FontDialog fontDialog = new FontDialog())
            {
                // The dialog opens on the font of the selection, so the user starts from what is
                // already there.
                fontDialog.Font = getSelectionFont();
                if (fontDialog.ShowDialog() == DialogResult.OK)
                {
                    extendedRichTextBox.SelectionFont = fontDialog.Font;
                }
            }
        }

        private void textColorButton_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = extendedRichTextBox.SelectionColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    extendedRichTextBox.SelectionColor = colorDialog.Color;
                }
            }
        }

        private void backgroundColorButton_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                // Unlike the text color, the background color applies to the whole text box, not
                // to the selection.
                colorDialog.Color = extendedRichTextBox.BackColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    extendedRichTextBox.BackColor = colorDialog.Color;
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The name is required only in the note-library mode, where namePanel is shown. A name
            // made only of spaces counts as empty.
            if (namePanel.Visible && noteNameTextEdit.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The note name cannot be empty !");
                // DialogResult None keeps the form open so the user can enter a name.
                this.DialogResult = DialogResult.None;
            }
        }

        private void NoteElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementnote");
        }
    }
}
