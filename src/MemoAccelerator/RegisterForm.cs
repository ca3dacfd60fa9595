/*
 * Registers the program from a name and key. OK passes both to UserSecureClass.Register, which
 * stores an accepted pair. On acceptance the dialog result becomes OK; on rejection only the
 * message label changes and the result stays as it was.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Registration: a name and a key, checked through UserSecureClass
    /// </summary>
    public partial class RegisterForm : XtraForm
    {
        public RegisterForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (UserSecureClass.Register(nameTextEdit.Text, keyTextEdit.Text))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                messageLabel.Text = "The key is not valid for this name.";
            }
        }
    }
}
