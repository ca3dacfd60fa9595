/*
 * Edits the options of a check box group element; the caller fills and reads the list, the two
 * visibility check edits and the hint through their internal fields. Add, edit, delete and reorder
 * all pass the list control to CheckedListEditing, with the CheckButton item kind for add and
 * edit. OK is refused while the list is empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    // Edit dialog of the Check Box Group Element: its answers (checked = correct), visibility in the learning modes and hint.
    public partial class CheckBoxGroupElementForm : XtraForm
    {
        private const EditCheckBoxItemKind itemKind = EditCheckBoxItemKind.CheckButton;

        public CheckBoxGroupElementForm()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CheckedListEditing.addItem(checkedListBoxControl, itemKind);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            CheckedListEditing.editSelectedItem(checkedListBoxControl, itemKind);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            CheckedListEditing.deleteSelectedItem(checkedListBoxControl);
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            CheckedListEditing.moveSelectedItem(checkedListBoxControl, -1);
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            CheckedListEditing.moveSelectedItem(checkedListBoxControl, 1);
        }

        private void checkedListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // With no selected item, such as on an empty list, a double-click does nothing.
            if (checkedListBoxControl.SelectedItem != null)
            {
                CheckedListEditing.editSelectedItem(checkedListBoxControl, itemKind);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (checkedListBoxControl.Items.Count == 0)
            {
                XtraMessageBox.Show("Add at least one option !");
                // Resetting DialogResult to None keeps the dialog open despite okButton's OK
                // result, so the user can still add an option.
                this.DialogResult = DialogResult.None;
            }
        }

        private void CheckBoxGroupElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementcheckboxgroup");
        }
    }
}
