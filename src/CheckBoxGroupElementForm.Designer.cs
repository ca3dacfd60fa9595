namespace MyApplication
{
    partial class CheckBoxGroupElementForm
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
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.upButton = new DevExpress.XtraEditors.SimpleButton();
            this.downButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.hintText = new DevExpress.XtraEditors.TextEdit();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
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
            this.panelControl1.Location = new System.Drawing.Point(0, 253);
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
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Displayed options:";
            // 
            // checkedListBoxControl
            // 
            this.checkedListBoxControl.Location = new System.Drawing.Point(12, 25);
            this.checkedListBoxControl.LookAndFeel.SkinName = "iMaginary";
            this.checkedListBoxControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.checkedListBoxControl.Size = new System.Drawing.Size(367, 95);
            this.checkedListBoxControl.TabIndex = 12;
            this.checkedListBoxControl.ToolTip = "Displayed options. Checked options are the correct answers.";
            this.checkedListBoxControl.DoubleClick += new System.EventHandler(this.checkedListBoxControl_DoubleClick);
            // 
            // upButton
            // 
            this.upButton.AllowFocus = false;
            this.upButton.Image = global::MyApplication.Properties.Resources.moveup;
            this.upButton.Location = new System.Drawing.Point(383, 25);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(20, 45);
            this.upButton.TabIndex = 13;
            this.upButton.ToolTip = "Move selected option up.";
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.AllowFocus = false;
            this.downButton.Image = global::MyApplication.Properties.Resources.movedown;
            this.downButton.Location = new System.Drawing.Point(383, 75);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(20, 45);
            this.downButton.TabIndex = 14;
            this.downButton.ToolTip = "Move selected option down.";
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.btnDelete.Location = new System.Drawing.Point(12, 131);
            this.btnDelete.LookAndFeel.SkinName = "iMaginary";
            this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 30);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "Delete";
            this.btnDelete.ToolTip = "Delete selected option.";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AllowFocus = false;
            this.btnEdit.Image = global::MyApplication.Properties.Resources.edit1;
            this.btnEdit.Location = new System.Drawing.Point(260, 131);
            this.btnEdit.LookAndFeel.SkinName = "iMaginary";
            this.btnEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(67, 30);
            this.btnEdit.TabIndex = 37;
            this.btnEdit.Text = "Edit";
            this.btnEdit.ToolTip = "Edit selected option.";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AllowFocus = false;
            this.btnAdd.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.btnAdd.Location = new System.Drawing.Point(333, 131);
            this.btnAdd.LookAndFeel.SkinName = "iMaginary";
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 30);
            this.btnAdd.TabIndex = 36;
            this.btnAdd.Text = "Add";
            this.btnAdd.ToolTip = "Add a new option.";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(9, 169);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Show:";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(47, 175);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 42;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Check Box Group Element is visible or hidden in Query Mode ( during learning session ).";
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(47, 198);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 41;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Check Box Group Element is visible or hidden in Answer Mode ( during learning session ).";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Hint:";
            // 
            // hintText
            // 
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(48, 222);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(355, 20);
            this.hintText.TabIndex = 43;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Check Box Group Element.";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // CheckBoxGroupElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 248, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(409, 291);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBoxControl);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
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
            this.Name = "CheckBoxGroupElementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Check Box Group Element";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CheckBoxGroupElementForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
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
        internal DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraEditors.SimpleButton upButton;
        private DevExpress.XtraEditors.SimpleButton downButton;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        internal DevExpress.XtraEditors.CheckEdit queryModeCheckEdit;
        internal DevExpress.XtraEditors.CheckEdit answerModeCheckEdit;
        private System.Windows.Forms.Label label3;
        internal DevExpress.XtraEditors.TextEdit hintText;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
