namespace MyApplication
{
    partial class NewUserForm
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
            this.userLabel = new DevExpress.XtraEditors.LabelControl();
            this.userTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.confirmLabel = new DevExpress.XtraEditors.LabelControl();
            this.confirmTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // userLabel
            // 
            this.userLabel.Location = new System.Drawing.Point(12, 15);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(55, 13);
            this.userLabel.TabIndex = 6;
            this.userLabel.Text = "User name :";
            // 
            // userTextEdit
            // 
            this.userTextEdit.Location = new System.Drawing.Point(110, 12);
            this.userTextEdit.Name = "userTextEdit";
            this.userTextEdit.Size = new System.Drawing.Size(190, 20);
            this.userTextEdit.TabIndex = 0;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 41);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(50, 13);
            this.passwordLabel.TabIndex = 7;
            this.passwordLabel.Text = "Password :";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(110, 38);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Size = new System.Drawing.Size(190, 20);
            this.passwordTextEdit.TabIndex = 1;
            // 
            // confirmLabel
            // 
            this.confirmLabel.Location = new System.Drawing.Point(12, 67);
            this.confirmLabel.Name = "confirmLabel";
            this.confirmLabel.Size = new System.Drawing.Size(90, 13);
            this.confirmLabel.TabIndex = 8;
            this.confirmLabel.Text = "Confirm password :";
            // 
            // confirmTextEdit
            // 
            this.confirmTextEdit.Location = new System.Drawing.Point(110, 64);
            this.confirmTextEdit.Name = "confirmTextEdit";
            this.confirmTextEdit.Properties.PasswordChar = '*';
            this.confirmTextEdit.Size = new System.Drawing.Size(190, 20);
            this.confirmTextEdit.TabIndex = 2;
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 94);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(280, 13);
            this.messageLabel.TabIndex = 5;
            this.messageLabel.Text = "";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(146, 116);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(225, 116);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 26);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // NewUserForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(312, 152);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.userTextEdit);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.confirmLabel);
            this.Controls.Add(this.confirmTextEdit);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewUserForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New user";
            ((System.ComponentModel.ISupportInitialize)(this.userTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal DevExpress.XtraEditors.LabelControl userLabel;
        public DevExpress.XtraEditors.TextEdit userTextEdit;
        internal DevExpress.XtraEditors.LabelControl passwordLabel;
        internal DevExpress.XtraEditors.TextEdit passwordTextEdit;
        internal DevExpress.XtraEditors.LabelControl confirmLabel;
        internal DevExpress.XtraEditors.TextEdit confirmTextEdit;
        internal DevExpress.XtraEditors.LabelControl messageLabel;
        internal DevExpress.XtraEditors.SimpleButton okButton;
        internal DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
