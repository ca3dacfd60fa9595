/*
 * Lists the logged user's templates by name and lets the user preview, rename, edit or delete the
 * selected one. Each action first calls selectedTemplateId, which warns the user and returns 0
 * when nothing is selected, so every handler stops on 0. Edit and delete pass the negated template
 * id to DisplayExerciseClass, because template elements are owned by -ID. After any change,
 * showTemplatesOnList reloads the list and reselects the affected template by its id.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Manages the user's exercise templates (PSTEMPLATES): lists, previews, renames and removes them.
    public partial class TemplatesManagerForm : XtraForm
    {
        public TemplatesManagerForm()
        {
            InitializeComponent();
        }

        private void TemplatesManagerForm_Load(object sender, EventArgs e)
        {
            // Passing 0 locates no particular template, so the fallback in showTemplatesOnList
            // selects the first entry.
            showTemplatesOnList(0);
        }

        public void HideCancelButton()
        {
            cancelButton.Visible = false;
        }

        /// <summary>
        /// Refills the list in name order and selects the item whose id equals locateId. When
        /// nothing matches, for example after a delete or with 0, the first item is selected
        /// instead; an empty list stays unselected.
        /// </summary>
        private void showTemplatesOnList(int locateId)
        {
            templatesListBox.Items.Clear();
            // The logged user's id limits the list to that user's templates.
            using (DbDataReader reader = MemoBase.GetDataReader("SELECT ID,TEMPLATENAME FROM PSTEMPLATES WHERE USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY TEMPLATENAME"))
            {
                while (reader.Read())
                {
                    IDListItem item = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("TEMPLATENAME")));
                    templatesListBox.Items.Add(item);
                    if (item.Id == locateId)
                    {
                        templatesListBox.SelectedItem = item;
                    }
                }
            }
            if (templatesListBox.SelectedItem == null && templatesListBox.Items.Count > 0)
            {
                templatesListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns 0 as the no-selection value after showing a message, so callers only need to
        /// check for 0.
        /// </summary>
        private int selectedTemplateId()
        {
            IDListItem item = templatesListBox.SelectedItem as IDListItem;
            if (item == null)
            {
                XtraMessageBox.Show("You have to select the template");
                return 0;
            }
            return item.Id;
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            int templateId = selectedTemplateId();
            if (templateId == 0)
            {
                return;
            }
            ItemEditorForm.previewTemplate(templateId);
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            int templateId = selectedTemplateId();
            if (templateId == 0)
            {
                return;
            }
            ChangeNameForm changeNameForm = new ChangeNameForm();
            // Pre-fills the dialog with the current name so the user edits it rather than retyping
            // it.
            changeNameForm.teName.Text = ((IDListItem)templatesListBox.SelectedItem).Text;
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                // Single quotes are doubled so the name stays inside the SQL string literal; for
                // example, O'Neil becomes O''Neil.
                MemoBase.ExecuteNonQuery("UPDATE PSTEMPLATES SET TEMPLATENAME='" + changeNameForm.teName.Text.Replace("'", "''") + "' WHERE ID='" + templateId + "'");
                // The renamed template stays selected, though its position may change because the
                // list is sorted by name.
                showTemplatesOnList(templateId);
            }
        }

        // Opens the selected template in ItemEditorForm's template mode and saves its name, exercise properties and elements.
        private void editButton_Click(object sender, EventArgs e)
        {
            int templateId = selectedTemplateId();
            if (templateId == 0)
            {
                return;
            }
            ItemEditorForm form = new ItemEditorForm();
            form.loadTemplate(templateId);
            form.Init(EditorMode.TemplateEdtior);
            // The name box is filled from the database, not from the list entry.
            form.templateNameTextBox.Text = MemoBase.ExecuteNonQueryAndGetString("SELECT TEMPLATENAME FROM PSTEMPLATES WHERE ID='" + templateId + "'");
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The name is trimmed and its quotes are doubled. The background colour is stored
                // as its ARGB integer, and OnlyPresentation as 0 or 1.
                MemoBase.ExecuteNonQuery("UPDATE PSTEMPLATES SET TEMPLATENAME='" + form.templateNameTextBox.Text.Trim().Replace("'", "''") +
                    "',EXERCISENAME='" + form.backgroundWindow.Name.Replace("'", "''") + "',BACKGROUNDCOLOR='" + form.backgroundWindow.BackgroundColor.ToArgb() +
                    "',PRESENTATION='" + Convert.ToInt32(form.backgroundWindow.OnlyPresentation) + "' WHERE ID='" + templateId + "'");
                // Elements are saved under -templateId, the owner id that marks them as template
                // elements.
                DisplayExerciseClass.saveExerciseFromScrollableControl(form.workSpaceScrollableControl, -templateId);
                showTemplatesOnList(templateId);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form.Dispose();
        }

        // A template's elements are the PSELEMENTS rows whose OWNERID is -ID; their element tables are cleaned by CheckIntegrityForm.
        private void deleteButton_Click(object sender, EventArgs e)
        {
            int templateId = selectedTemplateId();
            if (templateId == 0)
            {
                return;
            }
            if (XtraMessageBox.Show("Do you really want to remove selected template ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The elements owned by -templateId are removed before the template row itself.
                DisplayExerciseClass.deleteExerciseFromBase(-templateId);
                MemoBase.ExecuteNonQuery("DELETE FROM PSTEMPLATES WHERE ID='" + templateId + "'");
                // If the default editor template was the deleted one, the setting is reset to 0 so
                // that it no longer points at a removed id.
                if (ProgramParameters.EditorFormTemplateDefaultId == templateId)
                {
                    ProgramParameters.EditorFormTemplateDefaultId = 0;
                }
                showTemplatesOnList(0);
            }
        }
    }
}
