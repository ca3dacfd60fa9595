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
        // the thread-pool thread's own context, taken before the form installs one for its window
        private readonly System.Threading.SynchronizationContext poolContext = System.Threading.SynchronizationContext.Current;

        public WaitForm()
        {
            this.messageLabel = new Label();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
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
        /// Nothing to start: the form watches ProgramParameters.ShowWaitingForm once it is shown.
        /// </summary>
        internal void Init()
        {
        }

        private void WaitForm_Shown(object sender, EventArgs e)
        {
            // Drawn once, then this thread reads no window events until the work is done: Mono's X11 driver shares
            // one event queue between threads, and a read here could take the events a scroll on the program's
            // thread waits for. The handle exists now, so ShowWaitingIndicator may BeginInvoke on this form.
            Refresh();
            MyUtilities.waitFormInitialized = true;
            while (ProgramParameters.ShowWaitingForm) System.Threading.Thread.Sleep(50);
            Close();
            // the pool thread runs other work after this form: it must not post that work to a window loop that has ended
            System.Threading.SynchronizationContext.SetSynchronizationContext(poolContext);
        }
    }
}
