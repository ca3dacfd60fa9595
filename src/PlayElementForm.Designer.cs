namespace MyApplication {
    using System;
    
    
    /// <summary>
    ///Represents a Designer class to control the component.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Forms.Design", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("Form")]
    public partial class PlayElementForm : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                if ((components != null))
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayElementForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.loadImageButton = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.hintText = new DevExpress.XtraEditors.TextEdit();
            this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.soundNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.playInQueryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.playInAnswerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.playElement = new MyApplication.PlayElement();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playInQueryModeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playInAnswerModeCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 189);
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
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(8, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 49;
            // 
            // loadImageButton
            // 
            this.loadImageButton.AllowFocus = false;
            this.loadImageButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.loadImageButton.Location = new System.Drawing.Point(8, 51);
            this.loadImageButton.LookAndFeel.SkinName = "iMaginary";
            this.loadImageButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.loadImageButton.Name = "loadImageButton";
            this.loadImageButton.Size = new System.Drawing.Size(65, 28);
            this.loadImageButton.TabIndex = 48;
            this.loadImageButton.Text = "Load ...";
            this.loadImageButton.ToolTip = "Load the sound from the program library.";
            this.loadImageButton.Click += new System.EventHandler(this.loadImageButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Hint:";
            // 
            // hintText
            // 
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(47, 154);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(353, 20);
            this.hintText.TabIndex = 46;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Sound Element.";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(46, 107);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 45;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Sound Element is visible or hidden in Query Mode ( during " +
                "learning session ).";
            this.queryModeCheckEdit.EditValueChanged += new System.EventHandler(this.queryModeCheckEdit_EditValueChanged);
            this.queryModeCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.queryModeCheckEdit_EditValueChanging);
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(46, 130);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 44;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Sound Element is visible or hidden in Answer Mode ( during" +
                " learning session ).";
            this.answerModeCheckEdit.EditValueChanged += new System.EventHandler(this.answerModeCheckEdit_EditValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Show:";
            // 
            // soundNameTextEdit
            // 
            this.soundNameTextEdit.Location = new System.Drawing.Point(8, 25);
            this.soundNameTextEdit.Name = "soundNameTextEdit";
            this.soundNameTextEdit.Properties.ReadOnly = true;
            this.soundNameTextEdit.Size = new System.Drawing.Size(392, 20);
            this.soundNameTextEdit.TabIndex = 51;
            this.soundNameTextEdit.ToolTip = "The name of the sound from the program library.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Sound:";
            // 
            // playInQueryModeCheckEdit
            // 
            this.playInQueryModeCheckEdit.Location = new System.Drawing.Point(298, 107);
            this.playInQueryModeCheckEdit.Name = "playInQueryModeCheckEdit";
            this.playInQueryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.playInQueryModeCheckEdit.Size = new System.Drawing.Size(102, 18);
            this.playInQueryModeCheckEdit.TabIndex = 55;
            this.playInQueryModeCheckEdit.ToolTip = "Determines whether the Sound Element is played automatically or not in Query Mode" +
                " ( during learning session ).";
            // 
            // playInAnswerModeCheckEdit
            // 
            this.playInAnswerModeCheckEdit.Location = new System.Drawing.Point(298, 130);
            this.playInAnswerModeCheckEdit.Name = "playInAnswerModeCheckEdit";
            this.playInAnswerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.playInAnswerModeCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.playInAnswerModeCheckEdit.TabIndex = 54;
            this.playInAnswerModeCheckEdit.ToolTip = "Determines whether the Sound Element is played automatically or not in Answer Mode" +
                " ( during learning session ).";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(192, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Play automatically:";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // playElement
            // 
            this.playElement.ElementHint = "";
            this.playElement.Location = new System.Drawing.Point(263, 51);
            this.playElement.LookAndFeel.UseDefaultLookAndFeel = false;
            this.playElement.Name = "playElement";
            this.playElement.Size = new System.Drawing.Size(137, 42);
            this.playElement.SoundId = 0;
            this.playElement.TabIndex = 50;
            // 
            // PlayElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 227);
            this.Controls.Add(this.playInQueryModeCheckEdit);
            this.Controls.Add(this.playInAnswerModeCheckEdit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.soundNameTextEdit);
            this.Controls.Add(this.playElement);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.loadImageButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.hintText);
            this.Controls.Add(this.queryModeCheckEdit);
            this.Controls.Add(this.answerModeCheckEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlayElementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Play Element";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PlayElementForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playInQueryModeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playInAnswerModeCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton loadImageButton;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.TextEdit hintText;
        internal DevExpress.XtraEditors.CheckEdit queryModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit answerModeCheckEdit;
        private System.Windows.Forms.Label label2;
        private PlayElement playElement;
        private DevExpress.XtraEditors.TextEdit soundNameTextEdit;
        private System.Windows.Forms.Label label1;
        internal DevExpress.XtraEditors.CheckEdit playInQueryModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit playInAnswerModeCheckEdit;
        private System.Windows.Forms.Label label4;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
