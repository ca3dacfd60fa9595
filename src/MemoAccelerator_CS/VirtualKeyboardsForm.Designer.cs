namespace MyApplication
{
    partial class VirtualKeyboardsForm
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
            this.keyboardsLabel = new DevExpress.XtraEditors.LabelControl();
            this.keyboardsListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.addKeyboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameKeyboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteKeyboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.keysLabel = new DevExpress.XtraEditors.LabelControl();
            this.keysListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.keyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.addKeyButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteKeyButton = new DevExpress.XtraEditors.SimpleButton();
            this.editKeyButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpKeyButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownKeyButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.keyboardsListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keysListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // keyboardsLabel
            // 
            this.keyboardsLabel.Location = new System.Drawing.Point(12, 9);
            this.keyboardsLabel.Name = "keyboardsLabel";
            this.keyboardsLabel.Text = "Keyboards:";
            // 
            // keyboardsListBox
            // 
            this.keyboardsListBox.Location = new System.Drawing.Point(12, 27);
            this.keyboardsListBox.Name = "keyboardsListBox";
            this.keyboardsListBox.Size = new System.Drawing.Size(200, 240);
            this.keyboardsListBox.TabIndex = 0;
            this.keyboardsListBox.SelectedIndexChanged += new System.EventHandler(this.keyboardsListBox_SelectedIndexChanged);
            // 
            // addKeyboardButton
            // 
            this.addKeyboardButton.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.addKeyboardButton.Location = new System.Drawing.Point(12, 273);
            this.addKeyboardButton.Name = "addKeyboardButton";
            this.addKeyboardButton.Size = new System.Drawing.Size(34, 30);
            this.addKeyboardButton.TabIndex = 1;
            this.addKeyboardButton.ToolTip = "Add a new keyboard.";
            this.addKeyboardButton.Click += new System.EventHandler(this.addKeyboardButton_Click);
            // 
            // renameKeyboardButton
            // 
            this.renameKeyboardButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.renameKeyboardButton.Location = new System.Drawing.Point(49, 273);
            this.renameKeyboardButton.Name = "renameKeyboardButton";
            this.renameKeyboardButton.Size = new System.Drawing.Size(34, 30);
            this.renameKeyboardButton.TabIndex = 2;
            this.renameKeyboardButton.ToolTip = "Change the name of the selected keyboard.";
            this.renameKeyboardButton.Click += new System.EventHandler(this.renameKeyboardButton_Click);
            // 
            // deleteKeyboardButton
            // 
            this.deleteKeyboardButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.deleteKeyboardButton.Location = new System.Drawing.Point(86, 273);
            this.deleteKeyboardButton.Name = "deleteKeyboardButton";
            this.deleteKeyboardButton.Size = new System.Drawing.Size(34, 30);
            this.deleteKeyboardButton.TabIndex = 3;
            this.deleteKeyboardButton.ToolTip = "Remove the selected keyboard.";
            this.deleteKeyboardButton.Click += new System.EventHandler(this.deleteKeyboardButton_Click);
            // 
            // keysLabel
            // 
            this.keysLabel.Location = new System.Drawing.Point(224, 9);
            this.keysLabel.Name = "keysLabel";
            this.keysLabel.Text = "Keys:";
            // 
            // keysListBox
            // 
            this.keysListBox.Location = new System.Drawing.Point(224, 27);
            this.keysListBox.Name = "keysListBox";
            this.keysListBox.Size = new System.Drawing.Size(150, 240);
            this.keysListBox.TabIndex = 4;
            this.keysListBox.SelectedIndexChanged += new System.EventHandler(this.keysListBox_SelectedIndexChanged);
            // 
            // keyTextEdit
            // 
            this.keyTextEdit.Location = new System.Drawing.Point(224, 278);
            this.keyTextEdit.Name = "keyTextEdit";
            this.keyTextEdit.Size = new System.Drawing.Size(34, 20);
            this.keyTextEdit.TabIndex = 5;
            // 
            // addKeyButton
            // 
            this.addKeyButton.Image = global::MyApplication.Properties.Resources.plus;
            this.addKeyButton.Location = new System.Drawing.Point(262, 273);
            this.addKeyButton.Name = "addKeyButton";
            this.addKeyButton.Size = new System.Drawing.Size(34, 30);
            this.addKeyButton.TabIndex = 6;
            this.addKeyButton.ToolTip = "Add the key to the selected keyboard.";
            this.addKeyButton.Click += new System.EventHandler(this.addKeyButton_Click);
            // 
            // deleteKeyButton
            // 
            this.deleteKeyButton.Image = global::MyApplication.Properties.Resources.minus;
            this.deleteKeyButton.Location = new System.Drawing.Point(340, 273);
            this.deleteKeyButton.Name = "deleteKeyButton";
            this.deleteKeyButton.Size = new System.Drawing.Size(34, 30);
            this.deleteKeyButton.TabIndex = 7;
            this.deleteKeyButton.ToolTip = "Remove the selected key.";
            this.deleteKeyButton.Click += new System.EventHandler(this.deleteKeyButton_Click);
            // 
            // editKeyButton
            // 
            this.editKeyButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.editKeyButton.Location = new System.Drawing.Point(300, 273);
            this.editKeyButton.Name = "editKeyButton";
            this.editKeyButton.Size = new System.Drawing.Size(34, 30);
            this.editKeyButton.TabIndex = 10;
            this.editKeyButton.ToolTip = "Replace the selected key with the one typed.";
            this.editKeyButton.Click += new System.EventHandler(this.editKeyButton_Click);
            // 
            // moveUpKeyButton
            // 
            this.moveUpKeyButton.Image = global::MyApplication.Properties.Resources.moveup;
            this.moveUpKeyButton.Location = new System.Drawing.Point(380, 27);
            this.moveUpKeyButton.Name = "moveUpKeyButton";
            this.moveUpKeyButton.Size = new System.Drawing.Size(34, 30);
            this.moveUpKeyButton.TabIndex = 11;
            this.moveUpKeyButton.ToolTip = "Move the selected key up.";
            this.moveUpKeyButton.Click += new System.EventHandler(this.moveUpKeyButton_Click);
            // 
            // moveDownKeyButton
            // 
            this.moveDownKeyButton.Image = global::MyApplication.Properties.Resources.movedown;
            this.moveDownKeyButton.Location = new System.Drawing.Point(380, 63);
            this.moveDownKeyButton.Name = "moveDownKeyButton";
            this.moveDownKeyButton.Size = new System.Drawing.Size(34, 30);
            this.moveDownKeyButton.TabIndex = 12;
            this.moveDownKeyButton.ToolTip = "Move the selected key down.";
            this.moveDownKeyButton.Click += new System.EventHandler(this.moveDownKeyButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(349, 315);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "Ok";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(266, 315);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            // 
            // VirtualKeyboardsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 354);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.deleteKeyButton);
            this.Controls.Add(this.editKeyButton);
            this.Controls.Add(this.moveUpKeyButton);
            this.Controls.Add(this.moveDownKeyButton);
            this.Controls.Add(this.addKeyButton);
            this.Controls.Add(this.keyTextEdit);
            this.Controls.Add(this.keysListBox);
            this.Controls.Add(this.keysLabel);
            this.Controls.Add(this.deleteKeyboardButton);
            this.Controls.Add(this.renameKeyboardButton);
            this.Controls.Add(this.addKeyboardButton);
            this.Controls.Add(this.keyboardsListBox);
            this.Controls.Add(this.keyboardsLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VirtualKeyboardsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Virtual keyboards";
            this.Load += new System.EventHandler(this.VirtualKeyboardsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.keyboardsListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keysListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl keyboardsLabel;
        private DevExpress.XtraEditors.ListBoxControl keyboardsListBox;
        private DevExpress.XtraEditors.SimpleButton addKeyboardButton;
        private DevExpress.XtraEditors.SimpleButton renameKeyboardButton;
        private DevExpress.XtraEditors.SimpleButton deleteKeyboardButton;
        private DevExpress.XtraEditors.LabelControl keysLabel;
        private DevExpress.XtraEditors.ListBoxControl keysListBox;
        private DevExpress.XtraEditors.TextEdit keyTextEdit;
        private DevExpress.XtraEditors.SimpleButton addKeyButton;
        private DevExpress.XtraEditors.SimpleButton deleteKeyButton;
        private DevExpress.XtraEditors.SimpleButton editKeyButton;
        private DevExpress.XtraEditors.SimpleButton moveUpKeyButton;
        private DevExpress.XtraEditors.SimpleButton moveDownKeyButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
