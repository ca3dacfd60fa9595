namespace MyApplication
{
    partial class NoteElementForm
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
            this.extendedRichTextBox = new ExtendedRichTextBox.RichTextBoxPrintCtrl();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.boldButton = new DevExpress.XtraEditors.SimpleButton();
            this.italicButton = new DevExpress.XtraEditors.SimpleButton();
            this.underlineButton = new DevExpress.XtraEditors.SimpleButton();
            this.fontButton = new DevExpress.XtraEditors.SimpleButton();
            this.textColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundColorButton = new DevExpress.XtraEditors.SimpleButton();
            this.namePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.noteNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.elementPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.hintText = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.toolPanel.SuspendLayout();
            this.namePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteNameTextEdit.Properties)).BeginInit();
            this.elementPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // extendedRichTextBox
            // 
            this.extendedRichTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.extendedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedRichTextBox.Location = new System.Drawing.Point(0, 64);
            this.extendedRichTextBox.Name = "extendedRichTextBox";
            this.extendedRichTextBox.Size = new System.Drawing.Size(520, 243);
            this.extendedRichTextBox.TabIndex = 0;
            this.extendedRichTextBox.Text = "";
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.boldButton);
            this.toolPanel.Controls.Add(this.italicButton);
            this.toolPanel.Controls.Add(this.underlineButton);
            this.toolPanel.Controls.Add(this.fontButton);
            this.toolPanel.Controls.Add(this.textColorButton);
            this.toolPanel.Controls.Add(this.backgroundColorButton);
            this.toolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolPanel.Location = new System.Drawing.Point(0, 0);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(520, 34);
            this.toolPanel.TabIndex = 1;
            // 
            // boldButton
            // 
            this.boldButton.AllowFocus = false;
            this.boldButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.boldButton.Appearance.Options.UseFont = true;
            this.boldButton.Location = new System.Drawing.Point(8, 5);
            this.boldButton.Name = "boldButton";
            this.boldButton.Size = new System.Drawing.Size(26, 24);
            this.boldButton.Text = "B";
            this.boldButton.ToolTip = "Bold";
            this.boldButton.Click += new System.EventHandler(this.boldButton_Click);
            // 
            // italicButton
            // 
            this.italicButton.AllowFocus = false;
            this.italicButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.italicButton.Appearance.Options.UseFont = true;
            this.italicButton.Location = new System.Drawing.Point(36, 5);
            this.italicButton.Name = "italicButton";
            this.italicButton.Size = new System.Drawing.Size(26, 24);
            this.italicButton.Text = "I";
            this.italicButton.ToolTip = "Italic";
            this.italicButton.Click += new System.EventHandler(this.italicButton_Click);
            // 
            // underlineButton
            // 
            this.underlineButton.AllowFocus = false;
            this.underlineButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.underlineButton.Appearance.Options.UseFont = true;
            this.underlineButton.Location = new System.Drawing.Point(64, 5);
            this.underlineButton.Name = "underlineButton";
            this.underlineButton.Size = new System.Drawing.Size(26, 24);
            this.underlineButton.Text = "U";
            this.underlineButton.ToolTip = "Underline";
            this.underlineButton.Click += new System.EventHandler(this.underlineButton_Click);
            // 
            // fontButton
            // 
            this.fontButton.AllowFocus = false;
            this.fontButton.Location = new System.Drawing.Point(98, 5);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(70, 24);
            this.fontButton.Text = "Font ...";
            this.fontButton.ToolTip = "Font of the selected text.";
            this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
            // 
            // textColorButton
            // 
            this.textColorButton.AllowFocus = false;
            this.textColorButton.Location = new System.Drawing.Point(172, 5);
            this.textColorButton.Name = "textColorButton";
            this.textColorButton.Size = new System.Drawing.Size(80, 24);
            this.textColorButton.Text = "Text color ...";
            this.textColorButton.ToolTip = "Color of the selected text.";
            this.textColorButton.Click += new System.EventHandler(this.textColorButton_Click);
            // 
            // backgroundColorButton
            // 
            this.backgroundColorButton.AllowFocus = false;
            this.backgroundColorButton.Location = new System.Drawing.Point(256, 5);
            this.backgroundColorButton.Name = "backgroundColorButton";
            this.backgroundColorButton.Size = new System.Drawing.Size(80, 24);
            this.backgroundColorButton.Text = "Background ...";
            this.backgroundColorButton.ToolTip = "Background color of the note.";
            this.backgroundColorButton.Click += new System.EventHandler(this.backgroundColorButton_Click);
            // 
            // namePanel
            // 
            this.namePanel.Controls.Add(this.label1);
            this.namePanel.Controls.Add(this.noteNameTextEdit);
            this.namePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.namePanel.Location = new System.Drawing.Point(0, 34);
            this.namePanel.Name = "namePanel";
            this.namePanel.Size = new System.Drawing.Size(520, 30);
            this.namePanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // noteNameTextEdit
            // 
            this.noteNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.noteNameTextEdit.Location = new System.Drawing.Point(52, 4);
            this.noteNameTextEdit.Name = "noteNameTextEdit";
            this.noteNameTextEdit.Size = new System.Drawing.Size(460, 20);
            this.noteNameTextEdit.TabIndex = 1;
            this.noteNameTextEdit.ToolTip = "The name of the note in the program library.";
            // 
            // elementPanel
            // 
            this.elementPanel.Controls.Add(this.label2);
            this.elementPanel.Controls.Add(this.queryModeCheckEdit);
            this.elementPanel.Controls.Add(this.answerModeCheckEdit);
            this.elementPanel.Controls.Add(this.label3);
            this.elementPanel.Controls.Add(this.hintText);
            this.elementPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.elementPanel.Location = new System.Drawing.Point(0, 307);
            this.elementPanel.Name = "elementPanel";
            this.elementPanel.Size = new System.Drawing.Size(520, 75);
            this.elementPanel.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Show:";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(47, 6);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 1;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Note Element is visible or hidden in Query Mode ( during learning session ).";
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(175, 6);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 2;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Note Element is visible or hidden in Answer Mode ( during learning session ).";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Hint:";
            // 
            // hintText
            // 
            this.hintText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(48, 35);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(464, 20);
            this.hintText.TabIndex = 4;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Note Element.";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 382);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(520, 38);
            this.panelControl1.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(356, 4);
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
            this.okButton.Location = new System.Drawing.Point(449, 4);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // NoteElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 248, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.extendedRichTextBox);
            this.Controls.Add(this.namePanel);
            this.Controls.Add(this.toolPanel);
            this.Controls.Add(this.elementPanel);
            this.Controls.Add(this.panelControl1);
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 300);
            this.Name = "NoteElementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Note";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.NoteElementForm_HelpRequested);
            this.toolPanel.ResumeLayout(false);
            this.namePanel.ResumeLayout(false);
            this.namePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteNameTextEdit.Properties)).EndInit();
            this.elementPanel.ResumeLayout(false);
            this.elementPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        internal ExtendedRichTextBox.RichTextBoxPrintCtrl extendedRichTextBox;
        private System.Windows.Forms.Panel toolPanel;
        private DevExpress.XtraEditors.SimpleButton boldButton;
        private DevExpress.XtraEditors.SimpleButton italicButton;
        private DevExpress.XtraEditors.SimpleButton underlineButton;
        private DevExpress.XtraEditors.SimpleButton fontButton;
        private DevExpress.XtraEditors.SimpleButton textColorButton;
        private DevExpress.XtraEditors.SimpleButton backgroundColorButton;
        private System.Windows.Forms.Panel namePanel;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraEditors.TextEdit noteNameTextEdit;
        private System.Windows.Forms.Panel elementPanel;
        private System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.CheckEdit queryModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit answerModeCheckEdit;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.TextEdit hintText;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
