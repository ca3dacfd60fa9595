/*
 * Edit dialog holding the chosen note id in CurrentNoteId. Init sets it and shows the note's name,
 * and the load button replaces it from NoteManagerForm. The preview button opens whatever id is
 * current, even before the dialog is confirmed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    // Edit dialog of the Info Element: the note of the library it shows, visibility in the learning modes and hint.
    public partial class InfoElementForm : XtraForm
    {
        public InfoElementForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read back by InfoElementProperities.setInfoAttributes after OK; 0 means no note.
        /// </summary>
        public int CurrentNoteId { get; set; }

        public void Init(int noteId)
        {
            CurrentNoteId = noteId;
            string noteName = "";
            // Only positive ids are looked up; 0 leaves the name box empty.
            if (CurrentNoteId > 0)
            {
                noteName = MemoBase.ExecuteNonQueryAndGetString("SELECT NOTENAME FROM PSNOTES WHERE ID='" + CurrentNoteId + "'");
            }
            noteNameTextEdit.Text = noteName;
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            NoteManagerForm noteManagerForm = new NoteManagerForm();
            noteManagerForm.Init(ProgramParameters.CurrentBaseId, CurrentNoteId);
            // The choice is taken only on OK with an item selected; otherwise the previous note
            // stays.
            if (noteManagerForm.ShowDialog() == DialogResult.OK && noteManagerForm.noteListBox.SelectedItem != null)
            {
                // The list item's Value carries an IDListItem holding the note id and its
                // displayed name.
                IDListItem note = (noteManagerForm.noteListBox.SelectedItem as ImageListBoxItem).Value as IDListItem;
                CurrentNoteId = note.Id;
                noteNameTextEdit.Text = note.Text;
            }
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            // Previews the current, possibly unsaved, choice; an id of 0 shows the "No note"
            // message.
            InfoElement.showNote(CurrentNoteId);
        }

        private void InfoElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementinfo");
        }
    }
}
