namespace MyApplication
{
    partial class ConfirmationForm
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
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.newPasswordLabel = new DevExpress.XtraEditors.LabelControl();
            this.newPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.confirmLabel = new DevExpress.XtraEditors.LabelControl();
            this.confirmTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 15);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(90, 13);
            this.passwordLabel.TabIndex = 6;
            this.passwordLabel.Text = "Password :";
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.Location = new System.Drawing.Point(110, 12);
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.PasswordChar = '*';
            this.passwordTextEdit.Size = new System.Drawing.Size(190, 20);
            this.passwordTextEdit.TabIndex = 0;
            // 
            // newPasswordLabel
            // 
            this.newPasswordLabel.Location = new System.Drawing.Point(12, 41);
            this.newPasswordLabel.Name = "newPasswordLabel";
            this.newPasswordLabel.Size = new System.Drawing.Size(90, 13);
            this.newPasswordLabel.TabIndex = 7;
            this.newPasswordLabel.Text = "New password :";
            // 
            // newPasswordTextEdit
            // 
            this.newPasswordTextEdit.Location = new System.Drawing.Point(110, 38);
            this.newPasswordTextEdit.Name = "newPasswordTextEdit";
            this.newPasswordTextEdit.Properties.PasswordChar = '*';
            this.newPasswordTextEdit.Size = new System.Drawing.Size(190, 20);
            this.newPasswordTextEdit.TabIndex = 1;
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
            // ConfirmationForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(312, 152);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextEdit);
            this.Controls.Add(this.newPasswordLabel);
            this.Controls.Add(this.newPasswordTextEdit);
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
            this.Name = "ConfirmationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirmation";
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newPasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl passwordLabel;
        internal DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.LabelControl newPasswordLabel;
        internal DevExpress.XtraEditors.TextEdit newPasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl confirmLabel;
        internal DevExpress.XtraEditors.TextEdit confirmTextEdit;
        internal DevExpress.XtraEditors.LabelControl messageLabel;
        internal DevExpress.XtraEditors.SimpleButton okButton;
        internal DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
