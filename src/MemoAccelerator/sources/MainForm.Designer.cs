namespace MyApplication
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ImprovedTabControl xtraTabControl5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node3");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node4");
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.previousExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.largeButtonsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.goToLearnButton = new DevExpress.XtraEditors.SimpleButton();
            this.axWindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.editExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.addExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.nextExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.baseImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.onlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadCourseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.export2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageManagerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.soundMangerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.noteManagerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.virtualKeyboardsButton = new System.Windows.Forms.ToolStripMenuItem();
            this.templatesManagerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFromBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.onlineCoursesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.publishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpButton = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTabControl = new ImprovedTabControl();
            this.tabpageManaging = new DevExpress.XtraTab.XtraTabPage();
            this.main2TabControl = new ImprovedTabControl();
            this.headerImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.homeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.coursesIndexTabControl = new ImprovedTabControl();
            this.coursesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.coursesTreeView = new ImprovedTreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.infoFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.editFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.removeFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.addFolderBaseButton = new DevExpress.XtraEditors.DropDownButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.indexTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.selectBaseLabel = new System.Windows.Forms.Label();
            this.indexTreeView = new ImprovedTreeView();
            this.dragModeLabel = new System.Windows.Forms.Label();
            this.infomationTabControl = new ImprovedTabControl();
            this.allCursesInformationTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.allCursesInformationLearnedExercisesLabel = new System.Windows.Forms.Label();
            this.allCursesInformationActiveCoursesLabel = new System.Windows.Forms.Label();
            this.allCursesInformationTodayRepetitionsLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.courseInformationTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.courseInformationLearnedExercisesLabel = new System.Windows.Forms.Label();
            this.courseInformationTodayRepetitionsLabel = new System.Windows.Forms.Label();
            this.courseInformationExercisesCountLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.exerciseInformationTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.exerciseInformationProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.exerciseInformationRepetitionsLabel = new System.Windows.Forms.Label();
            this.exerciseInformationNextRepetitionLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.workSpacePanel = new DevExpress.XtraEditors.PanelControl();
            this.workSpaceScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.statisticsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new ImprovedTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsCoursesTreeView = new ImprovedTreeView();
            this.statisticsTabControl = new ImprovedTabControl();
            this.statisticsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.statisticsGeneralTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsCalendarTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsRetentionTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsDifficultExercisesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.statisticsSessionsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.managerTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.learningTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            xtraTabControl5 = new ImprovedTabControl();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl5)).BeginInit();
            xtraTabControl5.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.largeButtonsImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.mainStatusStrip.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.tabpageManaging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.main2TabControl)).BeginInit();
            this.main2TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerImageCollection)).BeginInit();
            this.homeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coursesIndexTabControl)).BeginInit();
            this.coursesIndexTabControl.SuspendLayout();
            this.coursesTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.indexTabPage.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infomationTabControl)).BeginInit();
            this.infomationTabControl.SuspendLayout();
            this.allCursesInformationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.courseInformationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.exerciseInformationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseInformationProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workSpacePanel)).BeginInit();
            this.workSpacePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.panel3.SuspendLayout();
            this.statisticsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsSplitContainerControl)).BeginInit();
            this.statisticsSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsTabControl)).BeginInit();
            this.statisticsTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsImageCollection)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl5
            // 
            xtraTabControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            xtraTabControl5.Appearance.Options.UseBackColor = true;
            xtraTabControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            xtraTabControl5.Location = new System.Drawing.Point(5, 4);
            xtraTabControl5.Name = "xtraTabControl5";
            xtraTabControl5.SelectedTabPage = this.xtraTabPage10;
            xtraTabControl5.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl5.Size = new System.Drawing.Size(974, 64);
            xtraTabControl5.TabIndex = 10;
            xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage10});
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.xtraTabPage10.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage10.Controls.Add(this.previousExerciseButton);
            this.xtraTabPage10.Controls.Add(this.nextExerciseButton);
            this.xtraTabPage10.Controls.Add(this.searchExerciseButton);
            this.xtraTabPage10.Controls.Add(this.removeExerciseButton);
            this.xtraTabPage10.Controls.Add(this.addExerciseButton);
            this.xtraTabPage10.Controls.Add(this.editExerciseButton);
            this.xtraTabPage10.Controls.Add(this.goToLearnButton);
            this.xtraTabPage10.Controls.Add(this.axWindowsMediaPlayer);
            this.xtraTabPage10.Controls.Add(this.pictureBox9);
            this.xtraTabPage10.Controls.Add(this.printButton);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(966, 56);
            this.xtraTabPage10.Text = "xtraTabPage10";
            // 
            // PreviousExerciseButton
            // 
            this.previousExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.previousExerciseButton.ImageIndex = 1;
            this.previousExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.previousExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.previousExerciseButton.Location = new System.Drawing.Point(529, 0);
            this.previousExerciseButton.Name = "previousExerciseButton";
            this.previousExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.previousExerciseButton.TabIndex = 14;
            this.previousExerciseButton.TabStop = false;
            this.previousExerciseButton.ToolTip = "Go to previous exercise.";
            this.previousExerciseButton.Click += new System.EventHandler(this.previousExerciseButton_Click);
            // 
            // LargeButtonsImageCollection
            // 
            this.largeButtonsImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.largeButtonsImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("largeButtonsImageCollection.ImageStream")));
            // 
            // goToLearnButton
            // 
            this.goToLearnButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.goToLearnButton.Appearance.Options.UseFont = true;
            this.goToLearnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.goToLearnButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.goToLearnButton.Image = global::MyApplication.Properties.Resources.learn;
            this.goToLearnButton.Location = new System.Drawing.Point(0, 0);
            this.goToLearnButton.Name = "goToLearnButton";
            this.goToLearnButton.Size = new System.Drawing.Size(151, 56);
            this.goToLearnButton.TabIndex = 8;
            this.goToLearnButton.TabStop = false;
            this.goToLearnButton.Text = "LEARN";
            this.goToLearnButton.ToolTip = "Go to learn";
            this.goToLearnButton.Click += new System.EventHandler(this.goToLearnButton_Click);
            // 
            // axWindowsMediaPlayer
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.axWindowsMediaPlayer, DevExpress.Utils.DefaultBoolean.Default);
            this.axWindowsMediaPlayer.Enabled = true;
            this.axWindowsMediaPlayer.Location = new System.Drawing.Point(212, 0);
            this.axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            this.axWindowsMediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer.OcxState")));
            this.axWindowsMediaPlayer.Size = new System.Drawing.Size(202, 54);
            this.axWindowsMediaPlayer.TabIndex = 7;
            this.axWindowsMediaPlayer.Visible = false;
            // 
            // editExerciseButton
            // 
            this.editExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.editExerciseButton.ImageIndex = 4;
            this.editExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.editExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.editExerciseButton.Location = new System.Drawing.Point(829, 0);
            this.editExerciseButton.Name = "editExerciseButton";
            this.editExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.editExerciseButton.TabIndex = 9;
            this.editExerciseButton.TabStop = false;
            this.editExerciseButton.ToolTip = "Edit currently displayed exercise.";
            this.editExerciseButton.Click += new System.EventHandler(this.editExerciseButton_Click);
            // 
            // AddExerciseButton
            // 
            this.addExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.addExerciseButton.ImageIndex = 6;
            this.addExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.addExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.addExerciseButton.Location = new System.Drawing.Point(769, 0);
            this.addExerciseButton.Name = "addExerciseButton";
            this.addExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.addExerciseButton.TabIndex = 11;
            this.addExerciseButton.TabStop = false;
            this.addExerciseButton.ToolTip = "Add new exercise to current course.";
            this.addExerciseButton.Click += new System.EventHandler(this.addExerciseButton_Click);
            // 
            // RemoveExerciseButton
            // 
            this.removeExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.removeExerciseButton.ImageIndex = 5;
            this.removeExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.removeExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.removeExerciseButton.Location = new System.Drawing.Point(709, 0);
            this.removeExerciseButton.Name = "removeExerciseButton";
            this.removeExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.removeExerciseButton.TabIndex = 10;
            this.removeExerciseButton.TabStop = false;
            this.removeExerciseButton.ToolTip = "Remove currently displayed exercise from course.";
            this.removeExerciseButton.Click += new System.EventHandler(this.removeExerciseButton_Click);
            // 
            // SearchExerciseButton
            // 
            this.searchExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.searchExerciseButton.ImageIndex = 2;
            this.searchExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.searchExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.searchExerciseButton.Location = new System.Drawing.Point(649, 0);
            this.searchExerciseButton.Name = "searchExerciseButton";
            this.searchExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.searchExerciseButton.TabIndex = 12;
            this.searchExerciseButton.TabStop = false;
            this.searchExerciseButton.ToolTip = "Find the specified text.";
            this.searchExerciseButton.Click += new System.EventHandler(this.searchExerciseButton_Click);
            // 
            // NextExerciseButton
            // 
            this.nextExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.nextExerciseButton.ImageIndex = 3;
            this.nextExerciseButton.ImageList = this.largeButtonsImageCollection;
            this.nextExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.nextExerciseButton.Location = new System.Drawing.Point(589, 0);
            this.nextExerciseButton.Name = "nextExerciseButton";
            this.nextExerciseButton.Size = new System.Drawing.Size(60, 56);
            this.nextExerciseButton.TabIndex = 13;
            this.nextExerciseButton.TabStop = false;
            this.nextExerciseButton.ToolTip = "Go to next exercise.";
            this.nextExerciseButton.Click += new System.EventHandler(this.nextExerciseButton_Click);
            // 
            // pictureBox9
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox9, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox9.Location = new System.Drawing.Point(889, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(17, 56);
            this.pictureBox9.TabIndex = 17;
            this.pictureBox9.TabStop = false;
            // 
            // printButton
            // 
            this.printButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("printButton.Image")));
            this.printButton.ImageList = this.largeButtonsImageCollection;
            this.printButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.printButton.Location = new System.Drawing.Point(906, 0);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(60, 56);
            this.printButton.TabIndex = 16;
            this.printButton.TabStop = false;
            this.printButton.ToolTip = "Print";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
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
            // mainStatusStrip
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.mainStatusStrip, DevExpress.Utils.DefaultBoolean.Default);
            this.mainStatusStrip.BackgroundImage = global::MyApplication.Properties.Resources.bottombar;
            this.mainStatusStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainStatusStrip.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.toolStripLabel4,
            this.toolStripLabel5,
            this.toolStripLabel6,
            this.toolStripLabel7,
            this.toolStripLabel8});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 555);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(1006, 22);
            this.mainStatusStrip.TabIndex = 9;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 1, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(11, 17);
            this.toolStripLabel1.Text = "-";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Navy;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(130, 17);
            this.toolStripLabel2.Text = "toolStripStatusLabel1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(109, 17);
            this.toolStripLabel3.Text = "toolStripStatusLabel2";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel4.ForeColor = System.Drawing.Color.Navy;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(130, 17);
            this.toolStripLabel4.Text = "toolStripStatusLabel3";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(109, 17);
            this.toolStripLabel5.Text = "toolStripStatusLabel1";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel6.ForeColor = System.Drawing.Color.Navy;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(130, 17);
            this.toolStripLabel6.Text = "toolStripStatusLabel2";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(109, 17);
            this.toolStripLabel7.Text = "toolStripStatusLabel1";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripLabel8.ForeColor = System.Drawing.Color.Navy;
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(130, 17);
            this.toolStripLabel8.Text = "toolStripStatusLabel2";
            // 
            // mainMenuStrip
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.mainMenuStrip, DevExpress.Utils.DefaultBoolean.Default);
            this.mainMenuStrip.BackgroundImage = global::MyApplication.Properties.Resources.topbar;
            this.mainMenuStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlyToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1006, 24);
            this.mainMenuStrip.TabIndex = 7;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // onlyToolStripMenuItem
            // 
            this.onlyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadCourseToolStripMenuItem,
            this.toolStripSeparator1,
            this.export2ToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.onlyToolStripMenuItem.Name = "onlyToolStripMenuItem";
            this.onlyToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.onlyToolStripMenuItem.Text = "File";
            // 
            // loadCourseToolStripMenuItem
            // 
            this.loadCourseToolStripMenuItem.Image = global::MyApplication.Properties.Resources.exporttofiletop;
            this.loadCourseToolStripMenuItem.Name = "loadCourseToolStripMenuItem";
            this.loadCourseToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.loadCourseToolStripMenuItem.Text = "Load Course";
            this.loadCourseToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // export2ToolStripMenuItem
            // 
            this.export2ToolStripMenuItem.Image = global::MyApplication.Properties.Resources.backuptop;
            this.export2ToolStripMenuItem.Name = "export2ToolStripMenuItem";
            this.export2ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.export2ToolStripMenuItem.Text = "Export Course To File";
            this.export2ToolStripMenuItem.Click += new System.EventHandler(this.export2ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageManagerButton,
            this.soundMangerButton,
            this.noteManagerButton,
            this.virtualKeyboardsButton,
            this.templatesManagerButton});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuItem1.Text = "Library";
            // 
            // imageManagerButton
            // 
            this.imageManagerButton.Name = "imageManagerButton";
            this.imageManagerButton.Size = new System.Drawing.Size(209, 22);
            this.imageManagerButton.Text = "Image Manager";
            this.imageManagerButton.Click += new System.EventHandler(this.imageManagerButton_Click);
            // 
            // soundMangerButton
            // 
            this.soundMangerButton.Name = "soundMangerButton";
            this.soundMangerButton.Size = new System.Drawing.Size(209, 22);
            this.soundMangerButton.Text = "Sound Manager";
            this.soundMangerButton.Click += new System.EventHandler(this.soundButton_Click);
            // 
            // noteManagerButton
            // 
            this.noteManagerButton.Name = "noteManagerButton";
            this.noteManagerButton.Size = new System.Drawing.Size(209, 22);
            this.noteManagerButton.Text = "Note Manager";
            this.noteManagerButton.Click += new System.EventHandler(this.noteManagerButton_Click);
            // 
            // virtualKeyboardsButton
            // 
            this.virtualKeyboardsButton.Name = "virtualKeyboardsButton";
            this.virtualKeyboardsButton.Size = new System.Drawing.Size(209, 22);
            this.virtualKeyboardsButton.Text = "Virtual Keyboard Manager";
            this.virtualKeyboardsButton.Click += new System.EventHandler(this.virtualKeyboardsButton_Click);
            // 
            // templatesManagerButton
            // 
            this.templatesManagerButton.Name = "templatesManagerButton";
            this.templatesManagerButton.Size = new System.Drawing.Size(209, 22);
            this.templatesManagerButton.Text = "Template Manager";
            this.templatesManagerButton.Click += new System.EventHandler(this.templatesManagerButton_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.administrationToolStripMenuItem1,
            this.usersToolStripMenuItem,
            this.toolStripSeparator4,
            this.onlineCoursesToolStripMenuItem,
            this.toolStripSeparator5,
            this.publishToolStripMenuItem,
            this.keyGeneratorToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::MyApplication.Properties.Resources.optionstop;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // administrationToolStripMenuItem1
            // 
            this.administrationToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem,
            this.restoreFromBackupToolStripMenuItem});
            this.administrationToolStripMenuItem1.Name = "administrationToolStripMenuItem1";
            this.administrationToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.administrationToolStripMenuItem1.Text = "Administration";
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Image = global::MyApplication.Properties.Resources.backuptop;
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // restoreFromBackupToolStripMenuItem
            // 
            this.restoreFromBackupToolStripMenuItem.Image = global::MyApplication.Properties.Resources.restoretop;
            this.restoreFromBackupToolStripMenuItem.Name = "restoreFromBackupToolStripMenuItem";
            this.restoreFromBackupToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.restoreFromBackupToolStripMenuItem.Text = "Restore from backup";
            this.restoreFromBackupToolStripMenuItem.Click += new System.EventHandler(this.restoreFromBackupToolStripMenuItem_Click);
            // 
            // usersToolStripMenuItem
            // 
            this.usersToolStripMenuItem.Image = global::MyApplication.Properties.Resources.users;
            this.usersToolStripMenuItem.Name = "usersToolStripMenuItem";
            this.usersToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.usersToolStripMenuItem.Text = "Users...";
            this.usersToolStripMenuItem.Click += new System.EventHandler(this.usersToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(197, 6);
            // 
            // onlineCoursesToolStripMenuItem
            // 
            this.onlineCoursesToolStripMenuItem.Name = "onlineCoursesToolStripMenuItem";
            this.onlineCoursesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.onlineCoursesToolStripMenuItem.Text = "Courses available online";
            this.onlineCoursesToolStripMenuItem.Click += new System.EventHandler(this.onlineCoursesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(197, 6);
            // 
            // publishToolStripMenuItem
            // 
            this.publishToolStripMenuItem.Image = global::MyApplication.Properties.Resources.publishtop;
            this.publishToolStripMenuItem.Name = "publishToolStripMenuItem";
            this.publishToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.publishToolStripMenuItem.Text = "Publish course";
            this.publishToolStripMenuItem.Click += new System.EventHandler(this.publishToolStripMenuItem_Click_1);
            // 
            // keyGeneratorToolStripMenuItem
            // 
            this.keyGeneratorToolStripMenuItem.Image = global::MyApplication.Properties.Resources.keygenerator;
            this.keyGeneratorToolStripMenuItem.Name = "keyGeneratorToolStripMenuItem";
            this.keyGeneratorToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.keyGeneratorToolStripMenuItem.Text = "Key Generator";
            this.keyGeneratorToolStripMenuItem.Click += new System.EventHandler(this.keyGeneratorToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpButton,
            this.administrationToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.toolStripSeparator3,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpButton
            // 
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(173, 22);
            this.helpButton.Text = "Help";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.administrationToolStripMenuItem.Text = "About";
            this.administrationToolStripMenuItem.Click += new System.EventHandler(this.administrationToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(170, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // MainTabControl
            // 
            this.mainTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 24);
            this.mainTabControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.mainTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.tabpageManaging;
            this.mainTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.mainTabControl.Size = new System.Drawing.Size(1006, 531);
            this.mainTabControl.TabIndex = 17;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageManaging,
            this.learningTabPage});
            this.mainTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.mainTabControl_SelectedPageChanging);
            // 
            // tabpageManaging
            // 
            this.tabpageManaging.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabpageManaging.Appearance.PageClient.Options.UseBackColor = true;
            this.tabpageManaging.Controls.Add(this.main2TabControl);
            this.tabpageManaging.Name = "tabpageManaging";
            this.tabpageManaging.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tabpageManaging.Size = new System.Drawing.Size(1006, 531);
            this.tabpageManaging.Text = "manager";
            // 
            // MainTabControl2
            // 
            this.main2TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.main2TabControl.Images = this.headerImageCollection;
            this.main2TabControl.Location = new System.Drawing.Point(0, 2);
            this.main2TabControl.LookAndFeel.SkinName = "iMaginary";
            this.main2TabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.main2TabControl.Margin = new System.Windows.Forms.Padding(0);
            this.main2TabControl.Name = "main2TabControl";
            this.main2TabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.main2TabControl.SelectedTabPage = this.homeTabPage;
            this.main2TabControl.Size = new System.Drawing.Size(1006, 529);
            this.main2TabControl.TabIndex = 18;
            this.main2TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.homeTabPage,
            this.statisticsTabPage,
            this.managerTabPage});
            this.main2TabControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.main2TabControl_PreviewKeyDown);
            this.main2TabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.main2TabControl_SelectedPageChanging);
            // 
            // HeaderImageCollection
            // 
            this.headerImageCollection.ImageSize = new System.Drawing.Size(48, 48);
            this.headerImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("headerImageCollection.ImageStream")));
            // 
            // homeTabPage
            // 
            this.homeTabPage.Controls.Add(this.splitContainerControl1);
            this.homeTabPage.Controls.Add(this.panel3);
            this.homeTabPage.ImageIndex = 0;
            this.homeTabPage.Margin = new System.Windows.Forms.Padding(9);
            this.homeTabPage.Name = "homeTabPage";
            this.homeTabPage.Padding = new System.Windows.Forms.Padding(9);
            this.homeTabPage.Size = new System.Drawing.Size(998, 466);
            this.homeTabPage.Text = "HOME";
            this.homeTabPage.VisibleChanged += new System.EventHandler(this.homeTabPage_VisibleChanged);
            // 
            // splitContainerControl1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.splitContainerControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitContainerControl1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "MainFormPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(9, 9);
            this.splitContainerControl1.LookAndFeel.SkinName = "iMaginary";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.coursesIndexTabControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.infomationTabControl);
            this.splitContainerControl1.Panel1.MinSize = 200;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.mainTableLayoutPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(980, 380);
            this.splitContainerControl1.SplitterPosition = global::MyApplication.Properties.Settings.Default.MainFormPanelWidth;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // coursesIndexTabControl
            // 
            this.coursesIndexTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.coursesIndexTabControl.Appearance.Options.UseBackColor = true;
            this.coursesIndexTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesIndexTabControl.Location = new System.Drawing.Point(3, 3);
            this.coursesIndexTabControl.LookAndFeel.SkinName = "iMaginary";
            this.coursesIndexTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.coursesIndexTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.coursesIndexTabControl.Name = "coursesIndexTabControl";
            this.coursesIndexTabControl.SelectedTabPage = this.coursesTabPage;
            this.coursesIndexTabControl.Size = new System.Drawing.Size(194, 261);
            this.coursesIndexTabControl.TabIndex = 0;
            this.coursesIndexTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.coursesTabPage,
            this.indexTabPage});
            // 
            // coursesTabPage
            // 
            this.coursesTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.coursesTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.coursesTabPage.Controls.Add(this.coursesTreeView);
            this.coursesTabPage.Controls.Add(this.panel1);
            this.coursesTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.coursesTabPage.Name = "coursesTabPage";
            this.coursesTabPage.Size = new System.Drawing.Size(186, 232);
            this.coursesTabPage.Text = "COURSES";
            this.coursesTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage4_Paint);
            // 
            // CoursesTreeView
            // 
            this.coursesTreeView.AllowDrop = true;
            this.defaultToolTipController.SetAllowHtmlText(this.coursesTreeView, DevExpress.Utils.DefaultBoolean.Default);
            this.coursesTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.coursesTreeView.SelectedImageIndex = 0;
            this.coursesTreeView.ShowRootLines = false;
            this.coursesTreeView.Size = new System.Drawing.Size(186, 206);
            this.coursesTreeView.TabIndex = 0;
            this.defaultToolTipController.SetToolTip(this.coursesTreeView, "Course tree - structure of your knowledge base. You can drag courses and folders " +
        "to organize it.");
            this.coursesTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.coursesTreeView_BeforeExpand);
            this.coursesTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.coursesTreeView_BeforeCollapse);
            this.coursesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.coursesTreeView_DragDrop);
            this.coursesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.coursesTreeView_AfterSelect);
            this.coursesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.coursesTreeView_MouseDown);
            this.coursesTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.coursesTreeView_BeforeSelect);
            this.coursesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.coursesTreeView_ItemDrag);
            this.coursesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.coursesTreeView_DragOver);
            // 
            // panel1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel1.Controls.Add(this.infoFolderBaseButton);
            this.panel1.Controls.Add(this.editFolderBaseButton);
            this.panel1.Controls.Add(this.removeFolderBaseButton);
            this.panel1.Controls.Add(this.addFolderBaseButton);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 206);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 26);
            this.panel1.TabIndex = 1;
            // 
            // InfoFolderBaseButton
            // 
            this.infoFolderBaseButton.AllowFocus = false;
            this.infoFolderBaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoFolderBaseButton.Image = global::MyApplication.Properties.Resources.info2;
            this.infoFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.infoFolderBaseButton.Location = new System.Drawing.Point(105, 2);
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
            this.editFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.editFolderBaseButton.Location = new System.Drawing.Point(133, 2);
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
            this.removeFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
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
            this.addFolderBaseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.addFolderBaseButton.Location = new System.Drawing.Point(161, 2);
            this.addFolderBaseButton.Name = "addFolderBaseButton";
            this.addFolderBaseButton.ShowArrowButton = false;
            this.addFolderBaseButton.Size = new System.Drawing.Size(22, 22);
            this.addFolderBaseButton.TabIndex = 44;
            this.addFolderBaseButton.TabStop = false;
            this.addFolderBaseButton.ToolTip = "Add new folder or course.";
            this.addFolderBaseButton.Click += new System.EventHandler(this.addFolderBaseButton_Click_1);
            // 
            // panel2
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(186, 1);
            this.panel2.TabIndex = 43;
            // 
            // indexTabPage
            // 
            this.indexTabPage.Controls.Add(this.panel4);
            this.indexTabPage.Controls.Add(this.dragModeLabel);
            this.indexTabPage.Name = "indexTabPage";
            this.indexTabPage.Size = new System.Drawing.Size(186, 232);
            this.indexTabPage.Text = "INDEX";
            this.indexTabPage.VisibleChanged += new System.EventHandler(this.indexTabPage_VisibleChanged);
            // 
            // panel4
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel4, DevExpress.Utils.DefaultBoolean.Default);
            this.panel4.Controls.Add(this.selectBaseLabel);
            this.panel4.Controls.Add(this.indexTreeView);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(186, 217);
            this.panel4.TabIndex = 4;
            // 
            // SelectBaseLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.selectBaseLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.selectBaseLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectBaseLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.selectBaseLabel.Location = new System.Drawing.Point(0, 0);
            this.selectBaseLabel.Name = "selectBaseLabel";
            this.selectBaseLabel.Size = new System.Drawing.Size(186, 217);
            this.selectBaseLabel.TabIndex = 5;
            this.selectBaseLabel.Text = "empty";
            this.selectBaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // indexTreeView
            // 
            this.indexTreeView.AllowDrop = true;
            this.defaultToolTipController.SetAllowHtmlText(this.indexTreeView, DevExpress.Utils.DefaultBoolean.Default);
            this.indexTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.indexTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.indexTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.indexTreeView.ForeColor = System.Drawing.Color.DimGray;
            this.indexTreeView.HideSelection = false;
            this.indexTreeView.ImageIndex = 0;
            this.indexTreeView.ImageList = this.baseImageList;
            this.indexTreeView.LineColor = System.Drawing.Color.Silver;
            this.indexTreeView.Location = new System.Drawing.Point(0, 0);
            this.indexTreeView.Name = "indexTreeView";
            this.indexTreeView.SelectedImageIndex = 0;
            this.indexTreeView.ShowRootLines = false;
            this.indexTreeView.Size = new System.Drawing.Size(186, 217);
            this.indexTreeView.TabIndex = 4;
            this.defaultToolTipController.SetToolTip(this.indexTreeView, "Exercise tree - structure of selected course. You can drag exercises and presenta" +
        "tions to organize it.");
            this.indexTreeView.DragLeave += new System.EventHandler(this.indexTreeView_DragLeave);
            this.indexTreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.indexTreeView_BeforeCollapse);
            this.indexTreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indexTreeView_MouseUp);
            this.indexTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.indexTreeView_DragDrop);
            this.indexTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.indexTreeView_AfterSelect);
            this.indexTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.indexTreeView_MouseDown);
            this.indexTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.indexTreeView_ItemDrag);
            this.indexTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.indexTreeView_DragOver);
            // 
            // dragModeLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.dragModeLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.dragModeLabel.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.dragModeLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dragModeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dragModeLabel.ForeColor = System.Drawing.Color.Black;
            this.dragModeLabel.Location = new System.Drawing.Point(0, 217);
            this.dragModeLabel.Name = "dragModeLabel";
            this.dragModeLabel.Size = new System.Drawing.Size(186, 15);
            this.dragModeLabel.TabIndex = 6;
            this.dragModeLabel.Text = "insert";
            this.dragModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dragModeLabel.Visible = false;
            // 
            // infomationTabControl
            // 
            this.infomationTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.infomationTabControl.Location = new System.Drawing.Point(3, 264);
            this.infomationTabControl.Name = "infomationTabControl";
            this.infomationTabControl.SelectedTabPage = this.allCursesInformationTabPage;
            this.infomationTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.infomationTabControl.Size = new System.Drawing.Size(194, 103);
            this.infomationTabControl.TabIndex = 4;
            this.infomationTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.allCursesInformationTabPage,
            this.courseInformationTabPage,
            this.exerciseInformationTabPage});
            // 
            // allCursesInformationTabPage
            // 
            this.allCursesInformationTabPage.Controls.Add(this.allCursesInformationLearnedExercisesLabel);
            this.allCursesInformationTabPage.Controls.Add(this.allCursesInformationActiveCoursesLabel);
            this.allCursesInformationTabPage.Controls.Add(this.allCursesInformationTodayRepetitionsLabel);
            this.allCursesInformationTabPage.Controls.Add(this.label4);
            this.allCursesInformationTabPage.Controls.Add(this.pictureBox3);
            this.allCursesInformationTabPage.Controls.Add(this.label3);
            this.allCursesInformationTabPage.Controls.Add(this.pictureBox2);
            this.allCursesInformationTabPage.Controls.Add(this.label2);
            this.allCursesInformationTabPage.Controls.Add(this.pictureBox1);
            this.allCursesInformationTabPage.Image = global::MyApplication.Properties.Resources.homesmall;
            this.allCursesInformationTabPage.Name = "allCursesInformationTabPage";
            this.allCursesInformationTabPage.Size = new System.Drawing.Size(186, 72);
            this.allCursesInformationTabPage.Tooltip = "General info";
            this.allCursesInformationTabPage.VisibleChanged += new System.EventHandler(this.allCursesInformationTabPage_VisibleChanged);
            // 
            // allCursesInformationLearnedExercisesLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.allCursesInformationLearnedExercisesLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.allCursesInformationLearnedExercisesLabel.AutoSize = true;
            this.allCursesInformationLearnedExercisesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.allCursesInformationLearnedExercisesLabel.ForeColor = System.Drawing.Color.Navy;
            this.allCursesInformationLearnedExercisesLabel.Location = new System.Drawing.Point(122, 51);
            this.allCursesInformationLearnedExercisesLabel.Name = "allCursesInformationLearnedExercisesLabel";
            this.allCursesInformationLearnedExercisesLabel.Size = new System.Drawing.Size(14, 13);
            this.allCursesInformationLearnedExercisesLabel.TabIndex = 8;
            this.allCursesInformationLearnedExercisesLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.allCursesInformationLearnedExercisesLabel, "The number of all learned exercises.");
            // 
            // allCursesInformationActiveCoursesLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.allCursesInformationActiveCoursesLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.allCursesInformationActiveCoursesLabel.AutoSize = true;
            this.allCursesInformationActiveCoursesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.allCursesInformationActiveCoursesLabel.ForeColor = System.Drawing.Color.Navy;
            this.allCursesInformationActiveCoursesLabel.Location = new System.Drawing.Point(105, 5);
            this.allCursesInformationActiveCoursesLabel.Name = "allCursesInformationActiveCoursesLabel";
            this.allCursesInformationActiveCoursesLabel.Size = new System.Drawing.Size(14, 13);
            this.allCursesInformationActiveCoursesLabel.TabIndex = 7;
            this.allCursesInformationActiveCoursesLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.allCursesInformationActiveCoursesLabel, "The number of active courses in learning process.");
            this.allCursesInformationActiveCoursesLabel.Click += new System.EventHandler(this.allCursesInformationActiveCoursesLabel_Click);
            // 
            // allCursesInformationTodayRepetitionsLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.allCursesInformationTodayRepetitionsLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.allCursesInformationTodayRepetitionsLabel.AutoSize = true;
            this.allCursesInformationTodayRepetitionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.allCursesInformationTodayRepetitionsLabel.ForeColor = System.Drawing.Color.Navy;
            this.allCursesInformationTodayRepetitionsLabel.Location = new System.Drawing.Point(119, 28);
            this.allCursesInformationTodayRepetitionsLabel.Name = "allCursesInformationTodayRepetitionsLabel";
            this.allCursesInformationTodayRepetitionsLabel.Size = new System.Drawing.Size(14, 13);
            this.allCursesInformationTodayRepetitionsLabel.TabIndex = 6;
            this.allCursesInformationTodayRepetitionsLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.allCursesInformationTodayRepetitionsLabel, "The number of exercises you should repeat today.");
            // 
            // label4
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(27, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Learned exercises:";
            this.defaultToolTipController.SetToolTip(this.label4, "The number of all learned exercises.");
            // 
            // pictureBox3
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox3, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox3.Image = global::MyApplication.Properties.Resources.learned2;
            this.pictureBox3.Location = new System.Drawing.Point(3, 49);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(18, 18);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox3, "The number of all learned exercises.");
            // 
            // label3
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(27, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Active courses:";
            this.defaultToolTipController.SetToolTip(this.label3, "The number of active courses in learning process.");
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // pictureBox2
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox2, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox2.Image = global::MyApplication.Properties.Resources.learned;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 18);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox2, "The number of active courses in learning process.");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label2
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(27, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Today repetitions:";
            this.defaultToolTipController.SetToolTip(this.label2, "The number of exercises you should repeat today.");
            // 
            // pictureBox1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox1, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox1.Image = global::MyApplication.Properties.Resources.smallrepetitions;
            this.pictureBox1.Location = new System.Drawing.Point(3, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox1, "The number of exercises you should repeat today.");
            // 
            // courseInformationTabPage
            // 
            this.courseInformationTabPage.Controls.Add(this.courseInformationLearnedExercisesLabel);
            this.courseInformationTabPage.Controls.Add(this.courseInformationTodayRepetitionsLabel);
            this.courseInformationTabPage.Controls.Add(this.courseInformationExercisesCountLabel);
            this.courseInformationTabPage.Controls.Add(this.label10);
            this.courseInformationTabPage.Controls.Add(this.pictureBox4);
            this.courseInformationTabPage.Controls.Add(this.label11);
            this.courseInformationTabPage.Controls.Add(this.pictureBox5);
            this.courseInformationTabPage.Controls.Add(this.label12);
            this.courseInformationTabPage.Controls.Add(this.pictureBox6);
            this.courseInformationTabPage.Image = global::MyApplication.Properties.Resources.course;
            this.courseInformationTabPage.Name = "courseInformationTabPage";
            this.courseInformationTabPage.Size = new System.Drawing.Size(186, 72);
            this.courseInformationTabPage.Tooltip = "Course info";
            this.courseInformationTabPage.VisibleChanged += new System.EventHandler(this.courseInformationTabPage_VisibleChanged);
            // 
            // courseInformationLearnedExercisesLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.courseInformationLearnedExercisesLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.courseInformationLearnedExercisesLabel.AutoSize = true;
            this.courseInformationLearnedExercisesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationLearnedExercisesLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationLearnedExercisesLabel.Location = new System.Drawing.Point(122, 51);
            this.courseInformationLearnedExercisesLabel.Name = "courseInformationLearnedExercisesLabel";
            this.courseInformationLearnedExercisesLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationLearnedExercisesLabel.TabIndex = 17;
            this.courseInformationLearnedExercisesLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationLearnedExercisesLabel, "The number of all learned exercises in currently chosen course.");
            // 
            // courseInformationTodayRepetitionsLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.courseInformationTodayRepetitionsLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.courseInformationTodayRepetitionsLabel.AutoSize = true;
            this.courseInformationTodayRepetitionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationTodayRepetitionsLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationTodayRepetitionsLabel.Location = new System.Drawing.Point(119, 28);
            this.courseInformationTodayRepetitionsLabel.Name = "courseInformationTodayRepetitionsLabel";
            this.courseInformationTodayRepetitionsLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationTodayRepetitionsLabel.TabIndex = 16;
            this.courseInformationTodayRepetitionsLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationTodayRepetitionsLabel, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // courseInformationExercisesCountLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.courseInformationExercisesCountLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.courseInformationExercisesCountLabel.AutoSize = true;
            this.courseInformationExercisesCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.courseInformationExercisesCountLabel.ForeColor = System.Drawing.Color.Navy;
            this.courseInformationExercisesCountLabel.Location = new System.Drawing.Point(80, 5);
            this.courseInformationExercisesCountLabel.Name = "courseInformationExercisesCountLabel";
            this.courseInformationExercisesCountLabel.Size = new System.Drawing.Size(14, 13);
            this.courseInformationExercisesCountLabel.TabIndex = 15;
            this.courseInformationExercisesCountLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.courseInformationExercisesCountLabel, "The number of all exercises in currently chosen course.");
            // 
            // label10
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label10, DevExpress.Utils.DefaultBoolean.Default);
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(27, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Learned exercises:";
            this.defaultToolTipController.SetToolTip(this.label10, "The number of all learned exercises in currently chosen course.");
            // 
            // pictureBox4
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox4, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox4.Image = global::MyApplication.Properties.Resources.learned2;
            this.pictureBox4.Location = new System.Drawing.Point(3, 49);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(18, 18);
            this.pictureBox4.TabIndex = 13;
            this.pictureBox4.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox4, "The number of all learned exercises in currently chosen course.");
            // 
            // label11
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.Default);
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(27, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Today repetitions:";
            this.defaultToolTipController.SetToolTip(this.label11, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // pictureBox5
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox5, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox5.Image = global::MyApplication.Properties.Resources.smallrepetitions;
            this.pictureBox5.Location = new System.Drawing.Point(3, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(18, 18);
            this.pictureBox5.TabIndex = 11;
            this.pictureBox5.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox5, "The number of all exercises in currently chosen course to repetitions.");
            // 
            // label12
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label12, DevExpress.Utils.DefaultBoolean.Default);
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(27, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Exercises:";
            this.defaultToolTipController.SetToolTip(this.label12, "The number of all exercises in currently chosen course.");
            // 
            // pictureBox6
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox6, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox6.Image = global::MyApplication.Properties.Resources.exercise;
            this.pictureBox6.Location = new System.Drawing.Point(3, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(18, 18);
            this.pictureBox6.TabIndex = 9;
            this.pictureBox6.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox6, "The number of all exercises in currently chosen course.");
            // 
            // exerciseInformationTabPage
            // 
            this.exerciseInformationTabPage.Controls.Add(this.exerciseInformationProgressBar);
            this.exerciseInformationTabPage.Controls.Add(this.exerciseInformationRepetitionsLabel);
            this.exerciseInformationTabPage.Controls.Add(this.exerciseInformationNextRepetitionLabel);
            this.exerciseInformationTabPage.Controls.Add(this.label15);
            this.exerciseInformationTabPage.Controls.Add(this.pictureBox7);
            this.exerciseInformationTabPage.Controls.Add(this.label16);
            this.exerciseInformationTabPage.Controls.Add(this.pictureBox8);
            this.exerciseInformationTabPage.Image = global::MyApplication.Properties.Resources.exercise;
            this.exerciseInformationTabPage.Name = "exerciseInformationTabPage";
            this.exerciseInformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.exerciseInformationTabPage.Size = new System.Drawing.Size(186, 72);
            this.exerciseInformationTabPage.Tooltip = "Exercise info";
            this.exerciseInformationTabPage.VisibleChanged += new System.EventHandler(this.exerciseInformationTabPage_VisibleChanged);
            this.exerciseInformationTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage4_Paint_1);
            // 
            // exerciseInformationProgressBar
            // 
            this.exerciseInformationProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exerciseInformationProgressBar.Location = new System.Drawing.Point(3, 51);
            this.exerciseInformationProgressBar.Name = "exerciseInformationProgressBar";
            this.exerciseInformationProgressBar.Size = new System.Drawing.Size(180, 18);
            this.exerciseInformationProgressBar.TabIndex = 23;
            this.exerciseInformationProgressBar.ToolTip = "Progress bar showing progress in learning currently displayed exercise";
            // 
            // exerciseInformationRepetitionsLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.exerciseInformationRepetitionsLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.exerciseInformationRepetitionsLabel.AutoSize = true;
            this.exerciseInformationRepetitionsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exerciseInformationRepetitionsLabel.ForeColor = System.Drawing.Color.Navy;
            this.exerciseInformationRepetitionsLabel.Location = new System.Drawing.Point(89, 28);
            this.exerciseInformationRepetitionsLabel.Name = "exerciseInformationRepetitionsLabel";
            this.exerciseInformationRepetitionsLabel.Size = new System.Drawing.Size(14, 13);
            this.exerciseInformationRepetitionsLabel.TabIndex = 22;
            this.exerciseInformationRepetitionsLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.exerciseInformationRepetitionsLabel, "Total number of repetitions of currently displayed exercise.");
            // 
            // exerciseInformationNextRepetitionLabel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.exerciseInformationNextRepetitionLabel, DevExpress.Utils.DefaultBoolean.Default);
            this.exerciseInformationNextRepetitionLabel.AutoSize = true;
            this.exerciseInformationNextRepetitionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exerciseInformationNextRepetitionLabel.ForeColor = System.Drawing.Color.Navy;
            this.exerciseInformationNextRepetitionLabel.Location = new System.Drawing.Point(107, 5);
            this.exerciseInformationNextRepetitionLabel.Name = "exerciseInformationNextRepetitionLabel";
            this.exerciseInformationNextRepetitionLabel.Size = new System.Drawing.Size(14, 13);
            this.exerciseInformationNextRepetitionLabel.TabIndex = 21;
            this.exerciseInformationNextRepetitionLabel.Text = "0";
            this.defaultToolTipController.SetToolTip(this.exerciseInformationNextRepetitionLabel, "Date of the next repetition of currently displayed exercise.");
            // 
            // label15
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label15, DevExpress.Utils.DefaultBoolean.Default);
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(27, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Repetitions:";
            this.defaultToolTipController.SetToolTip(this.label15, "Total number of repetitions of currently displayed exercise.");
            // 
            // pictureBox7
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox7, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox7.Image = global::MyApplication.Properties.Resources.smallrepetitions;
            this.pictureBox7.Location = new System.Drawing.Point(3, 26);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(18, 18);
            this.pictureBox7.TabIndex = 19;
            this.pictureBox7.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox7, "Total number of repetitions of currently displayed exercise.");
            // 
            // label16
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.label16, DevExpress.Utils.DefaultBoolean.Default);
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(27, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Next repetition:";
            this.defaultToolTipController.SetToolTip(this.label16, "Date of the next repetition of currently displayed exercise.");
            // 
            // pictureBox8
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pictureBox8, DevExpress.Utils.DefaultBoolean.Default);
            this.pictureBox8.Image = global::MyApplication.Properties.Resources.nextrepetition;
            this.pictureBox8.Location = new System.Drawing.Point(3, 3);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(18, 18);
            this.pictureBox8.TabIndex = 17;
            this.pictureBox8.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.pictureBox8, "Date of the next repetition of currently displayed exercise.");
            // 
            // mainTableLayoutPanel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.mainTableLayoutPanel, DevExpress.Utils.DefaultBoolean.Default);
            this.mainTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mainTableLayoutPanel.BackgroundImage = global::MyApplication.Properties.Resources.background;
            this.mainTableLayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainTableLayoutPanel.ColumnCount = 3;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.mainTableLayoutPanel.Controls.Add(this.workSpacePanel, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(762, 370);
            this.mainTableLayoutPanel.TabIndex = 0;
            this.mainTableLayoutPanel.Resize += new System.EventHandler(this.tblWorkingWindow_Resize);
            // 
            // WorkSpacePanel
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.workSpacePanel, DevExpress.Utils.DefaultBoolean.Default);
            this.workSpacePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.workSpacePanel.Appearance.BackColor = System.Drawing.Color.Snow;
            this.workSpacePanel.Appearance.Options.UseBackColor = true;
            this.workSpacePanel.Controls.Add(this.workSpaceScrollableControl);
            this.workSpacePanel.Location = new System.Drawing.Point(195, 111);
            this.workSpacePanel.Name = "workSpacePanel";
            this.workSpacePanel.Size = new System.Drawing.Size(371, 147);
            this.workSpacePanel.TabIndex = 2;
            // 
            // WorkSpaceScrollableControl
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.workSpaceScrollableControl, DevExpress.Utils.DefaultBoolean.Default);
            this.workSpaceScrollableControl.Appearance.BackColor = System.Drawing.Color.Snow;
            this.workSpaceScrollableControl.Appearance.Options.UseBackColor = true;
            this.workSpaceScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workSpaceScrollableControl.Location = new System.Drawing.Point(2, 2);
            this.workSpaceScrollableControl.MaximumSize = new System.Drawing.Size(600, 500);
            this.workSpaceScrollableControl.Name = "workSpaceScrollableControl";
            this.workSpaceScrollableControl.Size = new System.Drawing.Size(367, 143);
            this.workSpaceScrollableControl.TabIndex = 10;
            // 
            // LogoPictureBox
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.logoPictureBox, DevExpress.Utils.DefaultBoolean.Default);
            this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.logoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureBox.Image = global::MyApplication.Properties.Resources.logo;
            this.logoPictureBox.InitialImage = global::MyApplication.Properties.Resources.logo;
            this.logoPictureBox.Location = new System.Drawing.Point(3, 3);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(57, 57);
            this.logoPictureBox.TabIndex = 3;
            this.logoPictureBox.TabStop = false;
            // 
            // panel3
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(xtraTabControl5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(9, 389);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.panel3.Size = new System.Drawing.Size(980, 68);
            this.panel3.TabIndex = 10;
            // 
            // statisticsTabPage
            // 
            this.statisticsTabPage.Controls.Add(this.statisticsSplitContainerControl);
            this.statisticsTabPage.ImageIndex = 2;
            this.statisticsTabPage.Name = "statisticsTabPage";
            this.statisticsTabPage.Size = new System.Drawing.Size(998, 466);
            this.statisticsTabPage.Text = "STATISTICS";
            this.statisticsTabPage.VisibleChanged += new System.EventHandler(this.statisticsTabPage_VisibleChanged);
            // 
            // StatisticsSplitContainerControl
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.statisticsSplitContainerControl, DevExpress.Utils.DefaultBoolean.Default);
            this.statisticsSplitContainerControl.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::MyApplication.Properties.Settings.Default, "StatisticsPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.statisticsSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statisticsSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.statisticsSplitContainerControl.LookAndFeel.SkinName = "iMaginary";
            this.statisticsSplitContainerControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.statisticsSplitContainerControl.Name = "statisticsSplitContainerControl";
            this.statisticsSplitContainerControl.Padding = new System.Windows.Forms.Padding(5);
            // 
            // statisticsSplitContainerControl.Panel1
            // 
            this.statisticsSplitContainerControl.Panel1.Controls.Add(this.xtraTabControl1);
            this.statisticsSplitContainerControl.Panel1.MinSize = 200;
            this.statisticsSplitContainerControl.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.statisticsSplitContainerControl.Panel1.Text = "Panel1";
            // 
            // statisticsSplitContainerControl.Panel2
            // 
            this.statisticsSplitContainerControl.Panel2.Controls.Add(this.statisticsTabControl);
            this.statisticsSplitContainerControl.Panel2.Text = "Panel2";
            this.statisticsSplitContainerControl.Size = new System.Drawing.Size(998, 466);
            this.statisticsSplitContainerControl.SplitterPosition = global::MyApplication.Properties.Settings.Default.StatisticsPanelWidth;
            this.statisticsSplitContainerControl.TabIndex = 3;
            this.statisticsSplitContainerControl.Text = "splitContainerControl2";
            // 
            // XtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(194, 450);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.statisticsCoursesTreeView);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(186, 442);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // StatisticsCoursesTreeView
            // 
            this.statisticsCoursesTreeView.AllowDrop = true;
            this.defaultToolTipController.SetAllowHtmlText(this.statisticsCoursesTreeView, DevExpress.Utils.DefaultBoolean.Default);
            this.statisticsCoursesTreeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.statisticsCoursesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.statisticsCoursesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statisticsCoursesTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statisticsCoursesTreeView.ForeColor = System.Drawing.Color.DimGray;
            this.statisticsCoursesTreeView.HideSelection = false;
            this.statisticsCoursesTreeView.ImageIndex = 0;
            this.statisticsCoursesTreeView.ImageList = this.baseImageList;
            this.statisticsCoursesTreeView.LineColor = System.Drawing.Color.Silver;
            this.statisticsCoursesTreeView.Location = new System.Drawing.Point(0, 0);
            this.statisticsCoursesTreeView.Name = "statisticsCoursesTreeView";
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
            this.statisticsCoursesTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.statisticsCoursesTreeView.SelectedImageIndex = 0;
            this.statisticsCoursesTreeView.ShowRootLines = false;
            this.statisticsCoursesTreeView.Size = new System.Drawing.Size(186, 442);
            this.statisticsCoursesTreeView.TabIndex = 7;
            this.defaultToolTipController.SetToolTip(this.statisticsCoursesTreeView, "Course tree - structure of your knowledge base.");
            this.statisticsCoursesTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.statisticsCoursesTreeView_AfterSelect);
            this.statisticsCoursesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.statisticsCoursesTreeView_MouseDown);
            // 
            // statisticsTabControl
            // 
            this.statisticsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statisticsTabControl.Images = this.statisticsImageCollection;
            this.statisticsTabControl.Location = new System.Drawing.Point(0, 0);
            this.statisticsTabControl.Name = "statisticsTabControl";
            this.statisticsTabControl.SelectedTabPage = this.statisticsGeneralTabPage;
            this.statisticsTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.statisticsTabControl.Size = new System.Drawing.Size(780, 456);
            this.statisticsTabControl.TabIndex = 10;
            this.statisticsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.statisticsGeneralTabPage,
            this.statisticsCalendarTabPage,
            this.statisticsRetentionTabPage,
            this.statisticsDifficultExercisesTabPage,
            this.statisticsSessionsTabPage});
            this.statisticsTabControl.VisibleChanged += new System.EventHandler(this.statisticsTabControl_VisibleChanged);
            // 
            // StatiscticsImageCollection
            // 
            this.statisticsImageCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.statisticsImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("statisticsImageCollection.ImageStream")));
            // 
            // StatisticsGeneralTabPage
            // 
            this.statisticsGeneralTabPage.ImageIndex = 0;
            this.statisticsGeneralTabPage.Name = "statisticsGeneralTabPage";
            this.statisticsGeneralTabPage.Size = new System.Drawing.Size(772, 409);
            this.statisticsGeneralTabPage.Text = "GENERAL";
            this.statisticsGeneralTabPage.Tooltip = "General statistics.";
            this.statisticsGeneralTabPage.VisibleChanged += new System.EventHandler(this.statisticsGeneralTabPage_VisibleChanged);
            this.statisticsGeneralTabPage.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.statisticsGeneralTabPage_HelpRequested);
            // 
            // StatisticsCalendarTabPage
            // 
            this.statisticsCalendarTabPage.ImageIndex = 1;
            this.statisticsCalendarTabPage.Name = "statisticsCalendarTabPage";
            this.statisticsCalendarTabPage.Size = new System.Drawing.Size(772, 409);
            this.statisticsCalendarTabPage.Text = "CALENDAR";
            this.statisticsCalendarTabPage.Tooltip = "Scheduler showing planned repetitions.";
            this.statisticsCalendarTabPage.VisibleChanged += new System.EventHandler(this.statisticsCalendarTabPage_VisibleChanged);
            // 
            // StatisticsRetentionTabPage
            // 
            this.statisticsRetentionTabPage.ImageIndex = 2;
            this.statisticsRetentionTabPage.Name = "statisticsRetentionTabPage";
            this.statisticsRetentionTabPage.Size = new System.Drawing.Size(772, 409);
            this.statisticsRetentionTabPage.Text = "CHART";
            this.statisticsRetentionTabPage.Tooltip = "Graph showing the efficiency and retention as a function of  time.";
            this.statisticsRetentionTabPage.VisibleChanged += new System.EventHandler(this.statisticsRetentionTabPage_VisibleChanged);
            // 
            // StatisticsDifficultExercisesTabPage
            // 
            this.statisticsDifficultExercisesTabPage.ImageIndex = 3;
            this.statisticsDifficultExercisesTabPage.Name = "statisticsDifficultExercisesTabPage";
            this.statisticsDifficultExercisesTabPage.Size = new System.Drawing.Size(772, 409);
            this.statisticsDifficultExercisesTabPage.Text = "DIFFICULT EXERCISES";
            this.statisticsDifficultExercisesTabPage.Tooltip = "Table showing elements difficult to remember.";
            this.statisticsDifficultExercisesTabPage.VisibleChanged += new System.EventHandler(this.statisticsDifficultExercisesTabPage_VisibleChanged);
            // 
            // StatisticsSessionsTabPage
            // 
            this.statisticsSessionsTabPage.ImageIndex = 4;
            this.statisticsSessionsTabPage.Name = "statisticsSessionsTabPage";
            this.statisticsSessionsTabPage.Size = new System.Drawing.Size(772, 409);
            this.statisticsSessionsTabPage.Text = "SESSIONS";
            this.statisticsSessionsTabPage.Tooltip = "Statistics of your learning sessions.";
            this.statisticsSessionsTabPage.VisibleChanged += new System.EventHandler(this.statisticsSessionslTabPage_VisibleChanged);
            // 
            // managerTabPage
            // 
            this.managerTabPage.ImageIndex = 1;
            this.managerTabPage.Name = "managerTabPage";
            this.managerTabPage.Padding = new System.Windows.Forms.Padding(5);
            this.managerTabPage.Size = new System.Drawing.Size(998, 466);
            this.managerTabPage.Text = "COURSES MANAGER";
            this.managerTabPage.VisibleChanged += new System.EventHandler(this.managerTabPage_VisibleChanged);
            // 
            // learningTabPage
            // 
            this.learningTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.learningTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.learningTabPage.Name = "learningTabPage";
            this.learningTabPage.Size = new System.Drawing.Size(1006, 531);
            this.learningTabPage.Text = "learn";
            // 
            // contextMenuStrip1
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.contextMenuStrip1, DevExpress.Utils.DefaultBoolean.Default);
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
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "MemoAccelerator backup file (*.db)|*.db";
            this.saveFileDialog.Title = "Save file";
            // 
            // MainForm
            // 
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 577);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "MainForm";
            this.Text = "starting...";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MainForm_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl5)).EndInit();
            xtraTabControl5.ResumeLayout(false);
            this.xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.largeButtonsImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.tabpageManaging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.main2TabControl)).EndInit();
            this.main2TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerImageCollection)).EndInit();
            this.homeTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.coursesIndexTabControl)).EndInit();
            this.coursesIndexTabControl.ResumeLayout(false);
            this.coursesTabPage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.indexTabPage.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infomationTabControl)).EndInit();
            this.infomationTabControl.ResumeLayout(false);
            this.allCursesInformationTabPage.ResumeLayout(false);
            this.allCursesInformationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.courseInformationTabPage.ResumeLayout(false);
            this.courseInformationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.exerciseInformationTabPage.ResumeLayout(false);
            this.exerciseInformationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exerciseInformationProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.workSpacePanel)).EndInit();
            this.workSpacePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.panel3.ResumeLayout(false);
            this.statisticsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statisticsSplitContainerControl)).EndInit();
            this.statisticsSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statisticsTabControl)).EndInit();
            this.statisticsTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statisticsImageCollection)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
