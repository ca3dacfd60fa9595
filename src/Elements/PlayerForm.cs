/*
 * Controls an IAudio given to Init: its buttons call play, pause and stop, and a timer shows the
 * position as a percentage in a progress bar. A null audio disables all controls.
 */
using System;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // A small player for a play element's sound: play, pause, stop and the position.
    public partial class PlayerForm : XtraForm
    {
        /// <summary>
        /// Null when there is no sound; Init then disables every button and the timer.
        /// </summary>
        private IAudio audio;

        public PlayerForm()
        {
            InitializeComponent();
        }

        public void Init(IAudio currentAudio)
        {
            audio = currentAudio;
            bool hasAudio = audio != null;
            playButton.Enabled = hasAudio;
            pauseButton.Enabled = hasAudio;
            stopButton.Enabled = hasAudio;
            positionTimer.Enabled = hasAudio;
            // Shows the starting position at once rather than waiting for the first timer tick.
            showPosition();
        }

        private void showPosition()
        {
            // Guards the division below; with no audio or a non-positive duration the bar shows 0.
            if (audio == null || audio.Duration <= 0)
            {
                positionProgressBar.Position = 0;
                return;
            }
            // The cast makes the division fractional; a position of 30 with a duration of 120
            // gives 0.25 * 100 = 25.
            positionProgressBar.Position = (int)Math.Round((double)audio.Position / audio.Duration * 100);
        }

        private void playButton_Click(object sender, EventArgs e)
        {
            // Play is skipped while already running, so repeated clicks do not restart the sound.
            if (audio != null && audio.GetState() != StateFlags.Running)
            {
                audio.PlaySound(0);
            }
        }

        private void pauseButton_Click(object sender, EventArgs e)
        {
            if (audio != null && audio.GetState() == StateFlags.Running)
            {
                audio.PauseSound();
            }
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            if (audio != null)
            {
                audio.StopSound();
                // Updates the bar immediately instead of waiting for the next tick.
                showPosition();
            }
        }

        private void positionTimer_Tick(object sender, EventArgs e)
        {
            showPosition();
        }
    }
}
