/*
 * Lists, imports, renames, removes, plays and exports the logged user's sounds (PSSOUNDS). The
 * bases tree chooses which sounds are listed: the root shows all sounds, a course shows the sounds
 * its exercises play, and a folder shows none. Every list refresh goes through showSoundsOnList,
 * which also restores a selection. blockBasesAfterSelect stops the tree's AfterSelect handler
 * while code moves the tree selection. The audio field holds the sound being played, so it can be
 * stopped before another sound plays, before a delete and when the form closes.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    // Manages the user's sounds (PSSOUNDS): lists those of a course or all, imports, renames, removes and plays them.
    public partial class SoundManagerForm : XtraForm
    {
        /// <summary>
        /// Set by HideCancelButton. It also lets OK close the form with no sound selected.
        /// </summary>
        private bool hideCancelButton;
        /// <summary>
        /// True while code changes the tree selection, so that tvBases_AfterSelect does not rebuild
        /// the list in the middle of that change.
        /// </summary>
        private bool blockBasesAfterSelect;
        /// <summary>
        /// Null until the first Play. It stays set afterwards so that Stop, delete and closing can
        /// stop it.
        /// </summary>
        private IAudio audio;

        /// <summary>
        /// 0 means all sounds, a positive value is a course ID, and -1 is a folder, which lists
        /// nothing.
        /// </summary>
        int CurrentlySelectedBase { get; set; }
        int CurrentSoundId { get; set; }

        /// <summary>
        /// Set after a deletion, because play elements in exercises then had their sound cleared.
        /// </summary>
        internal bool RefreshExercises;

        public SoundManagerForm()
        {
            InitializeComponent();
        }

        public void HideCancelButton()
        {
            hideCancelButton = true;
            cancelButton.Visible = false;
        }

        public void Init(int currentlySelectedBase, int currentSoundId)
        {
            CurrentlySelectedBase = currentlySelectedBase;
            CurrentSoundId = currentSoundId;
            BasesTreeView tree = new BasesTreeView(tvBases);
            // The tree is filled and positioned under the block, so the list is built only once,
            // by the call below, with the requested sound selected.
            blockBasesAfterSelect = true;
            tree.initialize();
            tree.setBase(CurrentlySelectedBase);
            blockBasesAfterSelect = false;
            showSoundsOnList(CurrentlySelectedBase, currentSoundId);
        }

        // Sounds used in a course get image 2, sounds no exercise uses get image 3.
        private void showSoundsOnList(int baseId, int locateId)
        {
            soundListBox.Items.Clear();
            // A folder (-1) has no sounds of its own, so the list stays empty.
            if (baseId < 0)
            {
                return;
            }
            string sql;
            if (baseId > 0)
            {
                // SOUNDID is only an alias of ID here, so every row counts as used (image 2). Only
                // sounds played in that course's exercises are listed.
                sql = "SELECT ID,SOUNDNAME,ID AS SOUNDID FROM PSSOUNDS WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ID IN "
                    + "(SELECT SOUNDID FROM PSPLAYELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN "
                    + "(SELECT ID FROM PSEXERCISES WHERE BASEID='" + baseId + "'))) ORDER BY SOUNDNAME";
            }
            else
            {
                // The left join gives a null P.SOUNDID for a sound no play element uses, which is
                // shown with image 3. DISTINCT keeps one row per sound even when several elements
                // play it.
                sql = "SELECT DISTINCT S.ID,S.SOUNDNAME,P.SOUNDID FROM PSSOUNDS AS S LEFT OUTER JOIN PSPLAYELEMENTS AS P ON S.ID = P.SOUNDID WHERE S.USERID='"
                    + ProgramParameters.LoggedUserId + "' ORDER BY S.SOUNDNAME";
            }
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    IDListItem item = new IDListItem(reader.GetInt32(reader.GetOrdinal("ID")), reader.GetString(reader.GetOrdinal("SOUNDNAME")));
                    object used = reader.GetValue(reader.GetOrdinal("SOUNDID"));
                    soundListBox.Items.Add(item, (used != null && !(used is DBNull)) ? 2 : 3);
                }
            }
            foreach (ImageListBoxItem item in soundListBox.Items)
            {
                // A locateId of 0 never matches, so the first item is selected instead.
                if (locateId > 0 && ((IDListItem)item.Value).Id == locateId)
                {
                    soundListBox.SelectedItem = item;
                    return;
                }
            }
            if (soundListBox.Items.Count > 0)
            {
                soundListBox.SelectedItem = soundListBox.Items[0];
            }
        }

        private int selectedSoundId()
        {
            if (soundListBox.SelectedItem == null)
            {
                // 0 stands for no selection. Callers treat it as nothing to act on.
                return 0;
            }
            return ((IDListItem)((ImageListBoxItem)soundListBox.SelectedItem).Value).Id;
        }

        private int getSelectedBaseId()
        {
            int baseId = 0;
            // The root node (Nodes[0]) and an empty selection both mean all sounds (0). A node
            // with the folder image gives -1.
            if (tvBases.SelectedNode != null && tvBases.SelectedNode != tvBases.Nodes[0])
            {
                baseId = ((BaseTreeNode)tvBases.SelectedNode).BaseId;
                if (tvBases.SelectedNode.ImageIndex == BasesTreeView.folderImageIndex)
                {
                    baseId = -1;
                }
            }
            return baseId;
        }

        private void tvBases_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (blockBasesAfterSelect)
            {
                return;
            }
            CurrentlySelectedBase = getSelectedBaseId();
            // The current sound's ID is passed so that it stays selected if it is also listed
            // under the new node.
            showSoundsOnList(CurrentlySelectedBase, selectedSoundId());
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "Sound files (*.wav;*.mp3;*.wma;*.mid)|*.wav;*.mp3;*.wma;*.mid";
            openFileDialog.FileName = "";
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            int soundId = 0;
            foreach (string path in openFileDialog.FileNames)
            {
                // The file is read before the row is inserted. The insert returns the new ID,
                // which UpdatePicture then uses to store the bytes in SOUNDDATA.
                byte[] data = File.ReadAllBytes(path);
                // The name is the file name without its extension. The extension is kept
                // lower-case with its dot, so "Bell.WAV" gives the name "Bell" and the extension
                // ".wav".
                soundId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSSOUNDS(USERID,SOUNDNAME,EXTENSION) VALUES('" + ProgramParameters.LoggedUserId + "','"
                    + Path.GetFileNameWithoutExtension(path).Replace("'", "''") + "','" + Path.GetExtension(path).ToLowerInvariant().Replace("'", "''") + "')");
                MemoBase.UpdatePicture("PSSOUNDS", soundId, "SOUNDDATA", data);
            }
            // a new sound is used by no exercise yet: show all sounds
            CurrentlySelectedBase = 0;
            // The tree is moved to the root under the block, so the list is built once below with
            // the last imported sound selected.
            blockBasesAfterSelect = true;
            tvBases.SelectedNode = tvBases.Nodes[0];
            blockBasesAfterSelect = false;
            showSoundsOnList(0, soundId);
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            int soundId = selectedSoundId();
            if (soundId == 0)
            {
                XtraMessageBox.Show("You have to select the sound");
                return;
            }
            ChangeNameForm changeNameForm = new ChangeNameForm();
            changeNameForm.teName.Text = MemoBase.ExecuteNonQueryAndGetString("SELECT SOUNDNAME FROM PSSOUNDS WHERE ID='" + soundId + "'");
            if (changeNameForm.ShowDialog() == DialogResult.OK)
            {
                // The name from the dialog is stored as typed, with quotes doubled for the SQL
                // literal. The list is rebuilt with the renamed sound kept selected.
                MemoBase.ExecuteNonQuery("UPDATE PSSOUNDS SET SOUNDNAME='" + changeNameForm.teName.Text.Replace("'", "''") + "' WHERE ID='" + soundId + "'");
                showSoundsOnList(CurrentlySelectedBase, soundId);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (soundListBox.SelectedItem == null)
            {
                XtraMessageBox.Show("You have to select the sound");
                return;
            }
            bool used = false;
            foreach (ImageListBoxItem item in soundListBox.SelectedItems)
            {
                // Image 2 marks a sound that is used, so one used sound among the selection adds
                // the warning.
                used |= item.ImageIndex == 2;
            }
            string msg = "Do you really want to remove selected sound(s) ?" + (used ? " Some of them are used in exercises !" : "");
            if (XtraMessageBox.Show(msg, "MemoAccelerator", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Playback is stopped and the player's current file is released before the rows are
            // deleted.
            stopButton_Click(sender, e);
            ProgramParameters.myPlayer.RemoveCurrentFile();
            foreach (ImageListBoxItem item in soundListBox.SelectedItems)
            {
                int soundId = ((IDListItem)item.Value).Id;
                // Play elements that pointed at the sound are set to sound 0 before the sound row
                // is removed.
                MemoBase.ExecuteNonQuery("UPDATE PSPLAYELEMENTS SET SOUNDID='0' WHERE SOUNDID='" + soundId + "'");
                MemoBase.ExecuteNonQuery("DELETE FROM PSSOUNDS WHERE ID='" + soundId + "'");
            }
            RefreshExercises = true;
            // Locating 0 selects the first remaining sound, if there is one.
            showSoundsOnList(CurrentlySelectedBase, 0);
        }

        private void playButton_Click(object sender, EventArgs e)
        {
            int soundId = selectedSoundId();
            if (soundId == 0)
            {
                return;
            }
            // Any sound still playing is stopped first, so only one plays at a time.
            stopButton_Click(sender, e);
            audio = ProgramParameters.myPlayer.getAudioInterface(soundId, null);
            // getAudioInterface can return null, in which case nothing plays.
            if (audio != null)
            {
                audio.PlaySound(0);
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            if (audio != null)
            {
                audio.StopSound();
            }
        }

        // writes each selected sound as name + extension, with a free name where the file exists
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (soundListBox.SelectedItem == null)
            {
                XtraMessageBox.Show("You have to select the sound(s)");
                return;
            }
            folderBrowserDialog.Description = "Select Folder";
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK || !Directory.Exists(folderBrowserDialog.SelectedPath))
            {
                return;
            }
            foreach (ImageListBoxItem item in soundListBox.SelectedItems)
            {
                IDListItem sound = (IDListItem)item.Value;
                string name = sound.Text;
                string extension = MemoBase.ExecuteNonQueryAndGetString("SELECT EXTENSION FROM PSSOUNDS WHERE ID='" + sound.Id + "'");
                // The stored extension includes its dot, so name + extension is a full file name.
                // getNextName is applied until no file of that name exists in the folder.
                while (File.Exists(Path.Combine(folderBrowserDialog.SelectedPath, name + extension)))
                {
                    name = ImageManagerForm.getNextName(name);
                }
                File.WriteAllBytes(Path.Combine(folderBrowserDialog.SelectedPath, name + extension), MemoBase.LoadPicture("PSSOUNDS", sound.Id, "SOUNDDATA"));
            }
        }

        private void SoundManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form by any means stops the sound this form started.
            stopButton_Click(sender, e);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // When Cancel is shown, OK needs a selected sound. When Cancel is hidden, OK always
            // closes.
            if (!hideCancelButton && soundListBox.SelectedItem == null)
            {
                XtraMessageBox.Show("You have to select the sound");
                DialogResult = DialogResult.None;
            }
        }
    }
}
