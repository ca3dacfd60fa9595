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
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameButton = new DevExpress.XtraEditors.SimpleButton();
            this.passwordButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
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
            // addButton
            // 
            this.addButton.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.addButton.Location = new System.Drawing.Point(12, 235);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(34, 30);
            this.addButton.TabIndex = 1;
            this.addButton.ToolTip = "Add a new user.";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // renameButton
            // 
            this.renameButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.renameButton.Location = new System.Drawing.Point(52, 235);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(34, 30);
            this.renameButton.TabIndex = 2;
            this.renameButton.ToolTip = "Change the name of the selected user.";
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // passwordButton
            // 
            this.passwordButton.Image = global::MyApplication.Properties.Resources.k;
            this.passwordButton.Location = new System.Drawing.Point(92, 235);
            this.passwordButton.Name = "passwordButton";
            this.passwordButton.Size = new System.Drawing.Size(34, 30);
            this.passwordButton.TabIndex = 3;
            this.passwordButton.ToolTip = "Change the password of the selected user.";
            this.passwordButton.Click += new System.EventHandler(this.passwordButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.deleteButton.Location = new System.Drawing.Point(132, 235);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(34, 30);
            this.deleteButton.TabIndex = 4;
            this.deleteButton.ToolTip = "Remove the selected user with all the user's courses, folders, templates and library.";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(207, 235);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Ok";
            // 
            // UsersManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(284, 274);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.renameButton);
            this.Controls.Add(this.passwordButton);
            this.Controls.Add(this.deleteButton);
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
        internal DevExpress.XtraEditors.ListBoxControl usersListBox;
        internal DevExpress.XtraEditors.SimpleButton addButton;
        internal DevExpress.XtraEditors.SimpleButton renameButton;
        internal DevExpress.XtraEditors.SimpleButton passwordButton;
        internal DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
