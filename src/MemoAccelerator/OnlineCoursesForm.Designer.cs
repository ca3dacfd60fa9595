namespace MyApplication
{
    partial class OnlineCoursesForm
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
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.coursesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.downloadButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.coursesListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(12, 9);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Text = "No online courses are available.";
            // 
            // coursesListBox
            // 
            this.coursesListBox.Location = new System.Drawing.Point(12, 27);
            this.coursesListBox.Name = "coursesListBox";
            this.coursesListBox.Size = new System.Drawing.Size(360, 220);
            this.coursesListBox.TabIndex = 0;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.closeButton.Location = new System.Drawing.Point(295, 255);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(77, 30);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            // 
            // downloadButton
            // 
            this.downloadButton.Location = new System.Drawing.Point(212, 255);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(77, 30);
            this.downloadButton.TabIndex = 2;
            this.downloadButton.Text = "Download";
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // OnlineCoursesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(384, 294);
            this.Controls.Add(this.downloadButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.coursesListBox);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnlineCoursesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Online courses";
            this.Load += new System.EventHandler(this.OnlineCoursesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.coursesListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl infoLabel;
        internal DevExpress.XtraEditors.ListBoxControl coursesListBox;
        internal DevExpress.XtraEditors.SimpleButton downloadButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
    }
}
