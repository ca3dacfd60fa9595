/*
 * Asks for one trimmed, non-empty line of text; Value is read after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Asks for one non-empty line of text (a folder or template name).
    public partial class EditStringForm : XtraForm
    {
        public EditStringForm()
        {
            InitializeComponent();
        }

        public string Value
        {
            // Trimmed, so a line of only spaces counts as empty.
            get { return valueTextEdit.Text.Trim(); }
        }

        public void init(string caption, string value)
        {
            this.Text = caption;
            captionLabel.Text = caption + ":";
            // Places the text box 6 pixels right of the label and leaves a 9 pixel right margin,
            // whatever the caption's width.
            valueTextEdit.Left = captionLabel.Right + 6;
            valueTextEdit.Width = this.ClientSize.Width - valueTextEdit.Left - 9;
            valueTextEdit.Text = value;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (Value.Length == 0)
            {
                XtraMessageBox.Show("The name cannot be empty !");
                // Cancels the OK result so the dialog stays open for correction.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
