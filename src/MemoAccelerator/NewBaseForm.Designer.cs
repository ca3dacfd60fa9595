namespace MyApplication
{
    partial class NewBaseForm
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
            this.nameLabel = new DevExpress.XtraEditors.LabelControl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.learningGroupLabel = new DevExpress.XtraEditors.LabelControl();
            this.learningGroupSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.descriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.backgroundColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningGroupSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(12, 12);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "Name:";
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(12, 30);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(260, 20);
            this.nameTextEdit.TabIndex = 0;
            // 
            // learningGroupLabel
            // 
            this.learningGroupLabel.Location = new System.Drawing.Point(285, 12);
            this.learningGroupLabel.Name = "learningGroupLabel";
            this.learningGroupLabel.Text = "Learning group:";
            // 
            // learningGroupSpinEdit
            // 
            this.learningGroupSpinEdit.EditValue = new decimal(20);
            this.learningGroupSpinEdit.Location = new System.Drawing.Point(285, 30);
            this.learningGroupSpinEdit.Name = "learningGroupSpinEdit";
            this.learningGroupSpinEdit.Properties.IsFloatValue = false;
            this.learningGroupSpinEdit.Properties.MinValue = new decimal(0);
            this.learningGroupSpinEdit.Properties.MaxValue = new decimal(999);
            this.learningGroupSpinEdit.Size = new System.Drawing.Size(87, 20);
            this.learningGroupSpinEdit.TabIndex = 1;
            this.learningGroupSpinEdit.ToolTip = "New exercises per day.";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(12, 60);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Text = "Description:";
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.BackColor = System.Drawing.Color.White;
            this.descriptionRichTextBox.Location = new System.Drawing.Point(12, 78);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.Size = new System.Drawing.Size(360, 140);
            this.descriptionRichTextBox.TabIndex = 2;
            this.descriptionRichTextBox.Text = "";
            // 
            // backgroundColorButton
            // 
            this.backgroundColorButton.Location = new System.Drawing.Point(12, 226);
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Size = new System.Drawing.Size(120, 25);
            this.backgroundColorButton.TabIndex = 3;
            this.backgroundColorButton.Text = "Background colour";
            this.backgroundColorButton.Click += new System.EventHandler(this.backgroundColorButton_Click);
            // 
            // infoLabel
            // 
            this.infoLabel.Location = new System.Drawing.Point(12, 232);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Text = "";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(224, 260);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(295, 260);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // NewBaseForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 300);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.backgroundColorButton);
            this.Controls.Add(this.descriptionRichTextBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.learningGroupSpinEdit);
            this.Controls.Add(this.learningGroupLabel);
            this.Controls.Add(this.nameTextEdit);
            this.Controls.Add(this.nameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewBaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New course";
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningGroupSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl nameLabel;
        internal DevExpress.XtraEditors.TextEdit nameTextEdit;
        private DevExpress.XtraEditors.LabelControl learningGroupLabel;
        internal DevExpress.XtraEditors.SpinEdit learningGroupSpinEdit;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        internal System.Windows.Forms.RichTextBox descriptionRichTextBox;
        private DevExpress.XtraEditors.SimpleButton backgroundColorButton;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
