/*
 * Keeps each word twice, once in rightAnswersListBox and once in defaultOrderedAnswersListBox.
 * Each pair shares an Identifier taken from ObjectCounter. Edit and delete look up both copies by
 * that identifier, so a change made in either list reaches both, while the up and down buttons
 * reorder only one list. Edit and delete act on the list that last got focus or was
 * double-clicked, and OK is refused while no word exists.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edit dialog of the Drag And Drop Element: the words in their right order and in the order shown to the learner.
    public partial class DragAndDropElementForm : XtraForm
    {
        /// <summary>
        /// Starts as the right-order list and then follows focus through listBox_Enter and
        /// listBox_DoubleClick.
        /// </summary>
        private ListBoxControl lastSelectedListBox;

        public DragAndDropElementForm()
        {
            InitializeComponent();
            lastSelectedListBox = rightAnswersListBox;
        }

        // next free identifier that ties a word in one list to the same word in the other
        public int ObjectCounter { get; set; }

        public int getIndexOfElementByIdentifierFromRightAnswersListBox(int identifier)
        {
            return getIndexByIdentifier(rightAnswersListBox, identifier);
        }

        public int getIndexOfElementByIdentifierFromDefaultOrderedAnswersListBox(int identifier)
        {
            return getIndexByIdentifier(defaultOrderedAnswersListBox, identifier);
        }

        private static int getIndexByIdentifier(ListBoxControl listBox, int identifier)
        {
            // Linear search that expects every item to be a DragAndDropElementItem; it returns -1
            // when no item has the identifier.
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (((DragAndDropElementItem)listBox.Items[i]).Identifier == identifier)
                {
                    return i;
                }
            }
            return -1;
        }

        private DragAndDropElementItem getSelectedItem()
        {
            // Returns null after showing a message when nothing is selected; callers stop on null.
            DragAndDropElementItem item = lastSelectedListBox.SelectedItem as DragAndDropElementItem;
            if (item == null)
            {
                XtraMessageBox.Show("Select an item !");
            }
            return item;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditStringForm editStringForm = new EditStringForm();
            editStringForm.init("Text", "");
            if (editStringForm.ShowDialog() == DialogResult.OK)
            {
                // The new word gets the current count in both numeric arguments; with three words
                // already present, each copy is built with 3, 3 and the current ObjectCounter.
                int count = rightAnswersListBox.Items.Count;
                // Each list gets its own item object, which is why edit and delete must reach the
                // second copy by identifier.
                rightAnswersListBox.Items.Add(new DragAndDropElementItem(editStringForm.Value, count, count, ObjectCounter));
                defaultOrderedAnswersListBox.Items.Add(new DragAndDropElementItem(editStringForm.Value, count, count, ObjectCounter));
                // Incremented only after both adds, so the two copies share one identifier and the
                // next word gets a new one.
                ObjectCounter++;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DragAndDropElementItem item = getSelectedItem();
            if (item == null)
            {
                return;
            }
            EditStringForm editStringForm = new EditStringForm();
            editStringForm.init("Text", item.Text);
            if (editStringForm.ShowDialog() == DialogResult.OK)
            {
                ((DragAndDropElementItem)rightAnswersListBox.Items[getIndexOfElementByIdentifierFromRightAnswersListBox(item.Identifier)]).Text = editStringForm.Value;
                ((DragAndDropElementItem)defaultOrderedAnswersListBox.Items[getIndexOfElementByIdentifierFromDefaultOrderedAnswersListBox(item.Identifier)]).Text = editStringForm.Value;
                // Both lists are redrawn so the changed text shows in each.
                rightAnswersListBox.Refresh();
                defaultOrderedAnswersListBox.Refresh();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DragAndDropElementItem item = getSelectedItem();
            if (item == null)
            {
                return;
            }
            if (XtraMessageBox.Show("Do you really want to remove selected item ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Removes the word from both lists, whichever list it was selected in.
                rightAnswersListBox.Items.RemoveAt(getIndexOfElementByIdentifierFromRightAnswersListBox(item.Identifier));
                defaultOrderedAnswersListBox.Items.RemoveAt(getIndexOfElementByIdentifierFromDefaultOrderedAnswersListBox(item.Identifier));
            }
        }

        private static void moveSelectedItem(ListBoxControl listBox, int step)
        {
            int index = listBox.SelectedIndex;
            int newIndex = index + step;
            // Does nothing without a selection or past either end; for example, moving up from
            // index 0 gives -1 and returns.
            if (index < 0 || newIndex < 0 || newIndex >= listBox.Items.Count)
            {
                return;
            }
            object item = listBox.Items[index];
            listBox.Items.RemoveAt(index);
            listBox.Items.Insert(newIndex, item);
            // Reselecting the moved item lets repeated clicks keep moving the same word.
            listBox.SelectedIndex = newIndex;
        }

        private void rightUpButton_Click(object sender, EventArgs e)
        {
            moveSelectedItem(rightAnswersListBox, -1);
        }

        private void rightDownButton_Click(object sender, EventArgs e)
        {
            moveSelectedItem(rightAnswersListBox, 1);
        }

        private void defaultUpButton_Click(object sender, EventArgs e)
        {
            moveSelectedItem(defaultOrderedAnswersListBox, -1);
        }

        private void defaultDownButton_Click(object sender, EventArgs e)
        {
            moveSelectedItem(defaultOrderedAnswersListBox, 1);
        }

        private void listBox_Enter(object sender, EventArgs e)
        {
            // The list that gets focus becomes the target of Edit and Delete.
            lastSelectedListBox = (ListBoxControl)sender;
        }

        private void listBox_DoubleClick(object sender, EventArgs e)
        {
            lastSelectedListBox = (ListBoxControl)sender;
            // Edits only when an item is selected, so a double-click on an empty area shows no
            // message.
            if (lastSelectedListBox.SelectedItem != null)
            {
                btnEdit_Click(sender, e);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (rightAnswersListBox.Items.Count == 0)
            {
                XtraMessageBox.Show("Add at least one item !");
                // None keeps the dialog open so the user can add a word.
                this.DialogResult = DialogResult.None;
            }
        }

        private void DragAndDropElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 opens the help topic of this element.
            MyUtilities.showHelp("elementdraganddrop");
        }
    }
}
