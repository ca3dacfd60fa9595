using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edits a name: the caller fills teName and reads it back after OK.
    public partial class ChangeNameForm : XtraForm
    {
        public ChangeNameForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (teName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The name cannot be empty !", "MemoAccelerator");
                DialogResult = DialogResult.None;
            }
        }
    }
}
