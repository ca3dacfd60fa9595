using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Asks for a user's password before that user is deleted, edited or given a new password (ConfirmationKind)
    /// </summary>
    public partial class ConfirmationForm : XtraForm
    {
        private ConfirmationKind kind;
        private int userId;

        public ConfirmationForm()
        {
            InitializeComponent();
        }

        internal void Init(ConfirmationKind confirmationKind, int confirmedUserId, string userName)
        {
            kind = confirmationKind;
            userId = confirmedUserId;
            string[] captions = { "Delete user", "Edit user", "Change password" };
            Text = captions[(int)kind] + " - " + userName;
            bool newPassword = kind == ConfirmationKind.ChangePassword;
            newPasswordLabel.Visible = newPasswordTextEdit.Visible = newPassword;
            confirmLabel.Visible = confirmTextEdit.Visible = newPassword;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string password = MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + userId + "'");
            if (password != MyUtilities.GetMD5Hash(passwordTextEdit.Text))
            {
                messageLabel.Text = "Wrong password.";
                passwordTextEdit.Text = "";
                passwordTextEdit.Focus();
                return;
            }
            if (kind == ConfirmationKind.ChangePassword && newPasswordTextEdit.Text != confirmTextEdit.Text)
            {
                messageLabel.Text = "The passwords differ.";
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
