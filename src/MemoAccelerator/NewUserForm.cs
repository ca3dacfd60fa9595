/*
 * Creates a user after checking for a non-empty name, matching passwords and no existing user of
 * that name. The password is stored as its MD5 hash and the new row's id is kept in newUserId.
 * ConfirmationForm overrides okButton_Click.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Creates a user in PSUSERS: a name and a password (stored as its MD5 hash)
    /// </summary>
    public partial class NewUserForm : XtraForm
    {
        /// <summary>
        /// Id of the inserted PSUSERS row, set only when OK succeeds.
        /// </summary>
        public int newUserId;

        public NewUserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so ConfirmationForm can replace the whole check with a password confirmation.
        /// </summary>
        protected virtual void okButton_Click(object sender, EventArgs e)
        {
            string name = userTextEdit.Text.Trim();
            if (name.Length == 0)
            {
                messageLabel.Text = "Enter a user name.";
                return;
            }
            if (passwordTextEdit.Text != confirmTextEdit.Text)
            {
                messageLabel.Text = "The passwords differ.";
                return;
            }
            // Single quotes are doubled for the SQL literal, so O'Neil becomes O''Neil in both the
            // lookup and the insert.
            string quotedName = name.Replace("'", "''");
            if (MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS WHERE NAME='" + quotedName + "'") > 0)
            {
                messageLabel.Text = "This user already exists.";
                return;
            }
            // Writes the trimmed name back to the box.
            userTextEdit.Text = name;
            // Only the MD5 hash of the password is stored, the same form LoggingForm compares
            // against.
            newUserId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSUSERS(NAME,PASSWORD) VALUES('" + quotedName + "','" +
                MyUtilities.GetMD5Hash(passwordTextEdit.Text) + "')");
            DialogResult = DialogResult.OK;
        }
    }
}
