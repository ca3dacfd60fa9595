/*
 * Manages the program's users (PSUSERS) in a name-sorted list. Every change except adding first
 * asks for the selected user's password through ConfirmationForm, via confirm. After each change,
 * showUsers rebuilds the list and reselects the affected user. The logged user, held in
 * loggedUserId, is protected in two ways: it cannot be deleted, and renaming it also updates
 * ProgramParameters.LoggedUserName. Deleting a user removes every row it owns, in an order that
 * keeps the lookup subqueries working until their parent rows go.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Lists the users (PSUSERS): adds one, and renames, gives a new password to or deletes (with all it owns)
    // the selected one after its password (ConfirmationForm).
    public partial class UsersManagerForm : XtraForm
    {
        /// <summary>
        /// The user who is logged in. It blocks deletion of that user, receives the selection after
        /// a deletion, and marks whose rename must update the program-wide name.
        /// </summary>
        private int loggedUserId;

        public UsersManagerForm()
        {
            InitializeComponent();
        }

        public void Init(int currentUserId)
        {
            loggedUserId = currentUserId;
            showUsers(currentUserId);
        }

        private void showUsers(int locateId)
        {
            // The list is rebuilt from the database on every call. If no row has locateId, nothing
            // ends up selected.
            usersListBox.Items.Clear();
            using (DbDataReader reader = MemoBase.GetDataReader("SELECT ID,NAME FROM PSUSERS ORDER BY NAME"))
            {
                while (reader.Read())
                {
                    IDListItem item = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("NAME")));
                    usersListBox.Items.Add(item);
                    if (item.Id == locateId)
                    {
                        usersListBox.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Shows its own warning and returns null when nothing is selected, so callers only need to
        /// return on null.
        /// </summary>
        private IDListItem selectedUser()
        {
            IDListItem user = usersListBox.SelectedItem as IDListItem;
            if (user == null)
            {
                XtraMessageBox.Show("You have to select the user");
            }
            return user;
        }

        /// <summary>
        /// Returns the form itself, not just a flag, so that passwordButton_Click can read the
        /// password typed there. Cancel gives null.
        /// </summary>
        private static ConfirmationForm confirm(ConfirmationKind kind, IDListItem user)
        {
            ConfirmationForm confirmationForm = new ConfirmationForm();
            confirmationForm.Init(kind, user.Id, user.Text);
            return confirmationForm.ShowDialog() == DialogResult.OK ? confirmationForm : null;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            NewUserForm newUserForm = new NewUserForm();
            // A zero or negative newUserId means no user was created, so no template is copied.
            if (newUserForm.ShowDialog() == DialogResult.OK && newUserForm.newUserId > 0)
            {
                GlobalTemplate.RestoreFromGlobalTemplate(newUserForm.newUserId);
                showUsers(newUserForm.newUserId);
            }
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            IDListItem user = selectedUser();
            // The user's password is confirmed before the new name is even asked for.
            if (user == null || confirm(ConfirmationKind.EditUser, user) == null)
            {
                return;
            }
            ChangeNameForm changeNameForm = new ChangeNameForm();
            changeNameForm.teName.Text = user.Text;
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                // The name is trimmed before both the duplicate check and the update, so "Ann " is
                // stored as "Ann".
                string newName = changeNameForm.teName.Text.Trim();
                // The user's own ID is excluded from the count, so confirming a rename without
                // changing the name does not report a duplicate.
                int sameName = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS WHERE NAME='" + newName.Replace("'", "''") + "' AND ID<>'" + user.Id + "'");
                if (sameName > 0)
                {
                    XtraMessageBox.Show("This user already exists !", "MemoAccelerator");
                    return;
                }
                MemoBase.ExecuteNonQuery("UPDATE PSUSERS SET NAME='" + newName.Replace("'", "''") + "' WHERE ID='" + user.Id + "'");
                // Keeps the logged user's name shown by the program in step with the renamed row.
                if (user.Id == loggedUserId)
                {
                    ProgramParameters.LoggedUserName = newName;
                }
                showUsers(user.Id);
            }
        }

        private void passwordButton_Click(object sender, EventArgs e)
        {
            IDListItem user = selectedUser();
            ConfirmationForm confirmationForm = user == null ? null : confirm(ConfirmationKind.ChangePassword, user);
            if (confirmationForm != null)
            {
                // Only an MD5 hash of the text typed in the confirmation form's password field is
                // written as the user's password.
                MemoBase.ExecuteNonQuery("UPDATE PSUSERS SET PASSWORD='" + MyUtilities.GetMD5Hash(confirmationForm.passwordTextEdit.Text) +
                    "' WHERE ID='" + user.Id + "'");
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            IDListItem user = selectedUser();
            // The logged user is refused before any password is asked. Deleting it would remove
            // the data of the session in use.
            if (user != null && user.Id == loggedUserId)
            {
                XtraMessageBox.Show("You cannot remove the logged user !", "MemoAccelerator");
                return;
            }
            if (user != null && confirm(ConfirmationKind.DeleteUser, user) != null)
            {
                deleteUser(user.Id);
                // After the list is rebuilt without the deleted user, the logged user is selected.
                showUsers(loggedUserId);
            }
        }

        // Everything a user owns: folders, courses with their exercises and elements, templates with their
        // elements (PSELEMENTS.OWNERID = -template ID), virtual keyboards with their keys, images, sounds, notes, sessions.
        private static void deleteUser(int userId)
        {
            // Exercise IDs come out positive and template IDs come out negated. For example,
            // template 3 gives -3, which deleteExerciseFromBase takes as the owner of that
            // template's elements.
            string owned = "SELECT ID FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + userId + "')" +
                " UNION SELECT -ID FROM PSTEMPLATES WHERE USERID='" + userId + "'";
            using (DbDataReader reader = MemoBase.GetDataReader(owned))
            {
                while (reader.Read())
                {
                    DisplayExerciseClass.deleteExerciseFromBase(reader.GetInt32(0));
                }
            }
            // This runs after the loop above and before PSBASES is cleared, because the subquery
            // finds the user's exercises through the PSBASES rows.
            MemoBase.ExecuteNonQuery("DELETE FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + userId + "')");
            // Keys are deleted before their keyboards, because the keyboards' USERID is the only
            // link from a key to the user.
            MemoBase.ExecuteNonQuery("DELETE FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID IN (SELECT ID FROM PSVIRTUALKEYBOARDS WHERE USERID='" + userId + "')");
            foreach (string table in new string[] { "PSBASES", "PSSTRUCTURE", "PSTEMPLATES", "PSVIRTUALKEYBOARDS", "PSIMAGES", "PSSOUNDS", "PSNOTES", "PSSESSIONS" })
            {
                MemoBase.ExecuteNonQuery("DELETE FROM " + table + " WHERE USERID='" + userId + "'");
            }
            // The user row goes last, after every table that refers to it by USERID.
            MemoBase.ExecuteNonQuery("DELETE FROM PSUSERS WHERE ID='" + userId + "'");
        }
    }
}
