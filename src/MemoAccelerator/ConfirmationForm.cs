using System;
using System.Windows.Forms;

namespace MyApplication
{
    /// <summary>
    /// Asks for a user's password before that user is deleted, edited or given a new password (ConfirmationKind);
    /// the rows of NewUserForm: the password, and for a new password the new one and its confirmation
    /// </summary>
    public class ConfirmationForm : NewUserForm
    {
        private ConfirmationKind kind;
        private int userId;

        internal void Init(ConfirmationKind confirmationKind, int confirmedUserId, string userName)
        {
            kind = confirmationKind;
            userId = confirmedUserId;
            string[] captions = { "Delete user", "Edit user", "Change password" };
            Text = captions[(int)kind] + " - " + userName;
            userLabel.Text = "Password :";
            userTextEdit.Properties.PasswordChar = '*';
            passwordLabel.Text = "New password :";
            bool newPassword = kind == ConfirmationKind.ChangePassword;
            passwordLabel.Visible = passwordTextEdit.Visible = confirmLabel.Visible = confirmTextEdit.Visible = newPassword;
        }

        protected override void okButton_Click(object sender, EventArgs e)
        {
            string password = MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + userId + "'");
            if (password != MyUtilities.GetMD5Hash(userTextEdit.Text))
            {
                messageLabel.Text = "Wrong password.";
                userTextEdit.Text = "";
                userTextEdit.Focus();
                return;
            }
            if (kind == ConfirmationKind.ChangePassword && passwordTextEdit.Text != confirmTextEdit.Text)
            {
                messageLabel.Text = "The passwords differ.";
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
