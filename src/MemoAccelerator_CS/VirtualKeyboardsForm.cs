/*
 * Lets the logged user add, rename and delete virtual keyboards and edit each keyboard's
 * single-character keys. The keyboard list drives the key list: showKeyboards reloads the
 * keyboards and then calls showKeys, and changing the keyboard selection also reloads the keys.
 * The order of the keys is their ID order, so moveKey reorders them by swapping characters between
 * rows instead of changing ids. One text box serves both adding and editing keys, and selecting a
 * key copies its character into it.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Manages the user's virtual keyboards (PSVIRTUALKEYBOARDS) and their keys (PSVIRTUALKEYS) that text elements offer.
    public partial class VirtualKeyboardsForm : XtraForm
    {
        public VirtualKeyboardsForm()
        {
            InitializeComponent();
        }

        public void HideCancelButton()
        {
            cancelButton.Visible = false;
        }

        private void VirtualKeyboardsForm_Load(object sender, EventArgs e)
        {
            // With 0 no keyboard is located, so the first one is selected if any exist.
            showKeyboards(0);
        }

        private void showKeyboards(int locateId)
        {
            keyboardsListBox.Items.Clear();
            using (DbDataReader reader = MemoBase.GetDataReader("SELECT ID,NAME FROM PSVIRTUALKEYBOARDS WHERE USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY NAME"))
            {
                while (reader.Read())
                {
                    IDListItem item = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("NAME")));
                    keyboardsListBox.Items.Add(item);
                    if (item.Id == locateId)
                    {
                        keyboardsListBox.SelectedItem = item;
                    }
                }
            }
            if (keyboardsListBox.SelectedItem == null && keyboardsListBox.Items.Count > 0)
            {
                keyboardsListBox.SelectedIndex = 0;
            }
            // The keys are reloaded explicitly, so the key list matches the selected keyboard even
            // when no selection event fires, and it is emptied when no keyboard remains.
            showKeys(0);
        }

        /// <summary>
        /// Returns 0 without a message when nothing is selected; each caller decides whether to
        /// warn.
        /// </summary>
        private int selectedKeyboardId()
        {
            IDListItem item = keyboardsListBox.SelectedItem as IDListItem;
            return item == null ? 0 : item.Id;
        }

        // the keys in ID order, their order on the text element's popup keyboard
        private void showKeys(int locateId)
        {
            // The list is cleared before the keyboard check, so it stays empty when no keyboard is
            // selected.
            keysListBox.Items.Clear();
            int keyboardId = selectedKeyboardId();
            if (keyboardId == 0)
            {
                return;
            }
            using (DbDataReader reader = MemoBase.GetDataReader("SELECT ID,VIRTUALKEY FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + keyboardId + "' ORDER BY ID"))
            {
                while (reader.Read())
                {
                    IDListItem key = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("VIRTUALKEY")));
                    keysListBox.Items.Add(key);
                    // Unlike the keyboard list, there is no fallback: with locateId 0, no key ends
                    // up selected.
                    if (key.Id == locateId)
                    {
                        keysListBox.SelectedItem = key;
                    }
                }
            }
        }

        private void keyboardsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            showKeys(0);
        }

        private void addKeyboardButton_Click(object sender, EventArgs e)
        {
            ChangeNameForm changeNameForm = new ChangeNameForm();
            changeNameForm.Text = "New virtual keyboard";
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                // The insert returns the new row's id, so the reload selects the new keyboard.
                int id = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSVIRTUALKEYBOARDS(USERID,NAME) VALUES('" + ProgramParameters.LoggedUserId + "','" + changeNameForm.teName.Text.Replace("'", "''") + "')");
                showKeyboards(id);
            }
        }

        private void renameKeyboardButton_Click(object sender, EventArgs e)
        {
            int keyboardId = selectedKeyboardId();
            if (keyboardId == 0)
            {
                XtraMessageBox.Show("You have to select the keyboard");
                return;
            }
            ChangeNameForm changeNameForm = new ChangeNameForm();
            changeNameForm.teName.Text = ((IDListItem)keyboardsListBox.SelectedItem).Text;
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                MemoBase.ExecuteNonQuery("UPDATE PSVIRTUALKEYBOARDS SET NAME='" + changeNameForm.teName.Text.Replace("'", "''") + "' WHERE ID='" + keyboardId + "'");
                showKeyboards(keyboardId);
            }
        }

        private void deleteKeyboardButton_Click(object sender, EventArgs e)
        {
            int keyboardId = selectedKeyboardId();
            if (keyboardId == 0)
            {
                XtraMessageBox.Show("You have to select the keyboard");
                return;
            }
            if (XtraMessageBox.Show("Do you really want to remove selected keyboard ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Text elements that use this keyboard are reset to 0 first, then the keys and
                // finally the keyboard row are deleted, so that no text element keeps the id of a
                // removed keyboard.
                MemoBase.ExecuteNonQuery("UPDATE PSTEXTELEMENTS SET KEYBOARDID='0' WHERE KEYBOARDID='" + keyboardId + "'");
                MemoBase.ExecuteNonQuery("DELETE FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + keyboardId + "'");
                MemoBase.ExecuteNonQuery("DELETE FROM PSVIRTUALKEYBOARDS WHERE ID='" + keyboardId + "'");
                showKeyboards(0);
            }
        }

        private void addKeyButton_Click(object sender, EventArgs e)
        {
            int keyboardId = selectedKeyboardId();
            // A key must be exactly one character. Empty text or "ab" is ignored without a
            // message.
            if (keyboardId == 0 || keyTextEdit.Text.Length != 1)
            {
                return;
            }
            MemoBase.ExecuteNonQuery("INSERT INTO PSVIRTUALKEYS(VIRTUALKEYBOARDID,VIRTUALKEY) VALUES('" + keyboardId + "','" + keyTextEdit.Text.Replace("'", "''") + "')");
            // The box is cleared for the next key, and the reload leaves no key selected.
            keyTextEdit.Text = "";
            showKeys(0);
        }

        private void keysListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IDListItem key = keysListBox.SelectedItem as IDListItem;
            if (key != null)
            {
                keyTextEdit.Text = key.Text;
            }
        }

        private void editKeyButton_Click(object sender, EventArgs e)
        {
            IDListItem key = keysListBox.SelectedItem as IDListItem;
            // Edits obey the same one-character rule as adds.
            if (key != null && keyTextEdit.Text.Length == 1)
            {
                MemoBase.ExecuteNonQuery("UPDATE PSVIRTUALKEYS SET VIRTUALKEY='" + keyTextEdit.Text.Replace("'", "''") + "' WHERE ID='" + key.Id + "'");
                showKeys(key.Id);
            }
        }

        // moving a key swaps its character with its neighbour's, so the ID order gives the new order
        private void moveKey(int step)
        {
            int index = keysListBox.SelectedIndex;
            // Rejects a missing selection (index -1), moving the first key up, and moving the last
            // key down.
            if (index < 0 || index + step < 0 || index + step >= keysListBox.Items.Count)
            {
                return;
            }
            IDListItem key = (IDListItem)keysListBox.Items[index];
            IDListItem other = (IDListItem)keysListBox.Items[index + step];
            // Both updates use the texts captured from the list beforehand, so the first update
            // cannot affect the value written by the second.
            MemoBase.ExecuteNonQuery("UPDATE PSVIRTUALKEYS SET VIRTUALKEY='" + other.Text.Replace("'", "''") + "' WHERE ID='" + key.Id + "'");
            MemoBase.ExecuteNonQuery("UPDATE PSVIRTUALKEYS SET VIRTUALKEY='" + key.Text.Replace("'", "''") + "' WHERE ID='" + other.Id + "'");
            showKeys(other.Id);
        }

        private void moveUpKeyButton_Click(object sender, EventArgs e)
        {
            moveKey(-1);
        }

        private void moveDownKeyButton_Click(object sender, EventArgs e)
        {
            moveKey(1);
        }

        private void deleteKeyButton_Click(object sender, EventArgs e)
        {
            IDListItem key = keysListBox.SelectedItem as IDListItem;
            if (key != null)
            {
                // After the delete the list reloads with no key selected.
                MemoBase.ExecuteNonQuery("DELETE FROM PSVIRTUALKEYS WHERE ID='" + key.Id + "'");
                showKeys(0);
            }
        }
    }
}
