namespace MyApplication
{
    partial class DragAndDropElementForm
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
            this.rightAnswersListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.rightUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.rightDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.defaultOrderedAnswersListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.defaultUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.defaultDownButton = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.rightAnswersListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultOrderedAnswersListBox)).BeginInit();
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
            this.panelControl1.Location = new System.Drawing.Point(0, 275);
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
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Right order:";
            // 
            // rightAnswersListBox
            // 
            this.rightAnswersListBox.Location = new System.Drawing.Point(12, 25);
            this.rightAnswersListBox.Name = "rightAnswersListBox";
            this.rightAnswersListBox.Size = new System.Drawing.Size(165, 120);
            this.rightAnswersListBox.TabIndex = 12;
            this.rightAnswersListBox.ToolTip = "The items in the order the learner has to arrange them.";
            this.rightAnswersListBox.Enter += new System.EventHandler(this.listBox_Enter);
            this.rightAnswersListBox.DoubleClick += new System.EventHandler(this.listBox_DoubleClick);
            // 
            // rightUpButton
            // 
            this.rightUpButton.AllowFocus = false;
            this.rightUpButton.Image = global::MyApplication.Properties.Resources.moveup;
            this.rightUpButton.Location = new System.Drawing.Point(181, 25);
            this.rightUpButton.Name = "rightUpButton";
            this.rightUpButton.Size = new System.Drawing.Size(20, 58);
            this.rightUpButton.TabIndex = 13;
            this.rightUpButton.ToolTip = "Move selected item up.";
            this.rightUpButton.Click += new System.EventHandler(this.rightUpButton_Click);
            // 
            // rightDownButton
            // 
            this.rightDownButton.AllowFocus = false;
            this.rightDownButton.Image = global::MyApplication.Properties.Resources.movedown;
            this.rightDownButton.Location = new System.Drawing.Point(181, 87);
            this.rightDownButton.Name = "rightDownButton";
            this.rightDownButton.Size = new System.Drawing.Size(20, 58);
            this.rightDownButton.TabIndex = 14;
            this.rightDownButton.ToolTip = "Move selected item down.";
            this.rightDownButton.Click += new System.EventHandler(this.rightDownButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Displayed order:";
            // 
            // defaultOrderedAnswersListBox
            // 
            this.defaultOrderedAnswersListBox.Location = new System.Drawing.Point(212, 25);
            this.defaultOrderedAnswersListBox.Name = "defaultOrderedAnswersListBox";
            this.defaultOrderedAnswersListBox.Size = new System.Drawing.Size(165, 120);
            this.defaultOrderedAnswersListBox.TabIndex = 15;
            this.defaultOrderedAnswersListBox.ToolTip = "The items in the order they are shown to the learner.";
            this.defaultOrderedAnswersListBox.Enter += new System.EventHandler(this.listBox_Enter);
            this.defaultOrderedAnswersListBox.DoubleClick += new System.EventHandler(this.listBox_DoubleClick);
            // 
            // defaultUpButton
            // 
            this.defaultUpButton.AllowFocus = false;
            this.defaultUpButton.Image = global::MyApplication.Properties.Resources.moveup;
            this.defaultUpButton.Location = new System.Drawing.Point(381, 25);
            this.defaultUpButton.Name = "defaultUpButton";
            this.defaultUpButton.Size = new System.Drawing.Size(20, 58);
            this.defaultUpButton.TabIndex = 16;
            this.defaultUpButton.ToolTip = "Move selected item up.";
            this.defaultUpButton.Click += new System.EventHandler(this.defaultUpButton_Click);
            // 
            // defaultDownButton
            // 
            this.defaultDownButton.AllowFocus = false;
            this.defaultDownButton.Image = global::MyApplication.Properties.Resources.movedown;
            this.defaultDownButton.Location = new System.Drawing.Point(381, 87);
            this.defaultDownButton.Name = "defaultDownButton";
            this.defaultDownButton.Size = new System.Drawing.Size(20, 58);
            this.defaultDownButton.TabIndex = 17;
            this.defaultDownButton.ToolTip = "Move selected item down.";
            this.defaultDownButton.Click += new System.EventHandler(this.defaultDownButton_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.btnDelete.Location = new System.Drawing.Point(12, 153);
            this.btnDelete.LookAndFeel.SkinName = "iMaginary";
            this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 30);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "Delete";
            this.btnDelete.ToolTip = "Delete selected item.";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AllowFocus = false;
            this.btnEdit.Image = global::MyApplication.Properties.Resources.edit1;
            this.btnEdit.Location = new System.Drawing.Point(260, 153);
            this.btnEdit.LookAndFeel.SkinName = "iMaginary";
            this.btnEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(67, 30);
            this.btnEdit.TabIndex = 37;
            this.btnEdit.Text = "Edit";
            this.btnEdit.ToolTip = "Edit selected item.";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AllowFocus = false;
            this.btnAdd.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.btnAdd.Location = new System.Drawing.Point(333, 153);
            this.btnAdd.LookAndFeel.SkinName = "iMaginary";
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 30);
            this.btnAdd.TabIndex = 36;
            this.btnAdd.Text = "Add";
            this.btnAdd.ToolTip = "Add a new item.";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Location = new System.Drawing.Point(9, 191);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(392, 1);
            this.panel2.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Show:";
            // 
            // queryModeCheckEdit
            // 
            this.queryModeCheckEdit.Location = new System.Drawing.Point(47, 197);
            this.queryModeCheckEdit.Name = "queryModeCheckEdit";
            this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
            this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.queryModeCheckEdit.TabIndex = 42;
            this.queryModeCheckEdit.ToolTip = "Determines whether the Drag And Drop Element is visible or hidden in Query Mode ( during learning session ).";
            // 
            // answerModeCheckEdit
            // 
            this.answerModeCheckEdit.Location = new System.Drawing.Point(47, 220);
            this.answerModeCheckEdit.Name = "answerModeCheckEdit";
            this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
            this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
            this.answerModeCheckEdit.TabIndex = 41;
            this.answerModeCheckEdit.ToolTip = "Determines whether the Drag And Drop Element is visible or hidden in Answer Mode ( during learning session ).";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 247);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Hint:";
            // 
            // hintText
            // 
            this.hintText.EditValue = "";
            this.hintText.Location = new System.Drawing.Point(48, 244);
            this.hintText.Name = "hintText";
            this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.hintText.Properties.Appearance.Options.UseBackColor = true;
            this.hintText.Size = new System.Drawing.Size(355, 20);
            this.hintText.TabIndex = 43;
            this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Drag And Drop Element.";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // DragAndDropElementForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 248, 255);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(409, 313);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rightAnswersListBox);
            this.Controls.Add(this.rightUpButton);
            this.Controls.Add(this.rightDownButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.defaultOrderedAnswersListBox);
            this.Controls.Add(this.defaultUpButton);
            this.Controls.Add(this.defaultDownButton);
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
            this.Name = "DragAndDropElementForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Drag And Drop Element";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DragAndDropElementForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightAnswersListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultOrderedAnswersListBox)).EndInit();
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
        internal DevExpress.XtraEditors.ListBoxControl rightAnswersListBox;
        private DevExpress.XtraEditors.SimpleButton rightUpButton;
        private DevExpress.XtraEditors.SimpleButton rightDownButton;
        private System.Windows.Forms.Label label4;
        internal DevExpress.XtraEditors.ListBoxControl defaultOrderedAnswersListBox;
        private DevExpress.XtraEditors.SimpleButton defaultUpButton;
        private DevExpress.XtraEditors.SimpleButton defaultDownButton;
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
