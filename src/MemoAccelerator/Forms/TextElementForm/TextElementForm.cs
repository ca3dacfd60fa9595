/*
 * Edit dialog for a text element. init fills the virtual keyboard list, and setVirtualKeyboardById
 * and getSelectedVirtualKeyboardId map that list to and from a keyboard id. The accepted answers
 * are AnswerListBoxItem objects added, edited and removed through EditStringForm.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edit dialog of the Text Element: default text, accepted answers, virtual keyboard, visibility and hint.
    public partial class TextElementForm : XtraForm
    {
        public TextElementForm()
        {
            InitializeComponent();
        }

        // fills the list of the logged user's virtual keyboards
        public void init()
        {
            // Rebuilt from scratch with "(none)" under id 0 first, so id 0 always has an entry.
            keyboardComboBox.Properties.Items.Clear();
            keyboardComboBox.Properties.Items.Add(new IDListItem(0, "(none)"));
            // Only the logged user's keyboards, sorted by name.
            DbDataReader reader = MemoBase.GetDataReader("SELECT ID,NAME FROM PSVIRTUALKEYBOARDS WHERE USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY NAME");
            while (reader.Read())
            {
                keyboardComboBox.Properties.Items.Add(new IDListItem(reader.GetInt32(0), reader.GetString(1)));
            }
            reader.Close();
            // Defaults to "(none)" until setVirtualKeyboardById picks another.
            keyboardComboBox.SelectedIndex = 0;
        }

        public int getSelectedVirtualKeyboardId()
        {
            IDListItem item = keyboardComboBox.SelectedItem as IDListItem;
            // Returns 0 both for "(none)" and when nothing is selected.
            return item != null ? item.Id : 0;
        }

        public void setVirtualKeyboardById(int virtualKeyboardId)
        {
            // The loop has no break, so the last item with a matching id is selected; an unknown
            // id leaves the selection as it was.
            foreach (IDListItem item in keyboardComboBox.Properties.Items)
            {
                if (item.Id == virtualKeyboardId)
                {
                    keyboardComboBox.SelectedItem = item;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditStringForm editStringForm = new EditStringForm();
            editStringForm.init("Answer", "");
            if (editStringForm.ShowDialog() == DialogResult.OK)
            {
                // Items.Add returns the new index, which selects the added answer.
                possibleAnswersListBox.SelectedIndex = possibleAnswersListBox.Items.Add(new AnswerListBoxItem(editStringForm.Value));
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AnswerListBoxItem answer = possibleAnswersListBox.SelectedItem as AnswerListBoxItem;
            if (answer == null)
            {
                XtraMessageBox.Show("Select an item !");
                return;
            }
            EditStringForm editStringForm = new EditStringForm();
            editStringForm.init("Answer", answer.Answer);
            if (editStringForm.ShowDialog() == DialogResult.OK)
            {
                // Changes the item object in place; the list is not told about the change.
                answer.Answer = editStringForm.Value;
                // Redraws so the edited text appears, since the item itself did not change.
                possibleAnswersListBox.Refresh();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (possibleAnswersListBox.SelectedItem == null)
            {
                XtraMessageBox.Show("Select an item !");
                return;
            }
            if (XtraMessageBox.Show("Do you really want to remove selected item ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                possibleAnswersListBox.Items.Remove(possibleAnswersListBox.SelectedItem);
            }
        }

        private void possibleAnswersListBox_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected does nothing, avoiding the "Select an item"
            // message.
            if (possibleAnswersListBox.SelectedItem != null)
            {
                btnEdit_Click(sender, e);
            }
        }

        private void TextElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementtext");
        }
    }
}
