namespace MyApplication
{
    partial class KeyGeneratorForm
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
            this.identifierLabel = new DevExpress.XtraEditors.LabelControl();
            this.identifierSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.keyLabel = new DevExpress.XtraEditors.LabelControl();
            this.keyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.messageLabel = new DevExpress.XtraEditors.LabelControl();
            this.generateButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.identifierSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // identifierLabel
            // 
            this.identifierLabel.Location = new System.Drawing.Point(12, 15);
            this.identifierLabel.Name = "identifierLabel";
            this.identifierLabel.Size = new System.Drawing.Size(90, 13);
            this.identifierLabel.Text = "Course identifier :";
            // 
            // identifierSpinEdit
            // 
            this.identifierSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.identifierSpinEdit.Location = new System.Drawing.Point(110, 12);
            this.identifierSpinEdit.Name = "identifierSpinEdit";
            this.identifierSpinEdit.Properties.IsFloatValue = false;
            this.identifierSpinEdit.Size = new System.Drawing.Size(87, 20);
            this.identifierSpinEdit.TabIndex = 0;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 41);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(90, 13);
            this.nameLabel.Text = "Buyer's name :";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(110, 38);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(202, 20);
            this.nameTextEdit.TabIndex = 1;
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new System.Drawing.Point(12, 67);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(90, 13);
            this.keyLabel.Text = "Key :";
            // 
            // keyTextEdit
            // 
            this.keyTextEdit.Location = new System.Drawing.Point(110, 64);
            this.keyTextEdit.Name = "keyTextEdit";
            this.keyTextEdit.Properties.ReadOnly = true;
            this.keyTextEdit.Size = new System.Drawing.Size(202, 20);
            this.keyTextEdit.TabIndex = 4;
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(12, 94);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(300, 13);
            this.messageLabel.Text = "";
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(156, 116);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(75, 26);
            this.generateButton.TabIndex = 2;
            this.generateButton.Text = "Generate";
            this.generateButton.Click += new System.EventHandler(this.generateButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(237, 116);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 26);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            // 
            // KeyGeneratorForm
            // 
            this.AcceptButton = this.generateButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(324, 152);
            this.Controls.Add(this.identifierLabel);
            this.Controls.Add(this.identifierSpinEdit);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextEdit);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextEdit);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.generateButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyGeneratorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Key generator";
            this.Shown += new System.EventHandler(this.KeyGeneratorForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.identifierSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl identifierLabel;
        internal DevExpress.XtraEditors.SpinEdit identifierSpinEdit;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        internal DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl keyLabel;
        internal DevExpress.XtraEditors.TextEdit keyTextEdit;
        internal DevExpress.XtraEditors.LabelControl messageLabel;
        internal DevExpress.XtraEditors.SimpleButton generateButton;
        internal DevExpress.XtraEditors.SimpleButton closeButton;
    }
}
