namespace MyApplication
{
    partial class SoundManagerForm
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
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tvBases = new System.Windows.Forms.TreeView();
            this.soundListBox = new DevExpress.XtraEditors.ImageListBoxControl();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.renameButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.playButton = new DevExpress.XtraEditors.SimpleButton();
            this.stopButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.soundListBox)).BeginInit();
            this.buttonsPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.Images.Add(global::MyApplication.Properties.Resources.folder1);
            this.imageList.Images.Add(global::MyApplication.Properties.Resources.course);
            this.imageList.Images.Add(global::MyApplication.Properties.Resources.learned);
            this.imageList.Images.Add(global::MyApplication.Properties.Resources.noactive);
            // 
            // tvBases
            // 
            this.tvBases.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvBases.HideSelection = false;
            this.tvBases.ImageList = this.imageList;
            this.tvBases.Name = "tvBases";
            this.tvBases.Size = new System.Drawing.Size(180, 360);
            this.tvBases.TabIndex = 0;
            this.tvBases.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBases_AfterSelect);
            // 
            // soundListBox
            // 
            this.soundListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soundListBox.ImageList = this.imageList;
            this.soundListBox.Name = "soundListBox";
            this.soundListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.soundListBox.TabIndex = 1;
            this.soundListBox.DoubleClick += new System.EventHandler(this.playButton_Click);
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.importButton);
            this.buttonsPanel.Controls.Add(this.renameButton);
            this.buttonsPanel.Controls.Add(this.deleteButton);
            this.buttonsPanel.Controls.Add(this.playButton);
            this.buttonsPanel.Controls.Add(this.stopButton);
            this.buttonsPanel.Controls.Add(this.saveButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(360, 35);
            this.buttonsPanel.TabIndex = 2;
            // 
            // importButton
            // 
            this.importButton.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.importButton.Location = new System.Drawing.Point(3, 3);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(34, 30);
            this.importButton.TabIndex = 0;
            this.importButton.ToolTip = "Import sounds from files.";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // renameButton
            // 
            this.renameButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.renameButton.Location = new System.Drawing.Point(40, 3);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(34, 30);
            this.renameButton.TabIndex = 1;
            this.renameButton.ToolTip = "Change the name of the selected sound.";
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.deleteButton.Location = new System.Drawing.Point(77, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(34, 30);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.ToolTip = "Remove the selected sounds.";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // playButton
            // 
            this.playButton.Image = global::MyApplication.Properties.Resources.player_play;
            this.playButton.Location = new System.Drawing.Point(130, 3);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(34, 30);
            this.playButton.TabIndex = 3;
            this.playButton.ToolTip = "Play the selected sound.";
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Image = global::MyApplication.Properties.Resources.player_stop1;
            this.stopButton.Location = new System.Drawing.Point(167, 3);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(34, 30);
            this.stopButton.TabIndex = 4;
            this.stopButton.ToolTip = "Stop playing.";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Image = global::MyApplication.Properties.Resources.filesave22;
            this.saveButton.Location = new System.Drawing.Point(220, 3);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(34, 30);
            this.saveButton.TabIndex = 5;
            this.saveButton.ToolTip = "Save the selected sounds to files in a folder.";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(540, 36);
            this.bottomPanel.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(472, 4);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(389, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 28);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "Import sounds";
            // 
            // SoundManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 430);
            this.Controls.Add(this.soundListBox);
            this.Controls.Add(this.buttonsPanel);
            this.Controls.Add(this.tvBases);
            this.Controls.Add(this.bottomPanel);
            this.MinimizeBox = false;
            this.Name = "SoundManagerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sound manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoundManagerForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.soundListBox)).EndInit();
            this.buttonsPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TreeView tvBases;
        internal DevExpress.XtraEditors.ImageListBoxControl soundListBox;
        private System.Windows.Forms.Panel buttonsPanel;
        private DevExpress.XtraEditors.SimpleButton importButton;
        private DevExpress.XtraEditors.SimpleButton renameButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton playButton;
        private DevExpress.XtraEditors.SimpleButton stopButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Panel bottomPanel;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
