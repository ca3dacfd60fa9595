/*
 * The caller calls init before showing the dialog and reads Value and AnswerIsCorrect after OK.
 * For the radio kind, the dialog only changes the check style and caption; keeping a single
 * correct answer is left to the caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edits one answer of a choice element: its text and whether it is a correct answer.
    public partial class EditCheckBoxItemForm : XtraForm
    {
        public EditCheckBoxItemForm()
        {
            InitializeComponent();
        }

        public string Value
        {
            get { return valueTextEdit.Text; }
        }

        public bool AnswerIsCorrect
        {
            get { return correctCheckEdit.Checked; }
        }

        public void init(EditCheckBoxItemKind kind, bool answerIsCorrect, string value)
        {
            // Only the RadioButton kind changes the check style; any other kind keeps the
            // designer's style.
            if (kind == EditCheckBoxItemKind.RadioButton)
            {
                correctCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
                correctCheckEdit.Properties.Caption = "The correct answer (only one)";
            }
            else
            {
                correctCheckEdit.Properties.Caption = "A correct answer (several allowed)";
            }
            correctCheckEdit.Checked = answerIsCorrect;
            valueTextEdit.Text = value;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty, and None keeps the dialog open.
            if (valueTextEdit.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The text cannot be empty !");
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
