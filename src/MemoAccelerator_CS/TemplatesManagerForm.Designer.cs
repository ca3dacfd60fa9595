namespace MyApplication
{
    partial class TemplatesManagerForm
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
            this.templatesLabel = new DevExpress.XtraEditors.LabelControl();
            this.templatesListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.templatesListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // templatesLabel
            // 
            this.templatesLabel.Location = new System.Drawing.Point(12, 9);
            this.templatesLabel.Name = "templatesLabel";
            this.templatesLabel.Text = "Templates:";
            // 
            // templatesListBox
            // 
            this.templatesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.templatesListBox.Location = new System.Drawing.Point(12, 27);
            this.templatesListBox.Name = "templatesListBox";
            this.templatesListBox.Size = new System.Drawing.Size(300, 260);
            this.templatesListBox.TabIndex = 0;
            this.templatesListBox.DoubleClick += new System.EventHandler(this.previewButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.previewButton.Image = global::MyApplication.Properties.Resources.viewmag;
            this.previewButton.Location = new System.Drawing.Point(12, 293);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(34, 30);
            this.previewButton.TabIndex = 1;
            this.previewButton.ToolTip = "Preview the selected template.";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // renameButton
            // 
            this.renameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.renameButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.renameButton.Location = new System.Drawing.Point(49, 293);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(34, 30);
            this.renameButton.TabIndex = 2;
            this.renameButton.ToolTip = "Change the name of the selected template.";
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.deleteButton.Location = new System.Drawing.Point(86, 293);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(34, 30);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.ToolTip = "Remove the selected template.";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editButton.Image = global::MyApplication.Properties.Resources.pencil;
            this.editButton.Location = new System.Drawing.Point(123, 293);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(34, 30);
            this.editButton.TabIndex = 4;
            this.editButton.ToolTip = "Edit the selected template in the template editor.";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(247, 293);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Ok";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(164, 293);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            // 
            // TemplatesManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 332);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.renameButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.templatesListBox);
            this.Controls.Add(this.templatesLabel);
            this.MinimizeBox = false;
            this.Name = "TemplatesManagerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Templates manager";
            this.Load += new System.EventHandler(this.TemplatesManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.templatesListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl templatesLabel;
        private DevExpress.XtraEditors.ListBoxControl templatesListBox;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private DevExpress.XtraEditors.SimpleButton renameButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
