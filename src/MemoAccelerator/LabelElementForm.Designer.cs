namespace MyApplication
{
    partial class LabelElementForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelElementForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.labelText = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hintText = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labelText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 110);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(415, 38);
            this.panelControl1.TabIndex = 9;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(251, 4);
            this.cancelButton.LookAndFeel.SkinName = "iMaginary";
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 28);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // okButton
            // 
            this.okButton.AllowFocus = false;
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(344, 4);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Text:";
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(51, 6);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(353, 20);
            this.labelText.TabIndex = 15;
            this.labelText.ToolTip = "Displayed text.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Show:";
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(49, 57);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 19;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(49, 34);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 20;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).";
            // 
            // hintText
            // 
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(50, 81);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(353, 20);
            this.hintText.TabIndex = 21;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Label Element.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Hint:";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // LabelElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 248, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 148);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hintText);
            this.Controls.Add(this.queryModeCheckEdit);
            this.Controls.Add(this.answerModeCheckEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelElementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Label Element";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.LabelElementForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.labelText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraEditors.TextEdit labelText;
        private System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.CheckEdit answerModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit queryModeCheckEdit;
        internal DevExpress.XtraEditors.TextEdit hintText;
        private System.Windows.Forms.Label label3;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
