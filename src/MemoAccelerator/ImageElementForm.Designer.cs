namespace MyApplication
{
    partial class ImageElementForm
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.imageNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.loadButton = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.hintText = new DevExpress.XtraEditors.TextEdit();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 257);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(409, 38);
            this.panelControl1.TabIndex = 11;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(245, 4);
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
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(338, 4);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Ok";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Image:";
            // 
            // imageNameTextEdit
            // 
            this.imageNameTextEdit.Location = new System.Drawing.Point(8, 25);
            this.imageNameTextEdit.Name = "imageNameTextEdit";
            this.imageNameTextEdit.Properties.ReadOnly = true;
            this.imageNameTextEdit.Size = new System.Drawing.Size(392, 20);
            this.imageNameTextEdit.TabIndex = 51;
            this.imageNameTextEdit.ToolTip = "The name of the image from the program library.";
            // 
            // loadButton
            // 
            this.loadButton.AllowFocus = false;
            this.loadButton.Location = new System.Drawing.Point(8, 51);
            this.loadButton.LookAndFeel.SkinName = "iMaginary";
            this.loadButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(65, 28);
            this.loadButton.TabIndex = 48;
            this.loadButton.Text = "Load ...";
            this.loadButton.ToolTip = "Load the image from the program library.";
            this.loadButton.Click += new System.EventHandler(this.loadImageButton_Click);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(79, 51);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ReadOnly = true;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Size = new System.Drawing.Size(321, 110);
            this.pictureEdit.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(8, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Show:";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(46, 177);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 45;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Image Element is visible or hidden in Query Mode ( during learning session ).";
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(46, 200);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 44;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Image Element is visible or hidden in Answer Mode ( during learning session ).";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 227);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Hint:";
            // 
            // hintText
            // 
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(47, 224);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(353, 20);
            this.hintText.TabIndex = 46;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Image Element.";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // ImageElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 248, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(409, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.imageNameTextEdit);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.queryModeCheckEdit);
            this.Controls.Add(this.answerModeCheckEdit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hintText);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageElementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Image Element";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ImageElementForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit imageNameTextEdit;
        private DevExpress.XtraEditors.SimpleButton loadButton;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.CheckEdit queryModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit answerModeCheckEdit;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.TextEdit hintText;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
