/*
 * Runs a modal wizard that lets the user pick a course from a tree, review its name, description,
 * learning group and permission flags, and write it to a .mae file. Init must be called after
 * construction: it fills the tree and preselects a course. Selecting a node sets
 * CurrentlySelectedBase, and Next is enabled only when that value is positive. The one button
 * moves from the first page to the third page, where it loads the course row, and on the third
 * page it saves. The second permissions page starts hidden and navigation skips it, but its check
 * boxes still feed GetCourseAttributes.
 */
using System;
using System.Drawing;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Data.Common;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Globalization;
using System.Reflection;

using System.Data.SQLite;
using System.Text;

namespace MyApplication
{
	public class PublishCourseForm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Container for designer-created components such as the image list and tooltip controller;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton nextAndSaveButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage firstTabPage;
        private DevExpress.XtraTab.XtraTabPage thirdTabPage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton backButton;
        private System.Windows.Forms.TreeView coursesTreeView;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        internal ExtendedRichTextBox.RichTextBoxPrintCtrl descriptionRichTextBox;
        internal DevExpress.XtraEditors.TextEdit nameTextEdit;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit identifierSpinEdit;
        private System.Windows.Forms.ImageList baseImageList;
        private System.Windows.Forms.Label label5;
        internal DevExpress.XtraEditors.SpinEdit learningGroupSpinEdit;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraTab.XtraTabPage secondTabPage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckEdit orderableExercisesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit imagesAvailableCheckEdit;
        private DevExpress.XtraEditors.CheckEdit editableExercisesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit notesAvailableCheckEdit;
        private DevExpress.XtraEditors.CheckEdit soundsAvailableCheckEdit;
        private DevExpress.XtraEditors.SimpleButton restoreDefaultPermissionsButton;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit copyableExercisesCheckEdit;
        private DevExpress.XtraEditors.CheckEdit coursePublishableCheckEdit;
        private DevExpress.XtraEditors.CheckEdit courseExportableCheckEdit;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishCourseForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.backButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.nextAndSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.firstTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.coursesTreeView = new System.Windows.Forms.TreeView();
            this.baseImageList = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.secondTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.restoreDefaultPermissionsButton = new DevExpress.XtraEditors.SimpleButton();
            this.notesAvailableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.soundsAvailableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.imagesAvailableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.editableExercisesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.orderableExercisesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.thirdTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.copyableExercisesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.coursePublishableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.courseExportableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.learningGroupSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.identifierSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.descriptionRichTextBox = new ExtendedRichTextBox.RichTextBoxPrintCtrl();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.firstTabPage.SuspendLayout();
            this.secondTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesAvailableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundsAvailableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesAvailableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editableExercisesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderableExercisesCheckEdit.Properties)).BeginInit();
            this.thirdTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copyableExercisesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursePublishableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseExportableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningGroupSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identifierSpinEdit.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.backButton);
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.nextAndSaveButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 350);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(586, 38);
            this.panelControl1.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(6, 6);
            this.simpleButton1.LookAndFeel.SkinName = "iMaginary";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(74, 28);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "Help";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // backButton
            // 
            this.backButton.AllowFocus = false;
            this.backButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.backButton.Enabled = false;
            this.backButton.Image = global::MyApplication.Properties.Resources.left22;
            this.backButton.Location = new System.Drawing.Point(310, 6);
            this.backButton.LookAndFeel.SkinName = "iMaginary";
            this.backButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(74, 28);
            this.backButton.TabIndex = 6;
            this.backButton.Text = "Back";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(503, 6);
            this.cancelButton.LookAndFeel.SkinName = "iMaginary";
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 28);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // nextAndSaveButton
            // 
            this.nextAndSaveButton.AllowFocus = false;
            this.nextAndSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextAndSaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.nextAndSaveButton.Enabled = false;
            this.nextAndSaveButton.Image = global::MyApplication.Properties.Resources.filesave22;
            this.nextAndSaveButton.Location = new System.Drawing.Point(390, 6);
            this.nextAndSaveButton.LookAndFeel.SkinName = "iMaginary";
            this.nextAndSaveButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.nextAndSaveButton.Name = "nextAndSaveButton";
            this.nextAndSaveButton.Size = new System.Drawing.Size(81, 28);
            this.nextAndSaveButton.TabIndex = 0;
            this.nextAndSaveButton.Text = "Next";
            this.nextAndSaveButton.Click += new System.EventHandler(this.nextAndSaveButton_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(180, 0);
            this.xtraTabControl.LookAndFeel.SkinName = "iMaginary";
            this.xtraTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.PaintStyleName = "Flat";
            this.xtraTabControl.SelectedTabPage = this.firstTabPage;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(406, 350);
            this.xtraTabControl.TabIndex = 13;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.firstTabPage,
            this.secondTabPage,
            this.thirdTabPage});
            // 
            // firstTabPage
            // 
            this.firstTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.firstTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.firstTabPage.Controls.Add(this.coursesTreeView);
            this.firstTabPage.Controls.Add(this.label3);
            this.firstTabPage.Name = "firstTabPage";
            this.firstTabPage.Size = new System.Drawing.Size(406, 328);
            this.firstTabPage.Text = "xtraTabPage1";
            // 
            // coursesTreeView
            // 
            this.coursesTreeView.BackColor = System.Drawing.Color.White;
            this.coursesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coursesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesTreeView.HideSelection = false;
            this.coursesTreeView.ImageIndex = 0;
            this.coursesTreeView.ImageList = this.baseImageList;
            this.coursesTreeView.Location = new System.Drawing.Point(0, 13);
            this.coursesTreeView.Name = "coursesTreeView";
            this.coursesTreeView.SelectedImageIndex = 0;
            this.coursesTreeView.Size = new System.Drawing.Size(406, 315);
            this.coursesTreeView.TabIndex = 10;
            this.defaultToolTipController.SetToolTip(this.coursesTreeView, "Course tree - structure of your knowledge base. You can drag courses and folders " +
        "to organize it.");
            this.coursesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.coursesTreeView_AfterSelect);
            this.coursesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.coursesTreeView_MouseDown);
            // 
            // baseImageList
            // 
            this.baseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("baseImageList.ImageStream")));
            this.baseImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.baseImageList.Images.SetKeyName(0, "folder.png");
            this.baseImageList.Images.SetKeyName(1, "base.png");
            this.baseImageList.Images.SetKeyName(2, "presentation.png");
            this.baseImageList.Images.SetKeyName(3, "exercise.png");
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(406, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Select Course:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // secondTabPage
            // 
            this.secondTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.secondTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.secondTabPage.Controls.Add(this.restoreDefaultPermissionsButton);
            this.secondTabPage.Controls.Add(this.notesAvailableCheckEdit);
            this.secondTabPage.Controls.Add(this.soundsAvailableCheckEdit);
            this.secondTabPage.Controls.Add(this.imagesAvailableCheckEdit);
            this.secondTabPage.Controls.Add(this.editableExercisesCheckEdit);
            this.secondTabPage.Controls.Add(this.label7);
            this.secondTabPage.Controls.Add(this.orderableExercisesCheckEdit);
            this.secondTabPage.Controls.Add(this.label6);
            this.secondTabPage.Name = "secondTabPage";
            this.secondTabPage.PageVisible = false;
            this.secondTabPage.Size = new System.Drawing.Size(406, 328);
            this.secondTabPage.Text = "xtraTabPage1";
            // 
            // restoreDefaultPermissionsButton
            // 
            this.restoreDefaultPermissionsButton.AllowFocus = false;
            this.restoreDefaultPermissionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreDefaultPermissionsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.restoreDefaultPermissionsButton.Location = new System.Drawing.Point(6, 279);
            this.restoreDefaultPermissionsButton.LookAndFeel.SkinName = "iMaginary";
            this.restoreDefaultPermissionsButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.restoreDefaultPermissionsButton.Name = "restoreDefaultPermissionsButton";
            this.restoreDefaultPermissionsButton.Size = new System.Drawing.Size(161, 25);
            this.restoreDefaultPermissionsButton.TabIndex = 58;
            this.restoreDefaultPermissionsButton.Text = "Restore default permissions";
            this.restoreDefaultPermissionsButton.Click += new System.EventHandler(this.restoreDefaultPermissionsButton_Click);
            // 
            // notesAvailableCheckEdit
            // 
            this.notesAvailableCheckEdit.EditValue = true;
            this.notesAvailableCheckEdit.Location = new System.Drawing.Point(3, 154);
            this.notesAvailableCheckEdit.Name = "notesAvailableCheckEdit";
            this.notesAvailableCheckEdit.Properties.Caption = "use registered course notes in other courses";
            this.notesAvailableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.notesAvailableCheckEdit.TabIndex = 55;
            // 
            // soundsAvailableCheckEdit
            // 
            this.soundsAvailableCheckEdit.EditValue = true;
            this.soundsAvailableCheckEdit.Location = new System.Drawing.Point(3, 130);
            this.soundsAvailableCheckEdit.Name = "soundsAvailableCheckEdit";
            this.soundsAvailableCheckEdit.Properties.Caption = "use registered course sounds in other courses";
            this.soundsAvailableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.soundsAvailableCheckEdit.TabIndex = 54;
            this.soundsAvailableCheckEdit.CheckedChanged += new System.EventHandler(this.soundsAvailableCheckEdit_CheckedChanged);
            // 
            // imagesAvailableCheckEdit
            // 
            this.imagesAvailableCheckEdit.EditValue = true;
            this.imagesAvailableCheckEdit.Location = new System.Drawing.Point(3, 106);
            this.imagesAvailableCheckEdit.Name = "imagesAvailableCheckEdit";
            this.imagesAvailableCheckEdit.Properties.Caption = "use registered course images in other courses";
            this.imagesAvailableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.imagesAvailableCheckEdit.TabIndex = 53;
            // 
            // editableExercisesCheckEdit
            // 
            this.editableExercisesCheckEdit.EditValue = true;
            this.editableExercisesCheckEdit.Location = new System.Drawing.Point(3, 58);
            this.editableExercisesCheckEdit.Name = "editableExercisesCheckEdit";
            this.editableExercisesCheckEdit.Properties.Caption = "edit exercises ( add, edit, delete)";
            this.editableExercisesCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.editableExercisesCheckEdit.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 50;
            this.label7.Text = "User can:";
            // 
            // orderableExercisesCheckEdit
            // 
            this.orderableExercisesCheckEdit.EditValue = true;
            this.orderableExercisesCheckEdit.Location = new System.Drawing.Point(3, 34);
            this.orderableExercisesCheckEdit.Name = "orderableExercisesCheckEdit";
            this.orderableExercisesCheckEdit.Properties.Caption = "organize  exercises in registered course";
            this.orderableExercisesCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.orderableExercisesCheckEdit.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(149, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "PERMISSIONS:";
            // 
            // thirdTabPage
            // 
            this.thirdTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.thirdTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.thirdTabPage.Controls.Add(this.label8);
            this.thirdTabPage.Controls.Add(this.copyableExercisesCheckEdit);
            this.thirdTabPage.Controls.Add(this.coursePublishableCheckEdit);
            this.thirdTabPage.Controls.Add(this.courseExportableCheckEdit);
            this.thirdTabPage.Controls.Add(this.label5);
            this.thirdTabPage.Controls.Add(this.learningGroupSpinEdit);
            this.thirdTabPage.Controls.Add(this.editButton);
            this.thirdTabPage.Controls.Add(this.identifierSpinEdit);
            this.thirdTabPage.Controls.Add(this.label4);
            this.thirdTabPage.Controls.Add(this.label2);
            this.thirdTabPage.Controls.Add(this.panel2);
            this.thirdTabPage.Controls.Add(this.nameTextEdit);
            this.thirdTabPage.Controls.Add(this.label1);
            this.thirdTabPage.Name = "thirdTabPage";
            this.thirdTabPage.Size = new System.Drawing.Size(406, 328);
            this.thirdTabPage.Text = "xtraTabPage2";
            this.thirdTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.secondTabPage_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(6, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 13);
            this.label8.TabIndex = 61;
            this.label8.Text = "User permissions:";
            // 
            // copyableExercisesCheckEdit
            // 
            this.copyableExercisesCheckEdit.Location = new System.Drawing.Point(5, 258);
            this.copyableExercisesCheckEdit.Name = "copyableExercisesCheckEdit";
            this.copyableExercisesCheckEdit.Properties.Caption = "copy exercises from registered course to other courses";
            this.copyableExercisesCheckEdit.Size = new System.Drawing.Size(307, 18);
            this.copyableExercisesCheckEdit.TabIndex = 60;
            this.copyableExercisesCheckEdit.ToolTip = "The user which registered the course, will be able to copy exercises from the reg" +
                "istered course to other courses.";
            // 
            // coursePublishableCheckEdit
            // 
            this.coursePublishableCheckEdit.Location = new System.Drawing.Point(5, 306);
            this.coursePublishableCheckEdit.Name = "coursePublishableCheckEdit";
            this.coursePublishableCheckEdit.Properties.Caption = "publish course";
            this.coursePublishableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.coursePublishableCheckEdit.TabIndex = 59;
            this.coursePublishableCheckEdit.ToolTip = "The user which registered the course, will be able to publish the registered cours" +
                "e.";
            // 
            // courseExportableCheckEdit
            // 
            this.courseExportableCheckEdit.Location = new System.Drawing.Point(5, 282);
            this.courseExportableCheckEdit.Name = "courseExportableCheckEdit";
            this.courseExportableCheckEdit.Properties.Caption = "export course to file";
            this.courseExportableCheckEdit.Size = new System.Drawing.Size(274, 18);
            this.courseExportableCheckEdit.TabIndex = 58;
            this.courseExportableCheckEdit.ToolTip = "The user which registered the course, will be able to export the registered cours" +
                "e to file.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(212, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "Learning group:";
            // 
            // learningGroupSpinEdit
            // 
            this.learningGroupSpinEdit.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.learningGroupSpinEdit.Location = new System.Drawing.Point(307, 6);
            this.learningGroupSpinEdit.Name = "learningGroupSpinEdit";
            this.learningGroupSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.learningGroupSpinEdit.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.learningGroupSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.learningGroupSpinEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.learningGroupSpinEdit.Size = new System.Drawing.Size(87, 20);
            this.learningGroupSpinEdit.TabIndex = 51;
            this.learningGroupSpinEdit.ToolTip = "New exercises per day. Number of exercises planned for a single learning session " +
                "for published course.";
            // 
            // editButton
            // 
            this.editButton.AllowFocus = false;
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.editButton.Image = global::MyApplication.Properties.Resources.edit1;
            this.editButton.Location = new System.Drawing.Point(330, 225);
            this.editButton.LookAndFeel.SkinName = "iMaginary";
            this.editButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(67, 26);
            this.editButton.TabIndex = 50;
            this.editButton.Text = "Edit";
            this.editButton.ToolTip = "Edit the published course description";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // identifierSpinEdit
            // 
            this.identifierSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.identifierSpinEdit.Location = new System.Drawing.Point(64, 6);
            this.identifierSpinEdit.Name = "identifierSpinEdit";
            this.identifierSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.identifierSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.identifierSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.identifierSpinEdit.Properties.IsFloatValue = false;
            this.identifierSpinEdit.Properties.Mask.EditMask = "N00";
            this.identifierSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.identifierSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.identifierSpinEdit.Size = new System.Drawing.Size(87, 20);
            this.identifierSpinEdit.TabIndex = 49;
            this.identifierSpinEdit.ToolTip = "COURSE IDENTIFIER The identifier chosen by you (Initially it is chosen by the pr" +
                "ogram). It enables managing rights to courses published by you.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Identifier:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Description:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Controls.Add(this.descriptionRichTextBox);
            this.panel2.Location = new System.Drawing.Point(6, 90);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(392, 129);
            this.panel2.TabIndex = 45;
            // 
            // descriptionRichTextBox
            // 
            this.descriptionRichTextBox.BackColor = System.Drawing.Color.White;
            this.descriptionRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.descriptionRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionRichTextBox.Location = new System.Drawing.Point(1, 1);
            this.descriptionRichTextBox.Name = "descriptionRichTextBox";
            this.descriptionRichTextBox.ReadOnly = true;
            this.descriptionRichTextBox.Size = new System.Drawing.Size(390, 127);
            this.descriptionRichTextBox.TabIndex = 28;
            this.descriptionRichTextBox.Text = "";
            this.defaultToolTipController.SetToolTip(this.descriptionRichTextBox, "Published course description");
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Location = new System.Drawing.Point(6, 47);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Size = new System.Drawing.Size(392, 20);
            this.nameTextEdit.TabIndex = 44;
            this.nameTextEdit.ToolTip = "The name of the published course.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Name:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 350);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraTabControl);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 350);
            this.panel1.TabIndex = 15;
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // PublishCourseForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 388);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublishCourseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prepare To Publish...";
            this.Load += new System.EventHandler(this.PublishCourseForm_Load);
            this.Shown += new System.EventHandler(this.PublishCourseForm_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PublishCourseForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.firstTabPage.ResumeLayout(false);
            this.secondTabPage.ResumeLayout(false);
            this.secondTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notesAvailableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soundsAvailableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesAvailableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editableExercisesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderableExercisesCheckEdit.Properties)).EndInit();
            this.thirdTabPage.ResumeLayout(false);
            this.thirdTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copyableExercisesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursePublishableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseExportableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.learningGroupSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identifierSpinEdit.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        /// <summary>
        /// Only builds the controls; the tree stays empty until Init is called.
        /// </summary>
        public PublishCourseForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Holds the id of the chosen tree node: a positive value is a course id, 0 means nothing
        /// or the root node is selected, and -1 marks a folder.
        /// </summary>
        private int CurrentlySelectedBase { get; set; }

        /// <summary>
        /// Stores the starting course, then wraps coursesTreeView to populate it and select that
        /// course; setBase runs after initialize.
        /// </summary>
        public void Init(int currentlySelectedBase)
        {
            CurrentlySelectedBase = currentlySelectedBase;
            BasesTreeView basesTree = new BasesTreeView(coursesTreeView);
            basesTree.initialize();
            basesTree.setBase(CurrentlySelectedBase);

        }
		private void button1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void button2_Click(object sender, System.EventArgs e)
		{

		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			
		}

		private void button4_Click(object sender, System.EventArgs e)
		{

		}

        /// <summary>
        /// The designer starts with the tab header hidden and the save image on the button. Load
        /// turns the header on and shows the forward arrow, because the wizard opens on the first
        /// page.
        /// </summary>
        private void PublishCourseForm_Load(object sender, System.EventArgs e)
        {
            xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            nextAndSaveButton.Image = global::MyApplication.Properties.Resources.right22;
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Acts only from the third page, returning to the first and restoring the Next caption
            // and image; on any other page the click does nothing.
            if (xtraTabControl.SelectedTabPage == thirdTabPage)
            {
                xtraTabControl.SelectedTabPage = firstTabPage;
                backButton.Enabled = false;
                nextAndSaveButton.Image = global::MyApplication.Properties.Resources.right22;
                nextAndSaveButton.Text = "Next";
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// One-shot flag: when set, the next AfterSelect is ignored and the flag is cleared.
        /// </summary>
        private bool blockBasesAfterSelect = false;
        private void coursesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (blockBasesAfterSelect)
            {
                blockBasesAfterSelect = false;
                return;
            }

            // Worked cases: a course node with BaseId 5 gives 5 and enables Next; a folder node
            // gives -1; the root node gives 0. The last two both disable Next.
            CurrentlySelectedBase = 0;
            if (coursesTreeView.SelectedNode != null)
            {
                // The cast assumes every node in the tree is a BaseTreeNode.
                CurrentlySelectedBase = ((BaseTreeNode)coursesTreeView.SelectedNode).BaseId;
                
            }
            // When no node is selected the id is still 0, so the short-circuit skips the
            // SelectedNode access.
            if (CurrentlySelectedBase > 0 && coursesTreeView.SelectedNode.ImageIndex == (int)ImageIndexType.Folder)
            {
                CurrentlySelectedBase = -1;
            }

            if (coursesTreeView.SelectedNode == coursesTreeView.Nodes[0])
            {
                CurrentlySelectedBase = 0;
            }

            if (CurrentlySelectedBase > 0)
            {
                nextAndSaveButton.Enabled = true;
            }
            else
            {
                nextAndSaveButton.Enabled = false;
            }
        }

        private void coursesTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Selects the node under the pointer on any mouse button, so a right-click also
            // changes the selection and fires AfterSelect.
            TreeNode test = coursesTreeView.GetNodeAt(e.X, e.Y);
            if (test != null)
            {
                coursesTreeView.SelectedNode = test;
            }
        }

        private void nextAndSaveButton_Click(object sender, EventArgs e)
        {
            // First page: switch the button to Save, enable Back, jump straight to the third page
            // and fill it from the stored course.
            if (xtraTabControl.SelectedTabPage == firstTabPage)
            {
                backButton.Enabled = true;
                nextAndSaveButton.Image = global::MyApplication.Properties.Resources.filesave22;
                nextAndSaveButton.Text = "Save";
                xtraTabControl.SelectedTabPage = thirdTabPage;
                loadCourseInformationOnForm(CurrentlySelectedBase);
                
            }
            else if (xtraTabControl.SelectedTabPage == thirdTabPage)
            {
                // The check uses the attributes already stored for the course, not the check boxes
                // on this form, so a course without Publishable cannot be saved whatever is
                // ticked.
                if ((CourseInformation.getCourseAttributes(CurrentlySelectedBase) & CourseAttributes.Publishable) == 0)
                {
                    XtraMessageBox.Show("You haven't enough privileges to publish selected course !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                // A name that is only whitespace counts as empty and stops the save.
                if (nameTextEdit.Text.Trim().Length == 0)
                {
                    XtraMessageBox.Show("The name of the course cannot be empty !");
                    return;
                }

                saveFileDialog.Filter = "MemoAccelerator encrypted files (*.mae)|*.mae;";
                // The course name becomes the suggested file name, in the user's documents folder.
                saveFileDialog.FileName = nameTextEdit.Text;
                saveFileDialog.CheckPathExists = true;
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                // The main window title is swapped for a status text and restored afterwards,
                // whether the dialog is confirmed or cancelled.
                string tempText = ProgramParameters.MainFormPointer.Text;
                ProgramParameters.MainFormPointer.Text = "saving course... wait";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Forces the .mae extension whatever the user typed: a chosen path of
                    // C:\Docs\French.txt becomes C:\Docs\French.mae.
                    string fileName = Path.GetDirectoryName(saveFileDialog.FileName) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + ".mae";

                    MyUtilities.ShowWaitingIndicator(this, "saving course...");

                    int aResult = 0;
                    string anError = "";
                    // anError is passed by reference and aResult by value.
                    CheckIntegrityForm.CheckBase(aResult, ref anError);




                    SaveCourseInformation info = new SaveCourseInformation();

                    // Starts from the stored course record; the fields below then overwrite what
                    // it loaded.
                    info.loadInforamation(CurrentlySelectedBase);

                    // The running assembly's major, minor and build numbers are written into the
                    // file information.
                    info.major = Assembly.GetExecutingAssembly().GetName().Version.Major;
                    info.minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                    info.build = Assembly.GetExecutingAssembly().GetName().Version.Build;
                    info.Name = nameTextEdit.Text;
                    info.Learngroup = Convert.ToInt32(learningGroupSpinEdit.Value);
                    info.Infobackgroundcolor = descriptionRichTextBox.BackColor.ToArgb();
                    // The day counters, learning order and active flag are set to 0, so whatever
                    // loadInforamation read for them is not written to the file.
                    info.Todaynewexercises = 0;
                    info.Todaydate = 0;
                    info.Learningorder = 0;
                    info.Active = 0;
                    // Permissions written to the file come from the check boxes on both permission
                    // pages, not from the stored course.
                    info.Permissions = GetCourseAttributes();
                    info.UserNameEncoded = "";

                    byte[] descriptionData = null;
                    UTF8Encoding encoding = new UTF8Encoding();
                    // The RTF text is stored as UTF-8 bytes, the same encoding
                    // loadCourseInformationOnForm uses to read the INFO column back.
                    descriptionData = encoding.GetBytes(descriptionRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture));


                    info.info = descriptionData;


                    // Sets a static flag before the save and does not reset it here, so it stays
                    // set for later callers in the process.
                    TransformClass.encodeElements = true;
                    // The identifier chosen in the spin edit, from 1 to 9999, is passed as an int
                    // when the cipher text is produced.
                    info.Cipher = SecureClass.setInnerPassToCourseAndGetCipherText(Convert.ToInt32(identifierSpinEdit.Value));


                    SaveCourse.SaveCourseToFile(CurrentlySelectedBase, fileName, info);
                    // The waiting indicator is cleared only after SaveCourseToFile returns;
                    // setting DialogResult to OK then closes the modal form.
                    MyUtilities.DisableWaitingIndicator();
                    DialogResult = DialogResult.OK;
                }

                ProgramParameters.MainFormPointer.Text = tempText;

            }
        }

        private void loadCourseInformationOnForm(int courseId)
        {

            // Keeps the spin edit within its 1 to 9999 range: course 42 shows 42, while 0 or 12000
            // shows 9999.
            if (courseId < 1 || courseId > 9999)
            {
                identifierSpinEdit.Value = 9999;
            }
            else
            {
                identifierSpinEdit.Value = courseId;
                
            }

            // If no row matches, the defaults stay: an empty name, colour 0 and a learning group
            // of 0.
            String SQLText = "SELECT NAME,INFOBACKGROUNDCOLOR,LEARNGROUP FROM PSBASES WHERE ID='" + courseId + "' ";

            String name = "";
            int backGroundColor=0;
            int learnGroup=0;
            DbDataReader readerPresentationRow = MemoBase.GetDataReader(SQLText);
            if (readerPresentationRow.Read())
            {
                name = readerPresentationRow.GetString(readerPresentationRow.GetOrdinal("NAME"));
                backGroundColor = readerPresentationRow.GetInt32(readerPresentationRow.GetOrdinal("INFOBACKGROUNDCOLOR"));
               learnGroup= readerPresentationRow.GetInt32(readerPresentationRow.GetOrdinal("LEARNGROUP"));
            }
            
            nameTextEdit.Text=name;
            // FromArgb takes the int as a full ARGB value, the same form written back by ToArgb
            // when saving.
            descriptionRichTextBox.BackColor = Color.FromArgb(backGroundColor);
            learningGroupSpinEdit.Value = learnGroup;

            byte[] descriptionData = null;
            String description = "";
            // The INFO column is read as raw bytes and decoded as UTF-8 into the RTF shown in the
            // read-only description box.
            descriptionData = MemoBase.LoadPicture("PSBASES",courseId, "INFO");
            UTF8Encoding encoding = new UTF8Encoding();
            description = encoding.GetString(descriptionData);
            descriptionRichTextBox.Rtf = description;
        }

        private void secondTabPage_Paint(object sender, PaintEventArgs e)
        {

        }

        private void editButton_Click(object sender, EventArgs e)
        {
          
            
            // Edits a copy in a note dialog; the colour and RTF are copied back only when that
            // dialog returns OK, so cancelling leaves the description unchanged.
            NoteElementForm noteElementForm = new NoteElementForm();
            noteElementForm.InitOnlyNote();
            noteElementForm.extendedRichTextBox.BackColor = descriptionRichTextBox.BackColor;
            noteElementForm.extendedRichTextBox.Rtf = descriptionRichTextBox.Rtf;
           if(noteElementForm.ShowDialog()==DialogResult.OK)
           {
               descriptionRichTextBox.BackColor = noteElementForm.extendedRichTextBox.BackColor;
               descriptionRichTextBox.Rtf = noteElementForm.extendedRichTextBox.Rtf;
           }




        }






        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts from Registered and ORs in one flag for each ticked box; for example, ticking
        /// only orderable and notes gives Registered | OrderableExercises | NotesAvailable,
        /// returned as its int value.
        /// </summary>
        private int GetCourseAttributes()
        {
            CourseAttributes permissions = CourseAttributes.Registered;
            if (orderableExercisesCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.OrderableExercises;
            }
            if (editableExercisesCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.EditableExercises;
            }
            if (copyableExercisesCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.CopyableExercises;
            }
            if (imagesAvailableCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.ImagesAvailable;
            }
            if (soundsAvailableCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.SoundsAvailable;
            }
            if (notesAvailableCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.NotesAvailable;
            }
            if (courseExportableCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.Exportable;
            }
            if (coursePublishableCheckEdit.Checked)
            {
                permissions = permissions | CourseAttributes.Publishable;
            }

            return Convert.ToInt32(permissions,CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs after the form appears; in trial mode it shows a message and sets Cancel, which
        /// closes the dialog before any step can be used.
        /// </summary>
        private void PublishCourseForm_Shown(object sender, EventArgs e)
        {
            if (UserSecureClass.isTrial())
            {
                XtraMessageBox.Show("This option is not available on trial version !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void checkEdit7_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void soundsAvailableCheckEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the designer's starting states: the five flags that start checked are set to
        /// true, while copy, export and publish are set to false.
        /// </summary>
        private void restoreDefaultPermissionsButton_Click(object sender, EventArgs e)
        {
            orderableExercisesCheckEdit.Checked = true;
            editableExercisesCheckEdit.Checked = true;
            copyableExercisesCheckEdit.Checked = false;
            imagesAvailableCheckEdit.Checked = true;
            soundsAvailableCheckEdit.Checked = true;
            notesAvailableCheckEdit.Checked = true;
            courseExportableCheckEdit.Checked = false;
            coursePublishableCheckEdit.Checked = false;
        }

        /// <summary>
        /// Opens the help topic for this dialog when the user asks for help.
        /// </summary>
        private void PublishCourseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("prepare");
        }

      }
}
