namespace MyApplication
{
    partial class SnapToleranceForm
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
            this.toleranceLabel = new DevExpress.XtraEditors.LabelControl();
            this.toleranceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toleranceLabel
            // 
            this.toleranceLabel.Location = new System.Drawing.Point(12, 15);
            this.toleranceLabel.Name = "toleranceLabel";
            this.toleranceLabel.Size = new System.Drawing.Size(110, 13);
            this.toleranceLabel.TabIndex = 0;
            this.toleranceLabel.Text = "Grid size (pixels):";
            // 
            // toleranceSpinEdit
            // 
            this.toleranceSpinEdit.Location = new System.Drawing.Point(130, 12);
            this.toleranceSpinEdit.Name = "toleranceSpinEdit";
            this.toleranceSpinEdit.Properties.IsFloatValue = false;
            this.toleranceSpinEdit.Properties.MinValue = new decimal(1);
            this.toleranceSpinEdit.Properties.MaxValue = new decimal(100);
            this.toleranceSpinEdit.Size = new System.Drawing.Size(70, 20);
            this.toleranceSpinEdit.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(52, 45);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(123, 45);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            // 
            // SnapToleranceForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 84);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.toleranceSpinEdit);
            this.Controls.Add(this.toleranceLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SnapToleranceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grid";
            ((System.ComponentModel.ISupportInitialize)(this.toleranceSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl toleranceLabel;
        private DevExpress.XtraEditors.SpinEdit toleranceSpinEdit;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
