/*
 * Lets the logged-in user manage the images stored in PSIMAGES: list them by course, preview them,
 * import files into the database, rename, delete and export them to a folder. Init builds the
 * course tree through BasesTreeView and fills the image list through showImagesOnList. After that,
 * a tree selection turns the chosen node into a base id (CurrentlySelectedBase) and reloads the
 * list. A list selection loads that image's bytes into the preview. The blockBasesAfterSelect flag
 * makes the next AfterSelect after Init skip its reload. RefreshExercises records that a deletion
 * changed image references.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Data;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using System.Globalization;
namespace MyApplication
{
	public class ImageManagerForm : DevExpress.XtraEditors.XtraForm
	{
		#region Designer code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Initialize

		#region Define
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnImport;

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private System.Windows.Forms.TreeView coursesTreeView;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox previewPictureBox;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Multiselect is switched on in InitializeComponent, so btnImport_Click loops over
		/// FileNames rather than reading a single FileName.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
		private DevExpress.XtraEditors.SimpleButton btnChangeName;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton saveButton;
		/// <summary>
		/// Key positions matter: index 0 is the folder icon given to tree nodes; list items get
		/// index 2 (exists.png) when an exercise uses the image and index 3 (free.png) when nothing
		/// references it.
		/// </summary>
		private System.Windows.Forms.ImageList imageList;
		internal DevExpress.XtraEditors.ImageListBoxControl imageListBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.ComponentModel.IContainer components;
		#endregion
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		/// <summary>
		/// Stays hidden; saveImageToFile decodes image bytes into it so that the RawFormat of the
		/// decoded image can pick the file extension.
		/// </summary>
		private System.Windows.Forms.PictureBox toFilePictureBox;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;

        /// <summary>
        /// Both splitter positions are bound to settings (ImageManagerPanelWidth,
        /// ImageManagerPanel2Width) with OnPropertyChanged, so dragging a splitter writes the new
        /// width back into Properties.Settings.Default.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageManagerForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.toFilePictureBox = new System.Windows.Forms.PictureBox();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.coursesTreeView = new System.Windows.Forms.TreeView();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.imageListBox = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangeName = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toFilePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.toFilePictureBox);
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(1, 297);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 39);
            this.panelControl1.TabIndex = 6;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // toFilePictureBox
            // 
            this.toFilePictureBox.BackColor = System.Drawing.Color.Red;
            this.toFilePictureBox.Location = new System.Drawing.Point(334, 3);
            this.toFilePictureBox.Name = "toFilePictureBox";
            this.toFilePictureBox.Size = new System.Drawing.Size(52, 30);
            this.toFilePictureBox.TabIndex = 6;
            this.toFilePictureBox.TabStop = false;
            this.toFilePictureBox.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(470, 7);
            this.cancelButton.LookAndFeel.SkinName = "iMaginary";
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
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
            this.okButton.Location = new System.Drawing.Point(553, 7);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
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
            this.openFileDialog.Multiselect = true;
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // coursesTreeView
            // 
            this.coursesTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.coursesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coursesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesTreeView.HideSelection = false;
            this.coursesTreeView.ImageIndex = 0;
            this.coursesTreeView.ImageList = this.imageList;
            this.coursesTreeView.Location = new System.Drawing.Point(0, 13);
            this.coursesTreeView.Name = "coursesTreeView";
            this.coursesTreeView.SelectedImageIndex = 0;
            this.coursesTreeView.Size = new System.Drawing.Size(157, 279);
            this.coursesTreeView.TabIndex = 0;
            this.defaultToolTipController.SetToolTip(this.coursesTreeView, "Course tree - structure of your knowledge base.");
            this.coursesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvBases_DragDrop);
            this.coursesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBases_AfterSelect);
            this.coursesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.coursesTreeView_MouseDown);
            this.coursesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvBases_DragEnter);
            this.coursesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.tvBases_DragOver);
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPictureBox.Location = new System.Drawing.Point(0, 13);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(281, 279);
            this.previewPictureBox.TabIndex = 3;
            this.previewPictureBox.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.previewPictureBox, "Preview selected image.");
            this.previewPictureBox.MouseLeave += new System.EventHandler(this.pbPreview_MouseLeave);
            this.previewPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbPreview_MouseMove);
            this.previewPictureBox.Click += new System.EventHandler(this.pbPreview_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "ImageManagerPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 1);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.coursesTreeView);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(624, 296);
            this.splitContainerControl1.SplitterPosition = global::MyApplication.Properties.Settings.Default.ImageManagerPanelWidth;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Courses:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "ImageManagerPanel2Width", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.imageListBox);
            this.splitContainerControl2.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl2.Panel1.Controls.Add(this.label1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.previewPictureBox);
            this.splitContainerControl2.Panel2.Controls.Add(this.label2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(451, 292);
            this.splitContainerControl2.SplitterPosition = global::MyApplication.Properties.Settings.Default.ImageManagerPanel2Width;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // imageListBox
            // 
            this.imageListBox.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.imageListBox.Appearance.Options.UseBackColor = true;
            this.imageListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListBox.ImageList = this.imageList;
            this.imageListBox.Location = new System.Drawing.Point(0, 13);
            this.imageListBox.Name = "imageListBox";
            this.imageListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.imageListBox.Size = new System.Drawing.Size(162, 243);
            this.imageListBox.TabIndex = 4;
            this.imageListBox.ToolTip = "Images in your library. Unmarked images aren’t used in your courses.";
            this.imageListBox.SelectedIndexChanged += new System.EventHandler(this.imageListBox_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.saveButton);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnChangeName);
            this.panel1.Controls.Add(this.btnDeleteImage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 256);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(162, 36);
            this.panel1.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Navy;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(162, 1);
            this.panel2.TabIndex = 43;
            // 
            // saveButton
            // 
            this.saveButton.Image = global::MyApplication.Properties.Resources.filesave22;
            this.saveButton.Location = new System.Drawing.Point(41, 3);
            this.saveButton.LookAndFeel.SkinName = "iMaginary";
            this.saveButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(35, 30);
            this.saveButton.TabIndex = 8;
            this.saveButton.ToolTip = "Save selected image to file. You can select multiple images to be saved at once." +
    "";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(3, 3);
            this.btnImport.LookAndFeel.SkinName = "iMaginary";
            this.btnImport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(32, 30);
            this.btnImport.TabIndex = 2;
            this.btnImport.ToolTip = "Load image from file to your library. You can select multiple images to be loade" +
    "d at once.";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnChangeName
            // 
            this.btnChangeName.Image = global::MyApplication.Properties.Resources.edit1;
            this.btnChangeName.Location = new System.Drawing.Point(122, 3);
            this.btnChangeName.LookAndFeel.SkinName = "iMaginary";
            this.btnChangeName.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnChangeName.Name = "btnChangeName";
            this.btnChangeName.Size = new System.Drawing.Size(34, 30);
            this.btnChangeName.TabIndex = 4;
            this.btnChangeName.ToolTip = "Change the name of the selected image";
            this.btnChangeName.Click += new System.EventHandler(this.btnChangeName_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.btnDeleteImage.Location = new System.Drawing.Point(82, 3);
            this.btnDeleteImage.LookAndFeel.SkinName = "iMaginary";
            this.btnDeleteImage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(34, 30);
            this.btnDeleteImage.TabIndex = 3;
            this.btnDeleteImage.ToolTip = "Remove selected image from library. You can select multiple images to be removed" +
    " at once.";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Images:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Preview:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // ImageManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 337);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 360);
            this.Name = "ImageManagerForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image Manager";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ImageManagerForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toFilePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }




		/// <summary>
		/// Backing value for CurrentlySelectedBase: a positive course id shows that course's
		/// images, 0 shows all of the user's images, and -1 (folder node) empties the list.
		/// </summary>
		int _currentlySelectedBase;
		/// <summary>
		/// Set only by HideCancelButton; when true, okButton_Click lets the dialog close with
		/// nothing selected.
		/// </summary>
		private bool hideCancelButton = false;
		/// <summary>
		/// Raised in Init and cleared by the first tvBases_AfterSelect, which then returns without
		/// reloading the list.
		/// </summary>
		bool blockBasesAfterSelect = false;
		/// <summary>
		/// Set to true after any confirmed deletion, because deleting also rewrites image
		/// references in PSIMAGEELEMENTS.
		/// </summary>
		internal bool RefreshExercises = false;

		#endregion

		#region Constructor
		int CurrentlySelectedBase
		{
			get{ return _currentlySelectedBase; }
			set{ _currentlySelectedBase = value; }
		}
		public ImageManagerForm()
		{
			InitializeComponent();

            // A blank stored path falls back to My Pictures, so the import dialog always has a
            // starting folder.
            if( ProgramParameters.ImageManagerDefaultPath.Trim().Length == 0 )
            {
                ProgramParameters.ImageManagerDefaultPath = Environment.GetFolderPath( Environment.SpecialFolder.MyPictures );
            }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Hides the Cancel button and drops the "must select an image" check on OK.
		/// </summary>
		public void HideCancelButton()
		{
			hideCancelButton = true;
			cancelButton.Visible = false;
		}
		/// <summary>
		/// The flag is raised before the tree is built and the base is set. The next AfterSelect
		/// therefore keeps the list filled here, with currentImageId located, instead of reloading
		/// it with the first item selected.
		/// </summary>
		public void Init(int currentlySelectedBase, int currentImageId)
		{
			CurrentlySelectedBase = currentlySelectedBase;
			BasesTreeView bt = new BasesTreeView(coursesTreeView);
			blockBasesAfterSelect = true;
			bt.initialize();
			bt.setBase( CurrentlySelectedBase );
			showImagesOnList(CurrentlySelectedBase, currentImageId, imageListBox);

		}

		#endregion

		#region Private methods
        private void panelControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
		/// <summary>
		/// Rebuilds the list for one base id. With a negative id the list stays empty and the
		/// preview is cleared. With a positive id, only images referenced by kind-'8' elements of
		/// that base's exercises are listed, all marked used. With 0, every image of the user is
		/// listed and marked used or free.
		/// </summary>
		private void showImagesOnList(int baseId, int locateId, DevExpress.XtraEditors.ImageListBoxControl imageListBoxControl )
		{

			imageListBoxControl.Items.Clear();
            if (baseId < 0)
            {
                if (previewPictureBox.Image != null)
                {
                    previewPictureBox.Image.Dispose();
                    previewPictureBox.Image = null;
                }
                return;
            }
                     
			string aSs = "";
			// For baseId 0 the LEFT JOIN yields E.IMAGEID equal to I.ID or NULL. DISTINCT
			// therefore leaves one row per image even when several elements reference it.
			if( baseId > 0 )
				aSs = "SELECT ID,IMAGENAME FROM PSIMAGES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ID IN ( SELECT IMAGEID FROM PSIMAGEELEMENTS WHERE OWNERID IN (SELECT ID  FROM PSELEMENTS WHERE ELEMENTKIND='8' AND OWNERID IN ( SELECT ID FROM PSEXERCISES WHERE BASEID='"+ baseId +"')    )) " +
					" ORDER BY IMAGENAME";
			else
				aSs = "SELECT DISTINCT I.ID,I.IMAGENAME,E.IMAGEID FROM PSIMAGES AS I LEFT OUTER JOIN PSIMAGEELEMENTS AS E ON I.ID = E.IMAGEID WHERE I.USERID='" + ProgramParameters.LoggedUserId +"' ORDER BY I.IMAGENAME";

			System.Data.Common.DbDataReader aDr = MemoBase.GetDataReader( aSs );
			// With no rows no item will be selected to replace the old preview, so it is released
			// here.
			if( !aDr.HasRows && previewPictureBox.Image!=null)
			{
				previewPictureBox.Image.Dispose();
				previewPictureBox.Image=null;
			}

			IDListItem cItem;
			bool imgUsed = false;

			while( aDr.Read() )
			{
				cItem = new IDListItem( aDr.GetInt32( aDr.GetOrdinal( "ID" ) ), aDr.GetString( aDr.GetOrdinal( "IMAGENAME" ) ) );
				if( baseId <= 0 )
				{
					// A NULL IMAGEID from the outer join means no element references the image, so
					// it gets the free icon.
					object tmp = aDr.GetValue( aDr.GetOrdinal( "IMAGEID" ) );
					if( tmp != null && !(tmp is DBNull) )
						imgUsed = true;
					else
						imgUsed = false;
				}
				else
					imgUsed = true;

				if( imgUsed )
					imageListBoxControl.Items.Add(cItem, 2);
				else
					imageListBoxControl.Items.Add(cItem, 3);
			
			}
			//locate found item
			//else set first item
			if( locateId > 0 )
			{
				// If locateId is not in the list, nothing is selected. Otherwise, setting
				// SelectedItem raises SelectedIndexChanged, which loads the preview.
				foreach( ImageListBoxItem lbi in imageListBoxControl.Items )
				{
					if( locateId == ((IDListItem)lbi.Value).Id )
					{
						imageListBoxControl.SelectedItem = lbi;
						break;
					}
				}
			}
            else if (imageListBoxControl.Items.Count > 0)
            {
                imageListBoxControl.SelectedItem = imageListBoxControl.Items[0];
            }
		}

		/// <summary>
		/// Reads the IMAGEDATA column of row imageId and hands the bytes to MyUtilities.ShowImage
		/// to display in the preview.
		/// </summary>
		private void showImage(int imageId)
		{
			byte[] buf = MemoBase.LoadPicture( "PSIMAGES", imageId, "IMAGEDATA" );
            MyUtilities.ShowImage(buf, previewPictureBox);
		}
		/// <summary>
		/// Differs from tvBases_AfterSelect: a folder node maps to 0 (all images) rather than -1,
		/// and the root node is not special-cased. It also overwrites CurrentlySelectedBase as a
		/// side effect.
		/// </summary>
		private int getSelectedBaseId()
		{
			CurrentlySelectedBase = 0;
			if( coursesTreeView.SelectedNode != null )
				CurrentlySelectedBase = ((BaseTreeNode)coursesTreeView.SelectedNode).BaseId;
			if( CurrentlySelectedBase > 0 && coursesTreeView.SelectedNode.ImageIndex == (int)ImageIndexType.Folder )
				CurrentlySelectedBase = 0;

			return CurrentlySelectedBase;
		}
	
		/// <summary>
		/// Each selected file first gets a PSIMAGES row holding only the user and the file name
		/// without extension, with quotes doubled; that insert supplies the id. The file's bytes
		/// are then written into IMAGEDATA of that row. Afterwards the last file's folder becomes
		/// the default path, and Init(0, id) reloads everything with the last imported image
		/// selected.
		/// </summary>
		private void btnImport_Click(object sender, System.EventArgs e)
		{

			openFileDialog.Filter = "Image files (*gif;*jpg;*jpeg;*bmp;*wmf;*png)|*gif;*jpg;*jpeg;*bmp;*wmf;*png";
			openFileDialog.FileName = "";
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = false;
            openFileDialog.InitialDirectory = ProgramParameters.ImageManagerDefaultPath;
			DialogResult dr = openFileDialog.ShowDialog();
			bool result = false;
			if( dr == DialogResult.OK )
				result = true;

			byte[] ssIn = null;
           int imageId = 0;

			if( result )
			{
				MyUtilities.ShowWaitingIndicator( this, "Loading images..." );

				try
				{
					string dirPath = "";
					string fileName;
					foreach( string aFileName in openFileDialog.FileNames)
					{
                        fileName = Path.GetFileNameWithoutExtension(aFileName);
                        imageId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSIMAGES(USERID,IMAGENAME) VALUES('" + ProgramParameters.LoggedUserId + "','" + fileName.Replace("'", "''") + "')");
						ssIn = MyUtilities.LoadImageFile( aFileName, 10000000 );
                        MemoBase.UpdatePicture("PSIMAGES", imageId, "IMAGEDATA", ssIn);

                        // Files picked in one dialog share a folder, so keeping the last file's
                        // directory is enough.
                        dirPath = Path.GetDirectoryName(aFileName);
					}
                    
                    ProgramParameters.ImageManagerDefaultPath = dirPath;
                    Init(0, imageId);
				}
				catch (System.IO.IOException ex) 
				{
                    // imageId holds the id assigned most recently, so only that row is removed;
                    // rows imported before the failing file stay.
                    MemoBase.ExecuteNonQuery("DELETE FROM PSIMAGES WHERE ID='" + imageId + "'");
                    XtraMessageBox.Show(ex.Message, "Error");
				}
				catch (Exception exc)
				{
					ProgramLogs.saveException( exc );

					MyUtilities.DisableWaitingIndicator();
					throw;
				}
				MyUtilities.DisableWaitingIndicator();

			}			
		}

		private void tvImageList_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
		}

		/// <summary>
		/// Maps the selected node to a base id and reloads the list with the first item selected. A
		/// course node gives its BaseId, a folder icon gives -1 (empty list), and the first root
		/// node gives 0 (all images).
		/// </summary>
		private void tvBases_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if( blockBasesAfterSelect )
			{
				blockBasesAfterSelect = false;
				return;
			}
			CurrentlySelectedBase = 0;
			if( coursesTreeView.SelectedNode != null )
				CurrentlySelectedBase = ((BaseTreeNode)coursesTreeView.SelectedNode).BaseId;
			if( CurrentlySelectedBase > 0 && coursesTreeView.SelectedNode.ImageIndex == (int)ImageIndexType.Folder )
				CurrentlySelectedBase = -1;
			// Runs after the folder test, so the root node always shows all images even when it
			// carries the folder icon.
			if( coursesTreeView.SelectedNode == coursesTreeView.Nodes[0] )
				CurrentlySelectedBase = 0;
			
			showImagesOnList(CurrentlySelectedBase, 0, imageListBox);

		}

		/// <summary>
		/// Counts PSIMAGEELEMENTS rows that reference imageId; for example, an image placed in
		/// three elements returns 3.
		/// </summary>
		private int getCountImageInExercises(int imageId)
		{
			int imagesCount = 0;

			string aSs = "SELECT COUNT(ID) IMAGESCOUNT FROM PSIMAGEELEMENTS WHERE IMAGEID='"+imageId+"'";
            imagesCount = MemoBase.ExecuteNonQueryAndGetInt(aSs);
			
            return imagesCount;
		
		}
	
		/// <summary>
		/// Chooses the confirmation text from the number of selected items and from whether any of
		/// them shows the used icon (index 2). After confirmation it deletes each item and reloads
		/// the list for the current tree node, where a folder counts as 0.
		/// </summary>
		private	void btnDeleteImage_Click(object sender, System.EventArgs e)
		{
			if( imageListBox.SelectedItem == null )
			{
				XtraMessageBox.Show("You have to select the image");
				return;
			}
            int imagesToDelete = imageListBox.SelectedItems.Count;
			
			{
				bool imgUsed = false;
				foreach(ImageListBoxItem slc in imageListBox.SelectedItems)
				{
					if( slc.ImageIndex == 2 )
						imgUsed = true;

					if( imgUsed )
						break;
				}
			
				string strMsg="";
				if( imagesToDelete == 1 )
				{
					if( !imgUsed )
						strMsg = "Do you really want to remove selected image ?";
					else
						strMsg = "Do you really want to remove selected image ? This image is used in exercises !";
				}
				else
				{
					if( !imgUsed )
						strMsg = "Do you really want to remove selected images ?";
					else
						strMsg = "Do you really want to remove selected images ? Some of selected images are used in exercises !";
				}
			
				if(XtraMessageBox.Show(strMsg, "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					foreach(ImageListBoxItem slc in imageListBox.SelectedItems)
					{
                        // Only the database changes inside this loop; the list items are rebuilt
                        // after it, so the SelectedItems being walked stay intact.
                        deleteImageFromBase(((IDListItem)slc.Value).Id);
					}
                    CurrentlySelectedBase = getSelectedBaseId();
                    this.showImagesOnList(CurrentlySelectedBase, 0, imageListBox);
                    RefreshExercises = true;
				}
			}
		}

        /// <summary>
        /// References are reset to 0 before the image row is deleted, so no element is left
        /// pointing at a removed id.
        /// </summary>
        private void deleteImageFromBase(int imageId)
		{

			string aSs = "" ;

			aSs = "UPDATE PSIMAGEELEMENTS SET IMAGEID='0' WHERE IMAGEID='" + imageId +  "'";

            MemoBase.ExecuteNonQuery(aSs);

			aSs = "DELETE FROM PSIMAGES WHERE ID='" + imageId + "'";
            MemoBase.ExecuteNonQuery(aSs);


		}

		private void tvImageList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void tvImageList_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
		}

		private void tvBases_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
		}

		private void tvBases_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
		}

		private void tvBases_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
		}
		private static bool checkImageExistsInBase(int baseId, int imageId)
		{
			string aSs = "SELECT COUNT(*) AS NBR FROM PSIMAGES WHERE ID='" + imageId + "' AND BASEID='"+baseId+"'";
            // Any non-zero count means the image row carries that BASEID.
            bool result = (MemoBase.ExecuteNonQueryAndGetInt(aSs) == 0 ? false : true);

			return result;
		}
		private void pbPreview_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if( previewPictureBox != null )
			{
				if( previewPictureBox.Image != null )
				{					
					// The hand cursor appears only when the image is larger than the box in either
					// dimension, for example a 400×300 image in a 281×279 box.
					if( previewPictureBox.Width < previewPictureBox.Image.Width || previewPictureBox.Height < previewPictureBox.Image.Height )
					{
						this.Cursor = System.Windows.Forms.Cursors.Hand;
					}
					else
						this.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}

		private void pbPreview_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Opens the selected image modally in ShowImageForm.
		/// </summary>
		private void pbPreview_Click(object sender, System.EventArgs e)
		{
			if( imageListBox.SelectedItem != null )
			{
				int currentImageId = ((IDListItem)((ImageListBoxItem)(imageListBox.SelectedItem)).Value).Id;
				ShowImageForm showImageForm = new ShowImageForm();
				showImageForm.Init( currentImageId );
				showImageForm.ShowDialog();
			}
		}

		/// <summary>
		/// Reads the current name from the database, shows it for editing and, on OK, stores the
		/// new name with quotes doubled. It then reloads the list and locates the renamed id, so
		/// the image stays selected after the list is re-sorted by name.
		/// </summary>
		private void btnChangeName_Click(object sender, System.EventArgs e)
		{
			if( imageListBox.SelectedItem == null )
			{
				XtraMessageBox.Show("You have to select the image");
				return;
			}
			CurrentlySelectedBase = getSelectedBaseId();
			int imageForChangingName = ((IDListItem)((ImageListBoxItem)(imageListBox.SelectedItem)).Value).Id;
            string query = "SELECT IMAGENAME FROM PSIMAGES WHERE ID='" + imageForChangingName + "'";
            string imgName = MemoBase.ExecuteNonQueryAndGetString(query);
			
			ChangeNameForm cnf = new ChangeNameForm();
			cnf.teName.Text = imgName;
			DialogResult dr = cnf.ShowDialog();

			if( dr == DialogResult.OK )
			{
                query = "UPDATE PSIMAGES SET IMAGENAME='" + cnf.teName.Text.Replace("'", "''") + "' WHERE ID='" + imageForChangingName + "'";
                MemoBase.ExecuteNonQuery(query);

                ((IDListItem)((ImageListBoxItem)(imageListBox.SelectedItem)).Value).Text = cnf.teName.Text;
				showImagesOnList(CurrentlySelectedBase, imageForChangingName, imageListBox);
			}
			


		}

		/// <summary>
		/// okButton's DialogResult is OK; setting DialogResult back to None keeps the form open
		/// when nothing is selected.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if( !hideCancelButton )
			{
				if( imageListBox.SelectedItem == null )
				{
					XtraMessageBox.Show("You have to select the image");
					DialogResult = DialogResult.None;
				}
			}
		}

		private void coursesTreeView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selecting the node under any mouse button press also raises AfterSelect, which
			// reloads the image list.
			TreeNode n = coursesTreeView.GetNodeAt(e.X, e.Y);
			if(n != null)
			{
				coursesTreeView.SelectedNode = n;
			}
		}

		private void removeUnusedButton_Click(object sender, System.EventArgs e)
		{
		}

		private void label2_Click(object sender, System.EventArgs e)
		{
		
		}
		#endregion

		#region Events
		private void imageListBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( imageListBox.SelectedItem != null )
			{
				int currentImageId = ((IDListItem)((ImageListBoxItem)(imageListBox.SelectedItem)).Value).Id;
				// Only positive ids are loaded; the wait cursor covers the database read and the
				// decoding.
				if( currentImageId > 0 )
				{
                    this.Cursor = Cursors.WaitCursor;
					showImage( currentImageId );
                    this.Cursor = Cursors.Default;
				}
			}
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			if( imageListBox.SelectedItem == null )
			{
				XtraMessageBox.Show("You have to select the image(s)");
				return;
			}
			if( XtraMessageBox.Show( "Save selected images ?", "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
				return;

			folderBrowserDialog.Description = "Select Folder";
            // A blank SelectedPath starts the folder browser in My Pictures; once a folder is
            // chosen, later saves reuse it.
            if (folderBrowserDialog.SelectedPath.Trim().Length == 0)
            {
                folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }

			string directoryForSaving = "";
			if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
				directoryForSaving = folderBrowserDialog.SelectedPath;
			else
				return;

			MyUtilities.ShowWaitingIndicator(this, "Saving images...");
			int currentImageId = 0;
			string imgName = "";

			// If the chosen folder does not exist, nothing is written. Each image is saved
			// separately, and a failure is logged without stopping the others.
			if( Directory.Exists( directoryForSaving ) )
			{
                foreach (ImageListBoxItem cItem in imageListBox.SelectedItems)
				{
					currentImageId = ((IDListItem)cItem.Value).Id;
					imgName = ((IDListItem)cItem.Value).Text;

					//if file exists with the same name - try to change it
					try
					{
						saveImageToFile( directoryForSaving, imgName, currentImageId );
					}
					catch (Exception exc)
					{
						ProgramLogs.saveException( exc );
					}
				}
			}
			MyUtilities.DisableWaitingIndicator();
		}

		/// <summary>
		/// The extension comes from the decoded image's format, not from the stored name. If
		/// name.ext already exists, getNextName is applied until the path is free; for example,
		/// "logo.png" and "logo(1).png" existing gives "logo(2).png".
		/// </summary>
		private void saveImageToFile(string directoryPath, string imageName, int imageId)
		{
			byte[] buf = MemoBase.LoadPicture( "PSIMAGES", imageId, "IMAGEDATA" );
            MyUtilities.ShowImage(buf, toFilePictureBox);
			string extension = getExtension( toFilePictureBox.Image.RawFormat );

			bool exists = false;
			string path = directoryPath + Path.DirectorySeparatorChar +  imageName + "." + extension;
			if( File.Exists( path ) )
				exists = true;

			while( exists )
			{
				imageName = getNextName( imageName );
				path = directoryPath + Path.DirectorySeparatorChar +  imageName + "." + extension;
				if( !File.Exists( path ) )
					exists = false;
			}
			toFilePictureBox.Image.Save( path );
		}

		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Handles a single-digit suffix only. "cat" becomes "cat(1)" and "cat(3)" becomes
		/// "cat(4)". "cat(9)", "cat(0)" and "cat(x)" all get "(1)" appended, for example
		/// "cat(9)(1)", because 9, 0 or a failed parse counts as no suffix. Names of three
		/// characters or fewer, such as "(2)", also just get "(1)" appended.
		/// </summary>
		internal static string getNextName(string name)
		{
			bool currentHasExtraIndex = false;
			int lastExtraIndex = 0;
			if( name.Length > 3 && name.Substring(name.Length-3,1) == "(" && name.Substring(name.Length-1,1) == ")" )
			{
				try
				{
					lastExtraIndex = System.Convert.ToInt32(name.Substring(name.Length-2, 1), CultureInfo.InvariantCulture );
				}
				catch(Exception)
				{
					lastExtraIndex = 0;
				}
				if( lastExtraIndex == 0 || lastExtraIndex == 9 )
					currentHasExtraIndex = false;
				else
					currentHasExtraIndex = true;
			}
			if( currentHasExtraIndex )
			{
				lastExtraIndex++;
				name = name.Substring(0,name.Length-2) + lastExtraIndex + ")";

			}
			else
			{
				name = name + "(1)";
			}
			return name;
		}
			
		private string getExtension(ImageFormat imageFormat)
		{
			string result = "";

			// Each test compares against a fixed ImageFormat instance; a format not in this list
			// leaves the result empty.
			if( ImageFormat.Bmp.Equals(imageFormat) ) result = "bmp";
			if( ImageFormat.Emf.Equals(imageFormat) ) result = "emf";
			if( ImageFormat.Exif.Equals(imageFormat) ) result = "exif";
			if( ImageFormat.Gif.Equals(imageFormat) ) result = "gif";
			if( ImageFormat.Icon.Equals(imageFormat) ) result = "ico";
			if( ImageFormat.Jpeg.Equals(imageFormat) ) result = "jpg";
			if( ImageFormat.Png.Equals(imageFormat) ) result = "png";
			if( ImageFormat.Tiff.Equals(imageFormat) ) result = "tif";
			if( ImageFormat.Wmf.Equals(imageFormat) ) result = "wmf";

			return result;
		}

		private void textEdit_Properties_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

        private void cancelButton_Click(object sender, System.EventArgs e)
        {

        }

        private void ImageManagerForm_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // F1 on the form opens the help topic "managerimages".
            MyUtilities.showHelp("managerimages");
        }
        #endregion
    }
}
