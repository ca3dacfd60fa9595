namespace MyApplication
{
    partial class PlayerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.playButton = new DevExpress.XtraEditors.SimpleButton();
            this.pauseButton = new DevExpress.XtraEditors.SimpleButton();
            this.stopButton = new DevExpress.XtraEditors.SimpleButton();
            this.positionProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.positionTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.positionProgressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // playButton
            // 
            this.playButton.Image = global::MyApplication.Properties.Resources.player_play;
            this.playButton.Location = new System.Drawing.Point(12, 12);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(75, 28);
            this.playButton.TabIndex = 0;
            this.playButton.Text = "Play";
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.Location = new System.Drawing.Point(93, 12);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(75, 28);
            this.pauseButton.TabIndex = 1;
            this.pauseButton.Text = "Pause";
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Image = global::MyApplication.Properties.Resources.player_stop1;
            this.stopButton.Location = new System.Drawing.Point(174, 12);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 28);
            this.stopButton.TabIndex = 2;
            this.stopButton.Text = "Stop";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // positionProgressBar
            // 
            this.positionProgressBar.Location = new System.Drawing.Point(12, 50);
            this.positionProgressBar.Name = "positionProgressBar";
            this.positionProgressBar.Size = new System.Drawing.Size(318, 16);
            this.positionProgressBar.TabIndex = 3;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(255, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 28);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "Close";
            // 
            // positionTimer
            // 
            this.positionTimer.Interval = 250;
            this.positionTimer.Tick += new System.EventHandler(this.positionTimer_Tick);
            // 
            // PlayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(342, 78);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.positionProgressBar);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.pauseButton);
            this.Controls.Add(this.playButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlayerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Player";
            ((System.ComponentModel.ISupportInitialize)(this.positionProgressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton playButton;
        private DevExpress.XtraEditors.SimpleButton pauseButton;
        private DevExpress.XtraEditors.SimpleButton stopButton;
        private DevExpress.XtraEditors.ProgressBarControl positionProgressBar;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private System.Windows.Forms.Timer positionTimer;
    }
}
