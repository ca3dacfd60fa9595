/*
 * Runs EditCheckBoxItemForm against a CheckedListBoxControl whose items hold the answer text in
 * Value and mark a correct answer with their check state. For the RadioButton kind, saving an
 * answer as correct first unchecks every item, so the saved one becomes the only checked answer.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    // Add, edit, delete and move of the answers that the element forms keep in a CheckedListBoxControl (checked = correct answer).
    static class CheckedListEditing
    {
        internal static void addItem(CheckedListBoxControl list, EditCheckBoxItemKind kind)
        {
            EditCheckBoxItemForm f = new EditCheckBoxItemForm();
            f.init(kind, false, "");
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Every item is unchecked before the add, so the new item keeps its own check.
                if (f.AnswerIsCorrect && kind == EditCheckBoxItemKind.RadioButton)
                {
                    uncheckAll(list);
                }
                int index = list.Items.Add(new CheckedListBoxItem(f.Value, f.AnswerIsCorrect));
                list.SelectedIndex = index;
            }
        }

        internal static void editSelectedItem(CheckedListBoxControl list, EditCheckBoxItemKind kind)
        {
            CheckedListBoxItem item = list.SelectedItem as CheckedListBoxItem;
            if (item == null)
            {
                XtraMessageBox.Show("Select an item !");
                return;
            }
            EditCheckBoxItemForm f = new EditCheckBoxItemForm();
            // Value is cast to string, so every item must hold a string.
            f.init(kind, item.CheckState == CheckState.Checked, (string)item.Value);
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.AnswerIsCorrect && kind == EditCheckBoxItemKind.RadioButton)
                {
                    // Clearing all checks before this item's state is set leaves it as the only
                    // correct answer. If it is saved as not correct, the other checks stay as they
                    // are.
                    uncheckAll(list);
                }
                item.Value = f.Value;
                item.CheckState = f.AnswerIsCorrect ? CheckState.Checked : CheckState.Unchecked;
                list.Refresh();
            }
        }

        internal static void deleteSelectedItem(CheckedListBoxControl list)
        {
            if (list.SelectedItem == null)
            {
                XtraMessageBox.Show("Select an item !");
                return;
            }
            if (XtraMessageBox.Show("Do you really want to remove selected item ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removal happens only after the user confirms with Yes.
                list.Items.Remove(list.SelectedItem);
            }
        }

        // step -1 moves the selected item up, +1 down
        internal static void moveSelectedItem(CheckedListBoxControl list, int step)
        {
            int index = list.SelectedIndex;
            int newIndex = index + step;
            if (index < 0 || newIndex < 0 || newIndex >= list.Items.Count)
            {
                return;
            }
            CheckedListBoxItem item = list.Items[index];
            // Only Value and CheckState are carried over to the new item that is inserted.
            CheckedListBoxItem copy = new CheckedListBoxItem(item.Value, item.CheckState);
            list.Items.Remove(item);
            list.Items.Insert(newIndex, copy);
            // Reselecting lets repeated clicks keep moving the same answer; for example, index 2
            // with step -1 lands at index 1.
            list.SelectedIndex = newIndex;
        }

        private static void uncheckAll(CheckedListBoxControl list)
        {
            // Used only for the radio kind, before one item is checked.
            foreach (CheckedListBoxItem item in list.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
        }
    }
}
