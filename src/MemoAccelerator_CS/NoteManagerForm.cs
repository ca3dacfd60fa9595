/*
 * Lets the logged-in user browse, add, import, edit, preview, export and delete notes stored in
 * PSNOTES, with the list filtered by the base chosen in the tree. Init builds the tree and fills
 * the list. After that, the tree's AfterSelect and most button handlers reload the list through
 * showNotesOnList, which marks each note as used or free by whether PSINFOELEMENTS references it.
 * A note body is kept as the UTF-8 bytes of its RTF text in NOTEDATA, with its background as an
 * ARGB int in BACKGROUNDCOLOR, and each edit path converts between these and a NoteElementForm's
 * rich text box. CurrentlySelectedBase and CurrentNoteId carry the list's filter and the note to
 * select between handlers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Media;

using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Globalization;




namespace MyApplication
{
    public partial class NoteManagerForm : XtraForm
    {
        /// <summary>
        /// Set only by HideCancelButton; when true, okButton_Click skips its selection check, so OK
        /// closes the dialog even with no note selected.
        /// </summary>
        private bool hideCancelButton;
        /// <summary>
        /// One-shot flag raised in Init before the tree is built and positioned, so the next
        /// AfterSelect is ignored and clears it; Init fills the list itself right after.
        /// </summary>
        private bool blockBasesAfterSelect;

        /// <summary>
        /// Filter for showNotesOnList: a positive value is a base id, 0 shows every note of the
        /// user, and a negative value (a folder node) shows an empty list.
        /// </summary>
        int CurrentlySelectedBase { get; set; }
        /// <summary>
        /// Note to select when the list is reloaded from the tree; reset to 0 when the root node is
        /// chosen and set to the new id after an add or import.
        /// </summary>
        int CurrentNoteId { get; set; }

        /// <summary>
        /// Set to true after any confirmed deletion and never cleared in this form; it is internal
        /// so code outside the form can read it once the dialog closes.
        /// </summary>
        internal bool RefreshExercises;

        public NoteManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call before showing the form: it hides Cancel and makes OK accept an empty selection.
        /// </summary>
        public void HideCancelButton()
        {
            hideCancelButton = true;
            cancelButton.Visible = false;

        }


        /// <summary>
        /// Must run before the form is shown; the import handler also calls it again to rebuild the
        /// tree and list around a newly created note.
        /// </summary>
        public void Init(int currentlySelectedBase, int currentNoteId)
        {
            CurrentlySelectedBase = currentlySelectedBase;
            CurrentNoteId = currentNoteId;

            BasesTreeView tree = new BasesTreeView(tvBases);
            // Raised before initialize and setBase so the selection they cause does not reload the
            // list a second time.
            blockBasesAfterSelect = true;
            tree.initialize();
            tree.setBase(CurrentlySelectedBase);
            // The list is filled here directly, with currentNoteId as the item to select.
            showNotesOnList(CurrentlySelectedBase, currentNoteId, noteListBox);


        }


        /// <summary>
        /// Clears and refills the list for baseId, then selects the note with id locateId or, when
        /// locateId is not positive, the first item. Image index 2 (exists.png in the image list)
        /// marks a note that an info element references, and 3 (free.png) marks one that none does.
        /// </summary>
        private void showNotesOnList(int baseId, int locateId, ImageListBoxControl noteListBoxControl)
        {
            noteListBoxControl.Items.Clear();

            // A negative id comes from a folder node: the list stays empty and Preview is
            // disabled.
            if (baseId < 0)
            {
                previewButton.Enabled = false;
                return;
            }

            String sql = "";
            if (baseId > 0)
            {
                // Notes referenced by an info element whose owner is a PSELEMENTS row of kind '11'
                // belonging to an exercise of this base; every row returned here is drawn as used.
                sql = " SELECT ID,NOTENAME FROM PSNOTES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ID IN "
                                                             + " ( "
                                                               + " SELECT NOTEID FROM PSINFOELEMENTS WHERE OWNERID IN "
                                                               + "        (SELECT ID "
                                                               + "           FROM PSELEMENTS "
                                                               + "          WHERE ELEMENTKIND='11' AND OWNERID IN "
                                                                       + "( "
                                                                             + " SELECT ID FROM PSEXERCISES WHERE BASEID='" + baseId + "'"
                                                                        + ") "
                                                               + "       )"
                                                          + ") ORDER BY NOTENAME";
            }
            else
            {
                // Every note of the user, left-joined to info elements. Because the join is on
                // NO.ID = EL.NOTEID, EL.NOTEID is either the note's own id or null, so DISTINCT
                // folds a note referenced by several elements into one row.
                sql = "SELECT DISTINCT NO.ID,NO.NOTENAME,EL.NOTEID FROM PSNOTES AS NO LEFT OUTER JOIN PSINFOELEMENTS AS EL ON NO.ID = EL.NOTEID WHERE NO.USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY NO.NOTENAME";
            }

            System.Data.Common.DbDataReader dr = MemoBase.GetDataReader(sql);

            // Preview is only disabled here; it is re-enabled by noteListBox_SelectedIndexChanged
            // once an item with a positive id gets selected below.
            if (!dr.HasRows)
            {
                previewButton.Enabled = false;
            }
            bool isUsed = false;

            while (dr.Read())
            {
                IDListItem item = new IDListItem(dr.GetInt32(dr.GetOrdinal("ID")), dr.GetString(dr.GetOrdinal("NOTENAME")));
                // Only the all-notes query returns a NOTEID column; the base query lists
                // referenced notes only, so every row from it counts as used.
                if (baseId <= 0)
                {
                    object obj = dr.GetValue(dr.GetOrdinal("NOTEID"));
                    if (obj != null && !(obj is DBNull))
                    {
                        isUsed = true;
                    }
                    else
                    {
                        isUsed = false;
                    }
                }
                else
                {
                    isUsed = true;
                }
                if (isUsed)
                {
                    noteListBoxControl.Items.Add(item, 2);
                }
                else
                {
                    noteListBoxControl.Items.Add(item, 3);
                }
            }
            // The reader is released before the selection step, which works on the list items
            // alone.
            dr.Dispose();

            //// wyszukiwanie elementu do focus-a
            if (locateId > 0)
            {
                // Example: with locateId 7 and items with ids 3 and 7, the second is selected;
                // when no item has id 7, nothing is selected.
                foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in noteListBoxControl.Items)
                {
                    if (locateId == ((IDListItem)item.Value).Id)
                    {
                        noteListBoxControl.SelectedItem = item;
                        break;
                    }
                }
            }
            else if (noteListBoxControl.Items.Count > 0)
            {
                noteListBoxControl.SelectedItem = noteListBoxControl.Items[0];
            }

        }



        /// <summary>
        /// Maps the chosen node to a list filter: no node gives 0, a node drawn with the folder
        /// image gives -1 (empty list), and the first root node gives 0 with CurrentNoteId reset,
        /// showing all notes. The root check runs last, so it overrides the folder rule for that
        /// node.
        /// </summary>
        private void tvBases_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (blockBasesAfterSelect)
            {
                blockBasesAfterSelect = false;
                return;
            }
            CurrentlySelectedBase = 0;
            if (tvBases.SelectedNode != null)
            {
                CurrentlySelectedBase = ((BaseTreeNode)tvBases.SelectedNode).BaseId;
            }
            // SelectedNode is only dereferenced here when the base id is positive, which requires
            // a selected node.
            if (CurrentlySelectedBase > 0 && tvBases.SelectedNode.ImageIndex == (int)ImageIndexType.Folder)
            {
                CurrentlySelectedBase = -1;
            }
            // Assumes the tree has at least one root node, as Nodes[0] is read without a count
            // check.
            if (tvBases.SelectedNode == tvBases.Nodes[0])
            {
                CurrentlySelectedBase = 0;
                CurrentNoteId = 0;
            }
            showNotesOnList(CurrentlySelectedBase, CurrentNoteId, noteListBox);
        }

        private void tvBases_DragDrop(object sender, DragEventArgs e)
        {
           
        }
        
        private void tvBases_DragOver(object sender, DragEventArgs e)
        {
        }
       
        /// <summary>
        /// Shows the selected note read-only in a NoteElementForm set up by InitPreview. With
        /// several items selected, only SelectedItem is shown.
        /// </summary>
        private void previewButton_Click(object sender, EventArgs e)
        {
            int selectedNoteId = 0;
            byte[] pictureData = null;
            String textRtf = "";



            if (noteListBox.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the note");
                return;
            }
            selectedNoteId = ((IDListItem)((DevExpress.XtraEditors.Controls.ImageListBoxItem)noteListBox.SelectedItem).Value).Id;
            // BACKGROUNDCOLOR holds Color.ToArgb output; a stored 0 leaves the box's own color, so
            // transparent black is never applied, while -1 becomes opaque white.
            int selectedNoteBackgroundId = MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSNOTES WHERE ID='" + selectedNoteId + "'");

            if (selectedNoteId > 0)
            {
                pictureData = MemoBase.LoadPicture("PSNOTES", selectedNoteId, "NOTEDATA");
                var encoding = new System.Text.UTF8Encoding();
                // NOTEDATA holds the RTF text as UTF-8 bytes, the same encoding the save paths in
                // this form use.
                textRtf = encoding.GetString(pictureData);

            }
            NoteElementForm frm = new NoteElementForm();
            frm.InitPreview();
            if (selectedNoteBackgroundId != 0)
            {
                frm.extendedRichTextBox.BackColor = Color.FromArgb(selectedNoteBackgroundId);
            }
            frm.extendedRichTextBox.Rtf = textRtf;
            frm.ShowDialog();

        }

        /// <summary>
        /// Returns how many PSINFOELEMENTS rows reference the note, as read by
        /// MemoBase.ExecuteNonQueryAndGetInt.
        /// </summary>
        private int getCountNotesInExercises(int noteId)
        {
            int count = 0;

            string sqlx = "SELECT COUNT(ID) NOTESCOUNT FROM PSINFOELEMENTS WHERE NOTEID='" + noteId + "'";
            count = MemoBase.ExecuteNonQueryAndGetInt(sqlx);
            return count;
        }
        
        
        private void btnImport_Click(object sender, EventArgs e)
        {
           
        }

       
        /// <summary>
        /// Reads the tree's current node and also overwrites CurrentlySelectedBase. Unlike
        /// tvBases_AfterSelect, a folder node maps to 0 (all notes) rather than -1, and the root
        /// node gets no special case.
        /// </summary>
        private int getSelectedBaseId()
        {
            CurrentlySelectedBase = 0;
            if (tvBases.SelectedNode != null)
            {
                CurrentlySelectedBase = ((BaseTreeNode)tvBases.SelectedNode).BaseId;
            }
            if (CurrentlySelectedBase > 0 && tvBases.SelectedNode.ImageIndex == (int)ImageIndexType.Folder)
            {
                CurrentlySelectedBase = 0;
            }
            return CurrentlySelectedBase;

        }

        private void notesListTreeView_MouseDown(object sender, MouseEventArgs e)
        {
        }




        /// <summary>
        /// Selects the node under the pointer for any mouse button, so a right-click also moves the
        /// selection and raises AfterSelect.
        /// </summary>
        private void tvBases_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode clickNode = tvBases.GetNodeAt(e.X, e.Y);

            if (clickNode != null)
            {
                tvBases.SelectedNode = clickNode;
            }

        }

        /// <summary>
        /// okButton carries DialogResult.OK, so the form closes after this handler unless it sets
        /// DialogResult back to None, which it does when nothing is selected and Cancel is still
        /// shown.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
           
            if (!hideCancelButton)
            {
                if (noteListBox.SelectedItem == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the item");
                    this.DialogResult = DialogResult.None;
                    return;
                }

            }

        }

        /// <summary>
        /// Deletes every selected note after a confirmation whose wording depends on the count and
        /// on whether any selected item carries image 2 (used). For example, three selected items
        /// with one marked used give the warning that some notes are used in exercises.
        /// </summary>
        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            if (noteListBox.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the snote");
                return;
            }

            int selectedItemsCount = noteListBox.SelectedItems.Count;
            bool inExercisesExists = false;

            foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in noteListBox.SelectedItems)
            {
                if (item.ImageIndex == 2)
                {
                    inExercisesExists = true;
                    break;
                }
            }
            string msg ="";
            if (selectedItemsCount == 1)
            {
                
                    if (!inExercisesExists)
                    {
                        msg = "Do you really want to remove selected note ?";
                    }
                    else
                    {
                        msg = "Do you really want to remove selected note ? This note is used in exercises !";
                    }
                
                
            }
            else
            {
                if (!inExercisesExists)
                {
                    msg = "Do you really want to remove selected notes ?";
                }
                else
                {
                    msg = "Do you really want to remove selected notes ? Some of selected notes are used in exercises !";
                }
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                    // The list is not changed until the loop ends, so iterating SelectedItems
                    // while deleting rows is stable.
                    foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem item in noteListBox.SelectedItems)
                    {
                        deleteNoteFromBase(((IDListItem)item.Value).Id);
                    }
                    CurrentlySelectedBase = getSelectedBaseId();
                    // Reloads with locateId 0, so the first remaining note becomes selected; with
                    // a folder node selected, getSelectedBaseId gives 0 and all notes are listed.
                    showNotesOnList(CurrentlySelectedBase, 0, noteListBox);
                    RefreshExercises = true;
            }



        }

        /// <summary>
        /// First detaches the note by setting NOTEID to '0' in every info element that references
        /// it, then deletes the note row.
        /// </summary>
        private void deleteNoteFromBase(int noteId)
        {
            String sql = "";

            sql = "UPDATE PSINFOELEMENTS SET NOTEID='0' WHERE NOTEID='" + noteId + "'";
            MemoBase.ExecuteNonQuery(sql);

            sql = "DELETE FROM PSNOTES WHERE ID='" + noteId + "'";
            MemoBase.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Opens the selected note in an editable NoteElementForm preloaded with its name, color
        /// and RTF. On OK it writes the name and color in one UPDATE and the body through
        /// UpdatePicture, then reloads the list with this note selected.
        /// </summary>
        private void btnChangeName_Click(object sender, EventArgs e)
        {
            int selectedNoteId = 0;
            String noteName = "";
            byte[] pictureData = null;
            String textRtf = "";



            if (noteListBox.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the note");
                return;
            }
            selectedNoteId = ((IDListItem)((DevExpress.XtraEditors.Controls.ImageListBoxItem)noteListBox.SelectedItem).Value).Id;


            noteName = MemoBase.ExecuteNonQueryAndGetString("SELECT NOTENAME FROM PSNOTES WHERE ID='" + selectedNoteId + "'");
            int selectedNoteBackgroundId = MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSNOTES WHERE ID='" + selectedNoteId + "'");
            if (selectedNoteId > 0)
            {
                pictureData = MemoBase.LoadPicture("PSNOTES", selectedNoteId, "NOTEDATA");
                var encoding = new System.Text.UTF8Encoding();
                textRtf = encoding.GetString(pictureData);

            }
            NoteElementForm frm = new NoteElementForm();
            frm.Init(false);
            frm.noteNameTextEdit.Text = noteName;
            if (selectedNoteBackgroundId != 0)
            {
                frm.extendedRichTextBox.BackColor = Color.FromArgb(selectedNoteBackgroundId);
            }
            frm.extendedRichTextBox.Rtf = textRtf;
            

            if (frm.ShowDialog() == DialogResult.OK)
            {
                noteName = frm.noteNameTextEdit.Text;
                // String.ToString(IFormatProvider) returns the same string; the RTF text is taken
                // unchanged.
                String textRtf2 = frm.extendedRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture);
                int backgroundColor = frm.extendedRichTextBox.BackColor.ToArgb();
                // Single quotes in the name are doubled for the SQL literal, so O'Neil is stored
                // from O''Neil. The color is written on every save, even when unchanged.
                MemoBase.ExecuteNonQuery("UPDATE PSNOTES SET NOTENAME='" + noteName.Replace("'", "''") + "',BACKGROUNDCOLOR='" + backgroundColor + "' WHERE ID='" + selectedNoteId + "'");
                var encoding = new System.Text.UTF8Encoding();
                byte[] data = encoding.GetBytes(textRtf2);

                MemoBase.UpdatePicture("PSNOTES", selectedNoteId, "NOTEDATA", data);
                // Reloads with the current filter; when that filter is -1 (a folder node), the
                // list comes back empty.
                showNotesOnList(CurrentlySelectedBase, selectedNoteId, noteListBox);
            }
        }

        /// <summary>
        /// Creates a note from an empty editor. The row is inserted first to obtain its id, and the
        /// body is then stored under that id.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            NoteElementForm frm = new NoteElementForm();
            frm.Init(false);

            String noteName = "";
            String textRtf = "";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                
                noteName = frm.noteNameTextEdit.Text;
                textRtf = frm.extendedRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture);

                int newNoteId = 0;
                newNoteId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSNOTES(USERID,NOTENAME,BACKGROUNDCOLOR) VALUES('" + ProgramParameters.LoggedUserId + "','" + noteName.Replace("'", "''") + "','" + frm.extendedRichTextBox.BackColor.ToArgb() + "')");
                var encoding = new System.Text.UTF8Encoding();
                byte[] data = encoding.GetBytes(textRtf);
                MemoBase.UpdatePicture("PSNOTES", newNoteId, "NOTEDATA", data);
                this.CurrentNoteId = newNoteId;
                // Reloads with base 0 whatever the tree shows, because a new note has no info
                // element yet and would be missing from a base-filtered list.
                showNotesOnList(0, newNoteId, noteListBox);
            }
         
        }

        /// <summary>
        /// Enables Preview only for an item with a positive id; when the selection becomes null,
        /// the button keeps its state.
        /// </summary>
        private void noteListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (noteListBox.SelectedItem != null)
            {
                int selectedNoteId = 0;
                selectedNoteId = ((IDListItem)((DevExpress.XtraEditors.Controls.ImageListBoxItem)noteListBox.SelectedItem).Value).Id;
                if (selectedNoteId > 0)
                {
                    previewButton.Enabled = true;
                }
                else
                {
                    previewButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Imports a .txt file as plain text or a .rtf file as rich text into an editor, lets the
        /// user adjust it, and on OK stores it as a new note named after the file.
        /// </summary>
        private void btnImport_Click_1(object sender, EventArgs e)
        {
            // The patterns *txt and *rtf also match names without a dot, such as mytxt; for such a
            // file, neither extension test below matches, nothing is loaded and the editor opens
            // empty.
            openFileDialog.Filter = "Text files (*txt;*rtf)|*txt;*rtf";
            openFileDialog.Title = "Open file";
            openFileDialog.FileName = "";
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = false;
            // The dialog starts in the user's documents folder only the first time; after a
            // successful load, it reopens in the folder of the last file.
            if (openFileDialog.InitialDirectory.Trim().Length == 0)
                openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var res = openFileDialog.ShowDialog();
            bool flag = false;
            if (res == DialogResult.OK)
            {
                flag = true;
            }



            if (!flag)
                return;
            String pathFileName = openFileDialog.FileName;
            var fileName = Path.GetFileNameWithoutExtension(pathFileName);
            var fileExtension = Path.GetExtension(pathFileName);

            NoteElementForm frm = new NoteElementForm();
            try
            {
                if (string.Equals(fileExtension, ".txt", StringComparison.OrdinalIgnoreCase))
                {
                    frm.extendedRichTextBox.LoadFile(pathFileName, RichTextBoxStreamType.PlainText);
                }
                if (string.Equals(fileExtension, ".rtf", StringComparison.OrdinalIgnoreCase))
                {
                    frm.extendedRichTextBox.LoadFile(pathFileName, RichTextBoxStreamType.RichText);
                }
                frm.noteNameTextEdit.Text = fileName;
                openFileDialog.InitialDirectory = Path.GetDirectoryName(pathFileName);
            }
            catch (Exception)
            {
                // Any load error is replaced by a FileLoadException with no message or inner
                // exception, so the caller sees only that type.
                throw new FileLoadException();
            }
            frm.Init(false);
            String textRtf = "";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited name from the form replaces the file name as the note name.
                fileName = frm.noteNameTextEdit.Text;
                textRtf = frm.extendedRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture);

                int newNoteId = 0;
                newNoteId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSNOTES(USERID,NOTENAME,BACKGROUNDCOLOR) VALUES('" + ProgramParameters.LoggedUserId + "','" + fileName.Replace("'", "''") + "','" + frm.extendedRichTextBox.BackColor.ToArgb() + "')");
                var encoding = new System.Text.UTF8Encoding();
                byte[] data = encoding.GetBytes(textRtf);
                MemoBase.UpdatePicture("PSNOTES", newNoteId, "NOTEDATA", data);
                this.CurrentNoteId = newNoteId;
                // Unlike the add button, this rebuilds the whole tree and list through Init with
                // base 0 and selects the new note.
                Init(0, newNoteId);
            }

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Exports the selected note to a file named by the user. A NoteElementForm that is never
        /// shown serves only as a converter: its box gets the stored RTF and then writes it out as
        /// plain text for .txt or as RTF for .rtf.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            String noteName = "";
            int noteId = 0;


            if (noteListBox.SelectedItem == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You have to select the note");
                return;
            }


            // Same first-time default as in the import handler; after a successful save, the
            // dialog reopens in the last folder used.
            if (saveFileDialog.InitialDirectory.Trim().Length == 0)
                saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            noteId = ((IDListItem)((DevExpress.XtraEditors.Controls.ImageListBoxItem)noteListBox.SelectedItem).Value).Id;
            // The suggested file name is the list item's text, not a fresh read of NOTENAME.
            noteName = ((IDListItem)((DevExpress.XtraEditors.Controls.ImageListBoxItem)noteListBox.SelectedItem).Value).Text;
            saveFileDialog.FileName = noteName;
            var resDlg = saveFileDialog.ShowDialog();
            if (resDlg == DialogResult.OK)
            {
                byte[] pictureData2 = null;
                String textRtf2 = "";

                int selectedNoteBackgroundId = MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSNOTES WHERE ID='" + noteId + "'");
                if (noteId > 0)
                {
                    pictureData2 = MemoBase.LoadPicture("PSNOTES", noteId, "NOTEDATA");
                    var encoding = new System.Text.UTF8Encoding();
                    textRtf2 = encoding.GetString(pictureData2);

                }
                NoteElementForm frm = new NoteElementForm();
                if (selectedNoteBackgroundId != 0)
                {
                    frm.extendedRichTextBox.BackColor = Color.FromArgb(selectedNoteBackgroundId);
                }
                frm.extendedRichTextBox.Rtf = textRtf2;


                var fileName = saveFileDialog.FileName;


                // An extension other than .txt or .rtf matches neither branch, so no file is
                // written.
                var fileExtension = Path.GetExtension(fileName);

                try
                {
                    if (string.Equals(fileExtension, ".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        frm.extendedRichTextBox.SaveFile(fileName, RichTextBoxStreamType.PlainText);
                    }
                    if (string.Equals(fileExtension, ".rtf", StringComparison.OrdinalIgnoreCase))
                    {
                        frm.extendedRichTextBox.SaveFile(fileName, RichTextBoxStreamType.RichText);
                    }
                    saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                }
                catch (Exception)
                {
                    // As in the import handler, a write error is rethrown as a bare
                    // FileLoadException.
                    throw new FileLoadException();
                }
            }
        }

        /// <summary>
        /// F1 on the form passes the topic key "managernote" to MyUtilities.showHelp.
        /// </summary>
        private void NoteManagerForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("managernote");
        }

        
    }
}
