/*
 * Holds the logic of a DevExpress dialog that edits a sound element. The dialog holds the chosen
 * sound's id, its read-only name, a hint, and two "show" and two "play automatically" check boxes
 * for Query and Answer mode. Init loads the name of the given sound, and the Load button lets the
 * user pick another sound from SoundManagerForm. A play box can stay checked only while the
 * matching show box is checked; Init and the EditValueChanged handlers keep that rule.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace MyApplication
{
	/// <summary>
	/// Summary description for PlayElementForm.
	/// </summary>
	public partial class PlayElementForm : DevExpress.XtraEditors.XtraForm
	{
		public PlayElementForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// A soundId of zero or less means no sound, and the name box is left empty without a
        /// database lookup.
        /// </summary>
        public void Init(int soundId)
        {
            CurrentSoundId = soundId;

            string soundName = "";
            if ( CurrentSoundId > 0)
                soundName = MemoBase.ExecuteNonQueryAndGetString("SELECT SOUNDNAME FROM PSSOUNDS WHERE ID='" + CurrentSoundId + "'");

            soundNameTextEdit.Text = soundName;

            // EditValueChanged fires only on a change, so here the play rule is applied to
            // whatever the show boxes hold when Init runs.
            if (!queryModeCheckEdit.Checked)
            {
                playInQueryModeCheckEdit.Checked = false;
                playInQueryModeCheckEdit.Enabled = false;
            }

            if (!answerModeCheckEdit.Checked)
            {
                playInAnswerModeCheckEdit.Checked = false;
                playInAnswerModeCheckEdit.Enabled = false;
            }
        }

        public int CurrentSoundId { get; set; }
                
        private void loadImageButton_Click(object sender, EventArgs e)
        {
            SoundManagerForm soundManagerForm = new SoundManagerForm();
            soundManagerForm.Init(ProgramParameters.CurrentBaseId, CurrentSoundId);
            // The id, the name and the preview element change only when the user confirms with OK
            // and a list item is selected; otherwise the current sound stays.
            if (soundManagerForm.ShowDialog() == DialogResult.OK)
            {
                if ( soundManagerForm.soundListBox.SelectedItem != null)
                {
                    CurrentSoundId = ( (soundManagerForm.soundListBox.SelectedItem as ImageListBoxItem).Value as IDListItem).Id;
                    soundNameTextEdit.Text = ( (soundManagerForm.soundListBox.SelectedItem as ImageListBoxItem).Value as IDListItem).Text;
                    playElement.SoundId = CurrentSoundId;
                }
            }

            // mozi felszabaditasa
            ProgramParameters.myPlayer.RemoveCurrentFile();
        }

        private void queryModeCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Unchecking a show box clears and disables its play box; checking it again only
        /// re-enables the play box and leaves it unchecked.
        /// </summary>
        private void queryModeCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!queryModeCheckEdit.Checked)
            {
                playInQueryModeCheckEdit.Checked = false;
                playInQueryModeCheckEdit.Enabled = false;
            }
            else
            {
                playInQueryModeCheckEdit.Enabled = true;
            }
        }

        private void answerModeCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!answerModeCheckEdit.Checked)
            {
                playInAnswerModeCheckEdit.Checked = false;
                playInAnswerModeCheckEdit.Enabled = false;
            }
            else
            {
                playInAnswerModeCheckEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Raised when the user asks for help, for example with F1, and opens the help topic
        /// "elementsound".
        /// </summary>
        void PlayElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementsound");
        }
    }
}
