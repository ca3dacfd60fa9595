using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Lists the users (PSUSERS) and renames the selected one; adding, removing users and passwords come later.
    public partial class UsersManagerForm : XtraForm
    {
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

        private void renameButton_Click(object sender, EventArgs e)
        {
            IDListItem user = usersListBox.SelectedItem as IDListItem;
            if (user == null)
            {
                XtraMessageBox.Show("You have to select the user");
                return;
            }
            ChangeNameForm changeNameForm = new ChangeNameForm();
            changeNameForm.teName.Text = user.Text;
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                string newName = changeNameForm.teName.Text.Trim();
                int sameName = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS WHERE NAME='" + newName.Replace("'", "''") + "' AND ID<>'" + user.Id + "'");
                if (sameName > 0)
                {
                    XtraMessageBox.Show("This user already exists !", "MemoAccelerator");
                    return;
                }
                MemoBase.ExecuteNonQuery("UPDATE PSUSERS SET NAME='" + newName.Replace("'", "''") + "' WHERE ID='" + user.Id + "'");
                if (user.Id == loggedUserId)
                {
                    ProgramParameters.LoggedUserName = newName;
                }
                showUsers(user.Id);
            }
        }
    }
}
