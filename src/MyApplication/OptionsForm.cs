/*
 * The options dialog: the designer binds the hint, sound and exit check boxes to the saved
 * application settings, while Init copies the live ProgramParameters values back into the
 * controls. The change handlers then push each edit into ProgramParameters or the main form at
 * once. The sound check box also enables or disables the media player combo box. Debug builds
 * reveal three hidden maintenance labels when the form loads.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace MyApplication
{
    public partial class OptionsForm : DevExpress.XtraEditors.XtraForm
    {

        public OptionsForm()
        {
            InitializeComponent();
        }


        // methods
        internal void Init()
        {
            // Setting Checked raises CheckedChanged when the value differs, so this also reaches
            // the main form's tooltip controller through showHintsCheckEdit_CheckedChanged.
            if (ProgramParameters.ShowHints == true)
            {
                this.showHintsCheckEdit.Checked = true;
            }
            else
            {
                this.showHintsCheckEdit.Checked = false;
            }

            // Only the Windows Media Player case selects an item; for any other player the combo
            // box keeps whatever value the designer gave it.
            if (ProgramParameters.CurrentlyActivePlayer == CurrentPlayer.WindowsMediaPlayer)
            {
                this.mediaPlayerComboBox.SelectedIndex = 0;
            }

            // The combo box is usable only while sounds are on, the same rule
            // playSoundsCheckEdit_CheckedChanged keeps.
            if (ProgramParameters.PlaySounds == true)
            {
                this.playSoundsCheckEdit.Checked = true;
                this.mediaPlayerComboBox.Enabled = true;
            }
            else
            {
                this.playSoundsCheckEdit.Checked = false;
                this.mediaPlayerComboBox.Enabled = false;
            }
        }


        /// <summary>
        /// Calls to this method are left out of builds where DEBUG is not defined, so the three
        /// labels stay hidden there.
        /// </summary>
        [Conditional("DEBUG")]
        private void callOnlyInDebugMode()
        {
            this.toGlobalTemplateLabel.Visible = true;
            this.fromGlobalTemplateLabel.Visible = true;
            this.clearBaseLabel.Visible = true;
        }


        private void optionsForm_Load(object sender, EventArgs e)
        {
            callOnlyInDebugMode();
        }

        private void checkIntegrityButton_Click(object sender, EventArgs e)
        {
            CheckIntegrityForm f = new CheckIntegrityForm();
            f.ShowDialog();
        }

        private void showHintsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (ProgramParameters.MainFormPointer != null)
            {
                // The main form's controller is switched directly, so hints turn on or off at
                // once; the null check covers the case where no main form is set.
                ProgramParameters.MainFormPointer.defaultToolTipController.DefaultController.Active =
                    this.showHintsCheckEdit.Checked;
            }
        }

        private void playSoundsCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the sound choice straight to ProgramParameters, not waiting for the dialog to
            // close.
            ProgramParameters.PlaySounds = this.playSoundsCheckEdit.Checked;

            if (this.playSoundsCheckEdit.Checked == true)
            {
                this.mediaPlayerComboBox.Enabled = true;
            }
            else
            {
                this.mediaPlayerComboBox.Enabled = false;
            }
        }

        private void mediaPlayerComboBox_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // Index 0 sets Windows Media Player; index 1 ("DirectX") changes nothing here. A
            // cleared selection (-1) is reset to 0, which raises this event again and so sets the
            // player.
            if (mediaPlayerComboBox.SelectedIndex == 0)
            {
                ProgramParameters.CurrentlyActivePlayer = CurrentPlayer.WindowsMediaPlayer;
            }

            if (mediaPlayerComboBox.SelectedIndex == -1)
            {
                mediaPlayerComboBox.SelectedIndex = 0;
            }
        }

        private void restoreDefaultSettingsButton_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you really want to restore default settings ?",
                "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Properties.Settings.Default.Reset();
            }
        }

        /// <summary>
        /// Clicking already closes the dialog through the button's DialogResult of OK, so this
        /// handler has no work to do.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
        }

        private void toGlobalTemplateLabel_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Copy to global temp. ?",
                "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GlobalTemplate.CopyToGlobalTemplate();
            }
        }

        private void fromGlobalTemplateLabel_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Load from global temp. ?",
                "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The restore is scoped to the logged-in user's id.
                GlobalTemplate.RestoreFromGlobalTemplate(ProgramParameters.LoggedUserId);
            }
        }

        private void OptionsForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("options");
        }

        private void clearBaseLabel_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Clear base ?",
                "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Order matters: clear the base, flag the shutdown, close this dialog with OK,
                // then close the main form.
                ProgramParameters.clearBase();

                ProgramParameters.shutdownApplication = true;

                this.DialogResult = DialogResult.OK;

                ProgramParameters.MainFormPointer.Close();
            }
        }

    





    }
}
