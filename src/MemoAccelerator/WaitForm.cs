using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Waiting indicator shown by MyUtilities.ShowWaitingIndicator on its own thread;
    /// closes itself once ProgramParameters.ShowWaitingForm turns false.
    /// </summary>
    public class WaitForm : XtraForm
    {
        internal Label messageLabel;
        private Timer closeTimer;

        public WaitForm()
        {
            this.messageLabel = new Label();
            this.closeTimer = new Timer();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // closeTimer
            // 
            this.closeTimer.Interval = 100;
            this.closeTimer.Tick += new EventHandler(closeTimer_Tick);
            // 
            // WaitForm
            // 
            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.messageLabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "WaitForm";
            this.Text = ProgramInfo.getName();
            this.Shown += new EventHandler(WaitForm_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts watching ProgramParameters.ShowWaitingForm.
        /// </summary>
        internal void Init()
        {
            closeTimer.Start();
        }

        private void WaitForm_Shown(object sender, EventArgs e)
        {
            // the handle exists now, so ShowWaitingIndicator may BeginInvoke on this form
            MyUtilities.waitFormInitialized = true;
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            if (!ProgramParameters.ShowWaitingForm)
            {
                closeTimer.Stop();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
