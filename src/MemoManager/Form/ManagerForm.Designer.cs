namespace MyApplication
{
    partial class ManagerForm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node3");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node4");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerForm));
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Node3");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Node4");
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.coursesTreeView = new ImprovedTreeView();
            this.baseImageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.infoFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.editFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.removeFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.addFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infomationTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.courseInformationTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.exerciseInformationProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.exerciseInformationRepetitionsLabel = new System.Windows.Forms.Label();
            this.exerciseInformationNextRepetitionLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.courseInformationLearnedExercisesLabel = new System.Windows.Forms.Label();
            this.courseInformationTodayRepetitionsLabel = new System.Windows.Forms.Label();
            this.courseInformationExercisesCountLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.dragModeLabel = new System.Windows.Forms.Label();
            this.indexTreeView = new System.Windows.Forms.TreeView();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearLearningProgressButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeSelectedButton = new DevExpress.XtraEditors.SimpleButton();
            this.deselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infomationTabControl)).BeginInit();
            this.infomationTabControl.SuspendLayout();
            this.courseInformationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseInformationProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "CourseManagerPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.LookAndFeel.SkinName = "iMaginary";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.infomationTabControl);
            this.splitContainerControl1.Panel1.MinSize = 200;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(826, 524);
            this.splitContainerControl1.SplitterPosition = global::MyApplication.Properties.Settings.Default.CourseManagerPanelWidth;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(190, 307);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.coursesTreeView);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(181, 298);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // coursesTreeView
            // 
            this.coursesTreeView.AllowDrop = true;
            this.coursesTreeView.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.coursesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coursesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.coursesTreeView.ForeColor = System.Drawing.Color.DimGray;
            this.coursesTreeView.HideSelection = false;
            this.coursesTreeView.ImageIndex = 0;
            this.coursesTreeView.ImageList = this.baseImageList;
            this.coursesTreeView.LineColor = System.Drawing.Color.Silver;
            this.coursesTreeView.Location = new System.Drawing.Point(0, 0);
            this.coursesTreeView.Name = "coursesTreeView";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Node0";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Node1";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Node2";
            treeNode4.Name = "Node3";
            treeNode4.Text = "Node3";
            treeNode5.Name = "Node4";
            treeNode5.Text = "Node4";
            this.coursesTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.coursesTreeView.SelectedImageIndex = 0;
            this.coursesTreeView.ShowRootLines = false;
            this.coursesTreeView.Size = new System.Drawing.Size(181, 272);
            this.coursesTreeView.TabIndex = 7;
            this.defaultToolTipController.SetToolTip(this.coursesTreeView, "Course tree - structure of your knowledge base. You can drag courses and folders to organize it.");
            this.coursesTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.coursesTreeView_BeforeCollapse);
            this.coursesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.coursesTreeView_DragDrop);
            this.coursesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.coursesTreeView_AfterSelect);
            this.coursesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.coursesTreeView_MouseDown);
            this.coursesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.coursesTreeView_ItemDrag);
            this.coursesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.coursesTreeView_DragOver);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.infoFolderBaseButton);
            this.panel1.Controls.Add(this.editFolderBaseButton);
            this.panel1.Controls.Add(this.removeFolderBaseButton);
            this.panel1.Controls.Add(this.addFolderBaseButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 272);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(181, 26);
            this.panel1.TabIndex = 8;
            // 
            // infoFolderBaseButton
            // 
            this.infoFolderBaseButton.AllowFocus = false;
            this.infoFolderBaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoFolderBaseButton.Image = global::MyApplication.Properties.Resources.info2;
            this.infoFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.infoFolderBaseButton.Location = new System.Drawing.Point(100, 2);
            this.infoFolderBaseButton.Name = "infoFolderBaseButton";
            this.infoFolderBaseButton.ShowArrowButton = false;
            this.infoFolderBaseButton.Size = new System.Drawing.Size(22, 22);
            this.infoFolderBaseButton.TabIndex = 47;
            this.infoFolderBaseButton.TabStop = false;
            this.infoFolderBaseButton.ToolTip = "Show information about currently selected folder or course.";
            this.infoFolderBaseButton.Click += new System.EventHandler(this.infoFolderBaseButton_Click);
            // 
            // editFolderBaseButton
            // 
            this.editFolderBaseButton.AllowFocus = false;
            this.editFolderBaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editFolderBaseButton.Image = global::MyApplication.Properties.Resources.edit2;
            this.editFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.editFolderBaseButton.Location = new System.Drawing.Point(128, 2);
            this.editFolderBaseButton.Name = "editFolderBaseButton";
            this.editFolderBaseButton.ShowArrowButton = false;
            this.editFolderBaseButton.Size = new System.Drawing.Size(22, 22);
            this.editFolderBaseButton.TabIndex = 46;
            this.editFolderBaseButton.TabStop = false;
            this.editFolderBaseButton.ToolTip = "Change currently selected folder or course.";
            this.editFolderBaseButton.Click += new System.EventHandler(this.editFolderBaseButton_Click);
            // 
            // removeFolderBaseButton
            // 
            this.removeFolderBaseButton.AllowFocus = false;
            this.removeFolderBaseButton.Image = global::MyApplication.Properties.Resources.minus;
            this.removeFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.removeFolderBaseButton.Location = new System.Drawing.Point(3, 2);
            this.removeFolderBaseButton.Name = "removeFolderBaseButton";
            this.removeFolderBaseButton.ShowArrowButton = false;
            this.removeFolderBaseButton.Size = new System.Drawing.Size(22, 22);
            this.removeFolderBaseButton.TabIndex = 45;
            this.removeFolderBaseButton.TabStop = false;
            this.removeFolderBaseButton.ToolTip = "Remove currently selected folder or course.";
            this.removeFolderBaseButton.Click += new System.EventHandler(this.removeFolderBaseButton_Click);
            // 
            // addFolderBaseButton
            // 
            this.addFolderBaseButton.AllowFocus = false;
            this.addFolderBaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addFolderBaseButton.Image = global::MyApplication.Properties.Resources.plus;
            this.addFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.addFolderBaseButton.Location = new System.Drawing.Point(156, 2);
            this.addFolderBaseButton.Name = "addFolderBaseButton";
            this.addFolderBaseButton.ShowArrowButton = false;
            this.addFolderBaseButton.Size = new System.Drawing.Size(22, 22);
            this.addFolderBaseButton.TabIndex = 44;
            this.addFolderBaseButton.TabStop = false;
            this.addFolderBaseButton.ToolTip = "Add new folder or course.";
            this.addFolderBaseButton.Click += new System.EventHandler(this.addFolderBaseButton_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(181, 1);
            this.panel2.TabIndex = 43;
            // 
            // infomationTabControl
            // 
            this.infomationTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infomationTabControl.Location = new System.Drawing.Point(3, 309);
            this.infomationTabControl.Name = "infomationTabControl";
            this.infomationTabControl.SelectedTabPage = this.courseInformationTabPage;
            this.infomationTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.infomationTabControl.Size = new System.Drawing.Size(190, 199);
            this.infomationTabControl.TabIndex = 10;
            this.infomationTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.courseInformationTabPage});
            // 
            // courseInformationTabPage
            // 
            this.courseInformationTabPage.Controls.Add(this.exerciseInformationProgressBar);
            this.courseInformationTabPage.Controls.Add(this.exerciseInformationRepetitionsLabel);
            this.courseInformationTabPage.Controls.Add(this.exerciseInformationNextRepetitionLabel);
            this.courseInformationTabPage.Controls.Add(this.label15);
            this.courseInformationTabPage.Controls.Add(this.pictureBox7);
            this.courseInformationTabPage.Controls.Add(this.label16);
            this.courseInformationTabPage.Controls.Add(this.pictureBox8);
            this.courseInformationTabPage.Controls.Add(this.label4);
            this.courseInformationTabPage.Controls.Add(this.pictureBox2);
            this.courseInformationTabPage.Controls.Add(this.label1);
            this.courseInformationTabPage.Controls.Add(this.pictureBox1);
            this.courseInformationTabPage.Controls.Add(this.courseInformationLearnedExercisesLabel);
            this.courseInformationTabPage.Controls.Add(this.courseInformationTodayRepetitionsLabel);
            this.courseInformationTabPage.Controls.Add(this.courseInformationExercisesCountLabel);
            this.courseInformationTabPage.Controls.Add(this.label10);
            this.courseInformationTabPage.Controls.Add(this.pictureBox4);
            this.courseInformationTabPage.Controls.Add(this.label11);
            this.courseInformationTabPage.Controls.Add(this.pictureBox5);
            this.courseInformationTabPage.Controls.Add(this.label12);
            this.courseInformationTabPage.Controls.Add(this.pictureBox6);
            this.courseInformationTabPage.Name = "courseInformationTabPage";
            this.courseInformationTabPage.Size = new System.Drawing.Size(181, 190);
            // 
            // exerciseInformationProgressBar
            // 
            this.exerciseInformationProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exerciseInformationProgressBar.Location = new System.Drawing.Point(0, 172);
            this.exerciseInformationProgressBar.Name = "exerciseInformationProgressBar";
            this.exerciseInformationProgressBar.Size = new System.Drawing.Size(181, 18);
            this.exerciseInformationProgressBar.TabIndex = 29;
            this.exerciseInformationProgressBar.ToolTip = "Progress bar showing progress in learning currently selected exercise.";
            // 
            // exerciseInformationRepetitionsLabel
            // 
            this.exerciseInformationRepetitionsLabel.AutoSize = true;
            this.exerciseInformationRepetitionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exerciseInformationRepetitionsLabel.ForeColor = System.Drawing.Color.Navy;
            this.exerciseInformationRepetitionsLabel.Location = new System.Drawing.Point(89, 151);
            this.exerciseInformationRepetitionsLabel.Name = "exerciseInformationRepetitionsLabel";
            this.exerciseInformationRepetitionsLabel.Size = new System.Drawing.Size(14, 13);
            this.exerciseInformationRepetitionsLabel.TabIndex = 28;
            this.exerciseInformationRepetitionsLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.exerciseInformationRepetitionsLabel, "Total number of repetitions of currently selected exercise.");
            // 
            // exerciseInformationNextRepetitionLabel
            // 
            this.exerciseInformationNextRepetitionLabel.AutoSize = true;
            this.exerciseInformationNextRepetitionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exerciseInformationNextRepetitionLabel.ForeColor = System.Drawing.Color.Navy;
            this.exerciseInformationNextRepetitionLabel.Location = new System.Drawing.Point(107, 128);
            this.exerciseInformationNextRepetitionLabel.Name = "exerciseInformationNextRepetitionLabel";
            this.exerciseInformationNextRepetitionLabel.Size = new System.Drawing.Size(14, 13);
            this.exerciseInformationNextRepetitionLabel.TabIndex = 27;
            this.exerciseInformationNextRepetitionLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.exerciseInformationNextRepetitionLabel, "Date of the next repetition of currently selected exercise.");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(27, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Repetitions:";
            this.defaultToolTipController.SetToolTip(this.label15, "Total number of repetitions of currently selected exercise.");
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::MyApplication.Properties.Resources.smallrepetitions;
            this.pictureBox7.Location = new System.Drawing.Point(3, 149);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(18, 18);
            this.pictureBox7.TabIndex = 25;
            this.pictureBox7.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox7, "Total number of repetitions of currently selected exercise.");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(27, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "Next repetition:";
            this.defaultToolTipController.SetToolTip(this.label16, "Date of the next repetition of currently selected exercise.");
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::MyApplication.Properties.Resources.nextrepetition;
            this.pictureBox8.Location = new System.Drawing.Point(3, 126);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(18, 18);
            this.pictureBox8.TabIndex = 23;
            this.pictureBox8.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox8, "Date of the next repetition of currently selected exercise.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(47, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "EXERCISE";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MyApplication.Properties.Resources.exercise;
            this.pictureBox2.Location = new System.Drawing.Point(23, 98);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 18);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(47, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "COURSE";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MyApplication.Properties.Resources.course;
            this.pictureBox1.Location = new System.Drawing.Point(23, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // courseInformationLearnedExercisesLabel
            // 
            this.courseInformationLearnedExercisesLabel.AutoSize = true;
            this.courseInformationLearnedExercisesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationLearnedExercisesLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationLearnedExercisesLabel.Location = new System.Drawing.Point(122, 76);
            this.courseInformationLearnedExercisesLabel.Name = "courseInformationLearnedExercisesLabel";
            this.courseInformationLearnedExercisesLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationLearnedExercisesLabel.TabIndex = 17;
            this.courseInformationLearnedExercisesLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationLearnedExercisesLabel, "The number of all learned exercises in currently chosen course.");
            // 
            // courseInformationTodayRepetitionsLabel
            // 
            this.courseInformationTodayRepetitionsLabel.AutoSize = true;
            this.courseInformationTodayRepetitionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationTodayRepetitionsLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationTodayRepetitionsLabel.Location = new System.Drawing.Point(119, 53);
            this.courseInformationTodayRepetitionsLabel.Name = "courseInformationTodayRepetitionsLabel";
            this.courseInformationTodayRepetitionsLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationTodayRepetitionsLabel.TabIndex = 16;
            this.courseInformationTodayRepetitionsLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationTodayRepetitionsLabel, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // courseInformationExercisesCountLabel
            // 
            this.courseInformationExercisesCountLabel.AutoSize = true;
            this.courseInformationExercisesCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationExercisesCountLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationExercisesCountLabel.Location = new System.Drawing.Point(80, 30);
            this.courseInformationExercisesCountLabel.Name = "courseInformationExercisesCountLabel";
            this.courseInformationExercisesCountLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationExercisesCountLabel.TabIndex = 15;
            this.courseInformationExercisesCountLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationExercisesCountLabel, "The number of all exercises in currently chosen course.");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(27, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Learned exercises:";
            this.defaultToolTipController.SetToolTip(this.label10, "The number of all learned exercises in currently chosen course.");
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::MyApplication.Properties.Resources.learned2;
            this.pictureBox4.Location = new System.Drawing.Point(3, 74);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(18, 18);
            this.pictureBox4.TabIndex = 13;
            this.pictureBox4.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox4, "The number of all learned exercises in currently chosen course.");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(27, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Today repetitions:";
            this.defaultToolTipController.SetToolTip(this.label11, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::MyApplication.Properties.Resources.smallrepetitions;
            this.pictureBox5.Location = new System.Drawing.Point(3, 51);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(18, 18);
            this.pictureBox5.TabIndex = 11;
            this.pictureBox5.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox5, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(27, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Exercises:";
            this.defaultToolTipController.SetToolTip(this.label12, "The number of all exercises in currently chosen course.");
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::MyApplication.Properties.Resources.exercise;
            this.pictureBox6.Location = new System.Drawing.Point(3, 28);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(18, 18);
            this.pictureBox6.TabIndex = 9;
            this.pictureBox6.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox6, "The number of all exercises in currently chosen course.");
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage5;
            this.xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl3.Size = new System.Drawing.Size(604, 466);
            this.xtraTabControl3.TabIndex = 10;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.dragModeLabel);
            this.xtraTabPage5.Controls.Add(this.indexTreeView);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(595, 457);
            this.xtraTabPage5.Text = "xtraTabPage5";
            // 
            // dragModeLabel
            // 
            this.dragModeLabel.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.dragModeLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dragModeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dragModeLabel.ForeColor = System.Drawing.Color.Black;
            this.dragModeLabel.Location = new System.Drawing.Point(0, 438);
            this.dragModeLabel.Name = "dragModeLabel";
            this.dragModeLabel.Size = new System.Drawing.Size(595, 19);
            this.dragModeLabel.TabIndex = 7;
            this.dragModeLabel.Text = "insert";
            this.dragModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dragModeLabel.Visible = false;
            // 
            // indexTreeView
            // 
            this.indexTreeView.AllowDrop = true;
            this.indexTreeView.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.indexTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.indexTreeView.CheckBoxes = true;
            this.indexTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.indexTreeView.ForeColor = System.Drawing.Color.DimGray;
            this.indexTreeView.HideSelection = false;
            this.indexTreeView.ImageIndex = 0;
            this.indexTreeView.ImageList = this.baseImageList;
            this.indexTreeView.LineColor = System.Drawing.Color.Silver;
            this.indexTreeView.Location = new System.Drawing.Point(0, 0);
            this.indexTreeView.Name = "indexTreeView";
            treeNode6.Name = "Node0";
            treeNode6.Text = "Node0";
            treeNode7.Name = "Node1";
            treeNode7.Text = "Node1";
            treeNode8.Name = "Node2";
            treeNode8.Text = "Node2";
            treeNode9.Name = "Node3";
            treeNode9.Text = "Node3";
            treeNode10.Name = "Node4";
            treeNode10.Text = "Node4";
            this.indexTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.indexTreeView.SelectedImageIndex = 0;
            this.indexTreeView.Size = new System.Drawing.Size(595, 457);
            this.indexTreeView.TabIndex = 5;
            this.defaultToolTipController.SetToolTip(this.indexTreeView, "Exercise tree - Structure of selected course. You can drag exercises and presentations to organize it.");
            this.indexTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.indexTreeView_AfterCheck);
            this.indexTreeView.DragLeave += new System.EventHandler(this.indexTreeView_DragLeave);
            this.indexTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.indexTreeView_DragDrop);
            this.indexTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.indexTreeView_AfterSelect);
            this.indexTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indexTreeView_MouseDown);
            this.indexTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.indexTreeView_ItemDrag);
            this.indexTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.indexTreeView_DragOver);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 466);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(604, 45);
            this.xtraTabControl2.TabIndex = 9;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.previewButton);
            this.xtraTabPage3.Controls.Add(this.clearLearningProgressButton);
            this.xtraTabPage3.Controls.Add(this.searchButton);
            this.xtraTabPage3.Controls.Add(this.editButton);
            this.xtraTabPage3.Controls.Add(this.removeSelectedButton);
            this.xtraTabPage3.Controls.Add(this.deselectAllButton);
            this.xtraTabPage3.Controls.Add(this.selectAllButton);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(595, 36);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // previewButton
            // 
            this.previewButton.AllowFocus = false;
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.previewButton.Image = global::MyApplication.Properties.Resources.filefind;
            this.previewButton.Location = new System.Drawing.Point(353, 3);
            this.previewButton.LookAndFeel.SkinName = "iMaginary";
            this.previewButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(79, 30);
            this.previewButton.TabIndex = 44;
            this.previewButton.Text = "Preview";
            this.previewButton.ToolTip = "Show selected exercise.";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // clearLearningProgressButton
            // 
            this.clearLearningProgressButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearLearningProgressButton.Image = ((System.Drawing.Image)(resources.GetObject("clearLearningProgressButton.Image")));
            this.clearLearningProgressButton.Location = new System.Drawing.Point(182, 3);
            this.clearLearningProgressButton.LookAndFeel.SkinName = "iMaginary";
            this.clearLearningProgressButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.clearLearningProgressButton.Name = "clearLearningProgressButton";
            this.clearLearningProgressButton.Size = new System.Drawing.Size(151, 30);
            this.clearLearningProgressButton.TabIndex = 43;
            this.clearLearningProgressButton.Text = "Clear learning progress";
            this.clearLearningProgressButton.ToolTip = "Clear learning information (next repetition, learning progress etc.) for marked exercise(s).";
            this.clearLearningProgressButton.Click += new System.EventHandler(this.clearLearningProgressButton_Click);
            // 
            // searchButton
            // 
            this.searchButton.AllowFocus = false;
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.searchButton.Image = global::MyApplication.Properties.Resources.find;
            this.searchButton.Location = new System.Drawing.Point(514, 3);
            this.searchButton.LookAndFeel.SkinName = "iMaginary";
            this.searchButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(76, 30);
            this.searchButton.TabIndex = 42;
            this.searchButton.Text = "Search";
            this.searchButton.ToolTip = "Find the specified text.";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // editButton
            // 
            this.editButton.AllowFocus = false;
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.editButton.Image = global::MyApplication.Properties.Resources.pencil;
            this.editButton.Location = new System.Drawing.Point(438, 3);
            this.editButton.LookAndFeel.SkinName = "iMaginary";
            this.editButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(70, 30);
            this.editButton.TabIndex = 41;
            this.editButton.Text = "Edit";
            this.editButton.ToolTip = "Edit selected exercise.";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.removeSelectedButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.removeSelectedButton.Location = new System.Drawing.Point(95, 3);
            this.removeSelectedButton.LookAndFeel.SkinName = "iMaginary";
            this.removeSelectedButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.Size = new System.Drawing.Size(81, 30);
            this.removeSelectedButton.TabIndex = 40;
            this.removeSelectedButton.Text = "Remove";
            this.removeSelectedButton.ToolTip = "Remove marked exercise(s) from course.";
            this.removeSelectedButton.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.AllowFocus = false;
            this.deselectAllButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deselectAllButton.Appearance.Options.UseFont = true;
            this.deselectAllButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.deselectAllButton.Location = new System.Drawing.Point(3, 18);
            this.deselectAllButton.LookAndFeel.SkinName = "Blue";
            this.deselectAllButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(60, 19);
            this.deselectAllButton.TabIndex = 36;
            this.deselectAllButton.Text = "deselect all";
            this.deselectAllButton.ToolTip = "Deselect all exercises/presentations.";
            this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);
            // 
            // selectAllButton
            // 
            this.selectAllButton.AllowFocus = false;
            this.selectAllButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.selectAllButton.Appearance.Options.UseFont = true;
            this.selectAllButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.selectAllButton.Location = new System.Drawing.Point(3, -1);
            this.selectAllButton.LookAndFeel.SkinName = "Blue";
            this.selectAllButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(60, 19);
            this.selectAllButton.TabIndex = 35;
            this.selectAllButton.Text = "select all";
            this.selectAllButton.ToolTip = "Select all exercises/presentations.";
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addBaseToolStripMenuItem,
            this.addFolderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(120, 48);
            // 
            // addBaseToolStripMenuItem
            // 
            this.addBaseToolStripMenuItem.Image = global::MyApplication.Properties.Resources.course;
            this.addBaseToolStripMenuItem.Name = "addBaseToolStripMenuItem";
            this.addBaseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.addBaseToolStripMenuItem.Text = "Course";
            this.addBaseToolStripMenuItem.Click += new System.EventHandler(this.addBaseToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Image = global::MyApplication.Properties.Resources.folder1;
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.addFolderToolStripMenuItem.Text = "Folder";
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // ManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 524);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ManagerForm";
            this.ShowInTaskbar = false;
            this.Text = "ManagerForm";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infomationTabControl)).EndInit();
            this.infomationTabControl.ResumeLayout(false);
            this.courseInformationTabPage.ResumeLayout(false);
            this.courseInformationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseInformationProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView indexTreeView;
        private System.Windows.Forms.Label dragModeLabel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton deselectAllButton;
        private DevExpress.XtraEditors.SimpleButton selectAllButton;
        private DevExpress.XtraEditors.SimpleButton removeSelectedButton;
        private DevExpress.XtraEditors.SimpleButton clearLearningProgressButton;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.SimpleButton editButton;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private System.Windows.Forms.ImageList baseImageList;
        private DevExpress.XtraTab.XtraTabControl infomationTabControl;
        private DevExpress.XtraTab.XtraTabPage courseInformationTabPage;
        private System.Windows.Forms.Label courseInformationLearnedExercisesLabel;
        private System.Windows.Forms.Label courseInformationTodayRepetitionsLabel;
        private System.Windows.Forms.Label courseInformationExercisesCountLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.DropDownButton infoFolderBaseButton;
        private DevExpress.XtraEditors.DropDownButton editFolderBaseButton;
        private DevExpress.XtraEditors.DropDownButton removeFolderBaseButton;
        private DevExpress.XtraEditors.DropDownButton addFolderBaseButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.ProgressBarControl exerciseInformationProgressBar;
        private System.Windows.Forms.Label exerciseInformationRepetitionsLabel;
        private System.Windows.Forms.Label exerciseInformationNextRepetitionLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private ImprovedTreeView coursesTreeView;
        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
    }
}
