namespace MyApplication
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit showHintsCheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit mediaPlayerComboBox;
        private DevExpress.XtraEditors.CheckEdit playSoundsCheckEdit;
        private DevExpress.XtraEditors.SimpleButton restoreDefaultSettingsButton;
        private DevExpress.XtraEditors.SimpleButton checkIntegrityButton;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit confirmExitCheckEdit;
        private DevExpress.XtraEditors.LabelControl fromGlobalTemplateLabel;
        private DevExpress.XtraEditors.LabelControl toGlobalTemplateLabel;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
        private DevExpress.XtraEditors.LabelControl clearBaseLabel;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.restoreDefaultSettingsButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkIntegrityButton = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.clearBaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.fromGlobalTemplateLabel = new DevExpress.XtraEditors.LabelControl();
            this.toGlobalTemplateLabel = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.confirmExitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.playSoundsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.mediaPlayerComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.showHintsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confirmExitCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playSoundsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaPlayerComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHintsCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Media Player:";
            // 
            // restoreDefaultSettingsButton
            // 
            this.restoreDefaultSettingsButton.AllowFocus = false;
            this.restoreDefaultSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreDefaultSettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.restoreDefaultSettingsButton.Location = new System.Drawing.Point(15, 102);
            this.restoreDefaultSettingsButton.LookAndFeel.SkinName = "iMaginary";
            this.restoreDefaultSettingsButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.restoreDefaultSettingsButton.Name = "restoreDefaultSettingsButton";
            this.restoreDefaultSettingsButton.Size = new System.Drawing.Size(161, 25);
            this.restoreDefaultSettingsButton.TabIndex = 5;
            this.restoreDefaultSettingsButton.Text = "Restore default settings";
            this.restoreDefaultSettingsButton.ToolTip = "Restore the application to its default settings (windows, panels size etc.) .";
            this.restoreDefaultSettingsButton.Click += new System.EventHandler(this.restoreDefaultSettingsButton_Click);
            // 
            // checkIntegrityButton
            // 
            this.checkIntegrityButton.AllowFocus = false;
            this.checkIntegrityButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIntegrityButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.checkIntegrityButton.Location = new System.Drawing.Point(203, 102);
            this.checkIntegrityButton.LookAndFeel.SkinName = "iMaginary";
            this.checkIntegrityButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkIntegrityButton.Name = "checkIntegrityButton";
            this.checkIntegrityButton.Size = new System.Drawing.Size(161, 25);
            this.checkIntegrityButton.TabIndex = 6;
            this.checkIntegrityButton.Text = "Check database integrity";
            this.checkIntegrityButton.ToolTip = "This option checks the program database and optimize it.";
            this.checkIntegrityButton.Click += new System.EventHandler(this.checkIntegrityButton_Click);
            // 
            // panel2
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(14, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(351, 1);
            this.panel2.TabIndex = 58;
            // 
            // panelControl1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panelControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl1.Controls.Add(this.clearBaseLabel);
            this.panelControl1.Controls.Add(this.fromGlobalTemplateLabel);
            this.panelControl1.Controls.Add(this.toGlobalTemplateLabel);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 138);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(376, 38);
            this.panelControl1.TabIndex = 59;
            // 
            // clearBaseLabel
            // 
            this.clearBaseLabel.Location = new System.Drawing.Point(121, 4);
            this.clearBaseLabel.Name = "clearBaseLabel";
            this.clearBaseLabel.Size = new System.Drawing.Size(51, 13);
            this.clearBaseLabel.TabIndex = 3;
            this.clearBaseLabel.Text = "Clear base";
            this.clearBaseLabel.Visible = false;
            this.clearBaseLabel.Click += new System.EventHandler(this.clearBaseLabel_Click);
            // 
            // fromGlobalTemplateLabel
            // 
            this.fromGlobalTemplateLabel.Location = new System.Drawing.Point(42, 19);
            this.fromGlobalTemplateLabel.Name = "fromGlobalTemplateLabel";
            this.fromGlobalTemplateLabel.Size = new System.Drawing.Size(55, 13);
            this.fromGlobalTemplateLabel.TabIndex = 2;
            this.fromGlobalTemplateLabel.Text = "Accelerator";
            this.fromGlobalTemplateLabel.Visible = false;
            this.fromGlobalTemplateLabel.Click += new System.EventHandler(this.fromGlobalTemplateLabel_Click);
            // 
            // toGlobalTemplateLabel
            // 
            this.toGlobalTemplateLabel.Location = new System.Drawing.Point(6, 6);
            this.toGlobalTemplateLabel.Name = "toGlobalTemplateLabel";
            this.toGlobalTemplateLabel.Size = new System.Drawing.Size(28, 13);
            this.toGlobalTemplateLabel.TabIndex = 1;
            this.toGlobalTemplateLabel.Text = "Memo";
            this.toGlobalTemplateLabel.Visible = false;
            this.toGlobalTemplateLabel.Click += new System.EventHandler(this.toGlobalTemplateLabel_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.AllowFocus = false;
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.simpleButton3.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton3.Image = global::MyApplication.Properties.Resources.ok1;
            this.simpleButton3.Location = new System.Drawing.Point(305, 4);
            this.simpleButton3.LookAndFeel.SkinName = "iMaginary";
            this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(65, 28);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = "Ok";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // panel1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Location = new System.Drawing.Point(15, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 1);
            this.panel1.TabIndex = 59;
            // 
            // confirmExitCheckEdit
            // 
            this.confirmExitCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::MyApplication.Properties.Settings.Default, "ConfirmExit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.confirmExitCheckEdit.EditValue = global::MyApplication.Properties.Settings.Default.ConfirmExit;
            this.confirmExitCheckEdit.Location = new System.Drawing.Point(201, 12);
            this.confirmExitCheckEdit.Name = "confirmExitCheckEdit";
            this.confirmExitCheckEdit.Properties.Caption = "Confirm exit from application";
            this.confirmExitCheckEdit.Size = new System.Drawing.Size(163, 18);
            this.confirmExitCheckEdit.TabIndex = 60;
            this.confirmExitCheckEdit.ToolTip = "This option enables/disables the application exit confirmation dialog.";
            // 
            // playSoundsCheckEdit
            // 
            this.playSoundsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::MyApplication.Properties.Settings.Default, "PlaySounds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.playSoundsCheckEdit.EditValue = global::MyApplication.Properties.Settings.Default.PlaySounds;
            this.playSoundsCheckEdit.Location = new System.Drawing.Point(13, 43);
            this.playSoundsCheckEdit.Name = "playSoundsCheckEdit";
            this.playSoundsCheckEdit.Properties.Caption = "Play sounds";
            this.playSoundsCheckEdit.Size = new System.Drawing.Size(75, 18);
            this.playSoundsCheckEdit.TabIndex = 3;
            this.playSoundsCheckEdit.ToolTip = "This option enables/disables sounds in application.";
            this.playSoundsCheckEdit.CheckedChanged += new System.EventHandler(this.playSoundsCheckEdit_CheckedChanged);
            // 
            // mediaPlayerComboBox
            // 
            this.mediaPlayerComboBox.EditValue = "Windows Media Player (default)";
            this.mediaPlayerComboBox.Enabled = false;
            this.mediaPlayerComboBox.EnterMoveNextControl = true;
            this.mediaPlayerComboBox.Location = new System.Drawing.Point(97, 64);
            this.mediaPlayerComboBox.Name = "mediaPlayerComboBox";
            this.mediaPlayerComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mediaPlayerComboBox.Properties.Items.AddRange(new object[] {
            "Windows Media Player (default)",
            "DirectX"});
            this.mediaPlayerComboBox.Properties.ReadOnly = true;
            this.mediaPlayerComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.mediaPlayerComboBox.Properties.EditValueChanged += new System.EventHandler(this.mediaPlayerComboBox_Properties_EditValueChanged);
            this.mediaPlayerComboBox.Size = new System.Drawing.Size(267, 20);
            this.mediaPlayerComboBox.TabIndex = 2;
            this.mediaPlayerComboBox.ToolTip = "If you have any problems with sounds in the program, you can try to change defaul" +
                "t media player to fix them.";
            // 
            // showHintsCheckEdit
            // 
            this.showHintsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::MyApplication.Properties.Settings.Default, "ShowHints", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.showHintsCheckEdit.EditValue = global::MyApplication.Properties.Settings.Default.ShowHints;
            this.showHintsCheckEdit.Location = new System.Drawing.Point(12, 12);
            this.showHintsCheckEdit.Name = "showHintsCheckEdit";
            this.showHintsCheckEdit.Properties.Caption = "Show program hints";
            this.showHintsCheckEdit.Size = new System.Drawing.Size(125, 18);
            this.showHintsCheckEdit.TabIndex = 1;
            this.showHintsCheckEdit.ToolTip = "This option enables/disables program hints (Courses hints are always displayed).";
            this.showHintsCheckEdit.CheckedChanged += new System.EventHandler(this.showHintsCheckEdit_CheckedChanged);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // OptionsForm
            // 
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 176);
            this.Controls.Add(this.confirmExitCheckEdit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.checkIntegrityButton);
            this.Controls.Add(this.restoreDefaultSettingsButton);
            this.Controls.Add(this.playSoundsCheckEdit);
            this.Controls.Add(this.mediaPlayerComboBox);
            this.Controls.Add(this.showHintsCheckEdit);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.optionsForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OptionsForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confirmExitCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playSoundsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mediaPlayerComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showHintsCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
