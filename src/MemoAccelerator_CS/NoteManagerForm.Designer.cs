namespace MyApplication
{
    partial class NoteManagerForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteManagerForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.tvBases = new System.Windows.Forms.TreeView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label3 = new System.Windows.Forms.Label();
            this.noteListBox = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeName = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteListBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 399);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(539, 36);
            this.panelControl1.TabIndex = 9;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(378, 5);
            this.cancelButton.LookAndFeel.SkinName = "iMaginary";
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 28);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.AllowFocus = false;
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(470, 5);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder.png");
            this.imageList.Images.SetKeyName(1, "base.png");
            this.imageList.Images.SetKeyName(2, "exists.png");
            this.imageList.Images.SetKeyName(3, "free.png");
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Text file (*.txt)|*.txt|Rich Text File (*.rtf)|*.rtf";
            this.saveFileDialog.Title = "Save file";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // tvBases
            // 
            this.tvBases.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tvBases.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBases.HideSelection = false;
            this.tvBases.ImageIndex = 0;
            this.tvBases.ImageList = this.imageList;
            this.tvBases.Location = new System.Drawing.Point(0, 13);
            this.tvBases.Name = "tvBases";
            this.tvBases.SelectedImageIndex = 0;
            this.tvBases.Size = new System.Drawing.Size(159, 382);
            this.tvBases.TabIndex = 0;
            this.defaultToolTipController.SetToolTip(this.tvBases, "Course tree - structure of your knowledge base. ");
            this.tvBases.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvBases_DragDrop);
            this.tvBases.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBases_AfterSelect);
            this.tvBases.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvBases_MouseDown);
            this.tvBases.DragOver += new System.Windows.Forms.DragEventHandler(this.tvBases_DragOver);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "NoteManagerPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tvBases);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.noteListBox);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.label2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(539, 399);
            this.splitContainerControl1.SplitterPosition = global::MyApplication.Properties.Settings.Default.NoteManagerPanelWidth;
            this.splitContainerControl1.TabIndex = 10;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Courses:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // noteListBox
            // 
            this.noteListBox.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.noteListBox.Appearance.Options.UseBackColor = true;
            this.noteListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.noteListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteListBox.ImageList = this.imageList;
            this.noteListBox.Location = new System.Drawing.Point(0, 13);
            this.noteListBox.Name = "noteListBox";
            this.noteListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.noteListBox.Size = new System.Drawing.Size(364, 347);
            this.noteListBox.TabIndex = 6;
            this.noteListBox.ToolTip = "Notes in your library. Unmarked notes aren’t used in your courses.";
            this.noteListBox.SelectedIndexChanged += new System.EventHandler(this.noteListBox_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.saveButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.previewButton);
            this.panel1.Controls.Add(this.btnChangeName);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnDeleteImage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 35);
            this.panel1.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = global::MyApplication.Properties.Resources.edit_add1;
            this.simpleButton1.Location = new System.Drawing.Point(127, 3);
            this.simpleButton1.LookAndFeel.SkinName = "iMaginary";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(34, 30);
            this.simpleButton1.TabIndex = 60;
            this.simpleButton1.ToolTip = "Add a new note.";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // saveButton
            // 
            this.saveButton.Image = global::MyApplication.Properties.Resources.filesave22;
            this.saveButton.Location = new System.Drawing.Point(41, 3);
            this.saveButton.LookAndFeel.SkinName = "iMaginary";
            this.saveButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(35, 30);
            this.saveButton.TabIndex = 12;
            this.saveButton.ToolTip = "Save selected note to file.";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 1);
            this.panel2.TabIndex = 59;
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.Image = global::MyApplication.Properties.Resources.filefind;
            this.previewButton.Location = new System.Drawing.Point(264, 3);
            this.previewButton.LookAndFeel.SkinName = "iMaginary";
            this.previewButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(95, 30);
            this.previewButton.TabIndex = 3;
            this.previewButton.Text = "Preview...";
            this.previewButton.ToolTip = "Preview of selected note.";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // btnChangeName
            // 
            this.btnChangeName.Image = global::MyApplication.Properties.Resources.edit1;
            this.btnChangeName.Location = new System.Drawing.Point(167, 3);
            this.btnChangeName.LookAndFeel.SkinName = "iMaginary";
            this.btnChangeName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnChangeName.Name = "btnChangeName";
            this.btnChangeName.Size = new System.Drawing.Size(34, 30);
            this.btnChangeName.TabIndex = 11;
            this.btnChangeName.ToolTip = "Edit the note.";
            this.btnChangeName.Click += new System.EventHandler(this.btnChangeName_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(3, 3);
            this.btnImport.LookAndFeel.SkinName = "iMaginary";
            this.btnImport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(32, 30);
            this.btnImport.TabIndex = 9;
            this.btnImport.ToolTip = "Load note from the file to your library.";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click_1);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.btnDeleteImage.Location = new System.Drawing.Point(87, 3);
            this.btnDeleteImage.LookAndFeel.SkinName = "iMaginary";
            this.btnDeleteImage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(34, 30);
            this.btnDeleteImage.TabIndex = 10;
            this.btnDeleteImage.ToolTip = "Remove selected note(s) from library.";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(364, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Notes:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NoteManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 435);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoteManagerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notes Manager";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.NoteManagerForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noteListBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView tvBases;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton btnChangeName;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        internal DevExpress.XtraEditors.ImageListBoxControl noteListBox;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
