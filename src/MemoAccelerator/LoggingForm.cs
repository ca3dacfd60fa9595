/*
 * Login dialog. Init lists all users by name and preselects one, and OK accepts only when the MD5
 * hash of the typed password equals the user's stored PASSWORD.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Logging in: pick a user (the last one preselected) and give that user's password
    /// </summary>
    public partial class LoggingForm : XtraForm
    {
        public LoggingForm()
        {
            InitializeComponent();
        }

        internal void Init(int lastUserId)
        {
            loginComboBox.Properties.Items.Clear();
            DbDataReader reader = MemoBase.GetDataReader("SELECT ID,NAME FROM PSUSERS ORDER BY NAME");
            while (reader.Read())
            {
                IDListItem item = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("NAME")));
                loginComboBox.Properties.Items.Add(item);
                // The first user is selected as a fallback, then replaced on a match: with A (id
                // 5) and B (id 2) and lastUserId 2, A is chosen first and then B.
                if (item.Id == lastUserId || loginComboBox.SelectedItem == null)
                {
                    loginComboBox.SelectedItem = item;
                }
            }
            reader.Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            IDListItem item = loginComboBox.SelectedItem as IDListItem;
            if (item == null)
            {
                messageLabel.Text = "Choose a user.";
                return;
            }
            // The stored value is a hash, so the typed text is hashed before comparing; an empty
            // password is hashed too.
            string password = MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + item.Id + "'");
            if (password != MyUtilities.GetMD5Hash(passwordTextEdit.Text))
            {
                messageLabel.Text = "Wrong password.";
                // After a failure the box is cleared and refocused for a retry.
                passwordTextEdit.Text = "";
                passwordTextEdit.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
