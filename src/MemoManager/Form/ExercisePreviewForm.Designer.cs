namespace MyApplication
{
    partial class ExercisePreviewForm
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
            this.workSpaceScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.answerButton = new DevExpress.XtraEditors.SimpleButton();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // workSpaceScrollableControl
            // 
            this.workSpaceScrollableControl.BackColor = System.Drawing.Color.White;
            this.workSpaceScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workSpaceScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.workSpaceScrollableControl.Name = "workSpaceScrollableControl";
            this.workSpaceScrollableControl.Size = new System.Drawing.Size(800, 560);
            this.workSpaceScrollableControl.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.nameLabel);
            this.bottomPanel.Controls.Add(this.closeButton);
            this.bottomPanel.Controls.Add(this.answerButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 560);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(800, 40);
            this.bottomPanel.TabIndex = 1;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(8, 14);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "";
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.closeButton.Location = new System.Drawing.Point(715, 5);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(77, 30);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            // 
            // answerButton
            // 
            this.answerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.answerButton.Location = new System.Drawing.Point(632, 5);
            this.answerButton.Name = "answerButton";
            this.answerButton.Size = new System.Drawing.Size(77, 30);
            this.answerButton.TabIndex = 1;
            this.answerButton.Text = "Answer";
            this.answerButton.Click += new System.EventHandler(this.answerButton_Click);
            // 
            // ExercisePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.workSpaceScrollableControl);
            this.Controls.Add(this.bottomPanel);
            this.MinimizeBox = false;
            this.Name = "ExercisePreviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preview";
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal DevExpress.XtraEditors.XtraScrollableControl workSpaceScrollableControl;
        private System.Windows.Forms.Panel bottomPanel;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        internal DevExpress.XtraEditors.SimpleButton answerButton;
    }
}
