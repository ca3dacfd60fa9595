namespace MyApplication
{
    partial class UsersManagerForm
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
            this.usersLabel = new DevExpress.XtraEditors.LabelControl();
            this.usersListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.renameButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.usersListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // usersLabel
            // 
            this.usersLabel.Location = new System.Drawing.Point(12, 9);
            this.usersLabel.Name = "usersLabel";
            this.usersLabel.Text = "Users:";
            // 
            // usersListBox
            // 
            this.usersListBox.Location = new System.Drawing.Point(12, 27);
            this.usersListBox.Name = "usersListBox";
            this.usersListBox.Size = new System.Drawing.Size(260, 200);
            this.usersListBox.TabIndex = 0;
            // 
            // renameButton
            // 
            this.renameButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.renameButton.Location = new System.Drawing.Point(12, 235);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(34, 30);
            this.renameButton.TabIndex = 1;
            this.renameButton.ToolTip = "Change the name of the selected user.";
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(207, 235);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Ok";
            // 
            // UsersManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(284, 274);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.renameButton);
            this.Controls.Add(this.usersListBox);
            this.Controls.Add(this.usersLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsersManagerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Users";
            ((System.ComponentModel.ISupportInitialize)(this.usersListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl usersLabel;
        private DevExpress.XtraEditors.ListBoxControl usersListBox;
        private DevExpress.XtraEditors.SimpleButton renameButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
