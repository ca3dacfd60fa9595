namespace MyApplication {

    partial class LearningForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LearningForm));
            this.mainButtonsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.stopLearningButton = new DevExpress.XtraEditors.SimpleButton();
            this.answerNextButton = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.markButton5 = new DevExpress.XtraEditors.CheckButton();
            this.markButton4 = new DevExpress.XtraEditors.CheckButton();
            this.markButton3 = new DevExpress.XtraEditors.CheckButton();
            this.markButton2 = new DevExpress.XtraEditors.CheckButton();
            this.markButton1 = new DevExpress.XtraEditors.CheckButton();
            this.additionalButtonsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lastAnswerButton = new DevExpress.XtraEditors.DropDownButton();
            this.historyButton = new DevExpress.XtraEditors.DropDownButton();
            this.skipButton = new DevExpress.XtraEditors.DropDownButton();
            this.searchButton = new DevExpress.XtraEditors.DropDownButton();
            this.markAsLearnedButton = new DevExpress.XtraEditors.DropDownButton();
            this.editButton = new DevExpress.XtraEditors.DropDownButton();
            this.previousExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.nextExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.addExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.editExerciseButton = new DevExpress.XtraEditors.SimpleButton();
            this.goToLearnButton = new DevExpress.XtraEditors.SimpleButton();
            this.axWindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.workSpacePanel = new DevExpress.XtraEditors.PanelControl();
            this.workSpaceScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.markButtonsPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.focusTimer = new System.Windows.Forms.Timer(this.components);

            DevExpress.XtraTab.XtraTabControl xtraTabControl1;
            DevExpress.XtraTab.XtraTabControl xtraTabControl3;
            DevExpress.XtraTab.XtraTabControl xtraTabControl2;
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();

            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            this.mainButtonsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl3)).BeginInit();
            xtraTabControl3.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).BeginInit();
            xtraTabControl2.SuspendLayout();
            this.additionalButtonsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).BeginInit();
            this.panel3.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workSpacePanel)).BeginInit();
            this.workSpacePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.markButtonsPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();

            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            xtraTabControl1.Appearance.Options.UseBackColor = true;
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            xtraTabControl1.Location = new System.Drawing.Point(5, 3);
            xtraTabControl1.Name = "mainButtonsTabControl";
            xtraTabControl1.SelectedTabPage = this.mainButtonsTabPage;
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl1.Size = new System.Drawing.Size(879, 82);
            xtraTabControl1.TabIndex = 10;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainButtonsTabPage});
            // 
            // mainButtonsTabPage
            // 
            this.mainButtonsTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mainButtonsTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.mainButtonsTabPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mainButtonsTabPage.Controls.Add(this.stopLearningButton);
            this.mainButtonsTabPage.Controls.Add(this.answerNextButton);
            this.mainButtonsTabPage.Name = "mainButtonsTabPage";
            this.mainButtonsTabPage.Size = new System.Drawing.Size(870, 73);
            this.mainButtonsTabPage.Text = "xtraTabPage10";
            // 
            // stopLearningButton
            // 
            this.stopLearningButton.AllowFocus = false;
            this.stopLearningButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stopLearningButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stopLearningButton.Appearance.Options.UseFont = true;
            this.stopLearningButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.stopLearningButton.Image = ((System.Drawing.Image)(resources.GetObject("stopLearningButton.Image")));
            this.stopLearningButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.stopLearningButton.Location = new System.Drawing.Point(525, 3);
            this.stopLearningButton.Name = "stopLearningButton";
            this.stopLearningButton.Size = new System.Drawing.Size(340, 70);
            this.stopLearningButton.TabIndex = 15;
            this.stopLearningButton.TabStop = false;
            this.stopLearningButton.Text = "STOP LEARNING AND GO HOME";
            this.stopLearningButton.ToolTip = "Stop the learning session.";
            this.stopLearningButton.Click += new System.EventHandler(this.stopLearningButton_Click);
            // 
            // answerNextButton
            // 
            this.answerNextButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.answerNextButton.Appearance.Options.UseFont = true;
            this.answerNextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.answerNextButton.Image = global::MyApplication.Properties.Resources.showanswer;
            this.answerNextButton.Location = new System.Drawing.Point(4, 3);
            this.answerNextButton.Name = "answerNextButton";
            this.answerNextButton.Size = new System.Drawing.Size(227, 70);
            this.answerNextButton.TabIndex = 14;
            this.answerNextButton.TabStop = false;
            this.answerNextButton.Text = "ANSWER";
            this.answerNextButton.Click += new System.EventHandler(this.answerNextButton_Click);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageSize = new System.Drawing.Size(48, 48);
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // xtraTabControl3
            // 
            xtraTabControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            xtraTabControl3.Appearance.Options.UseBackColor = true;
            xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl3.Location = new System.Drawing.Point(5, 0);
            xtraTabControl3.Name = "markButtonsTabControl";
            xtraTabControl3.SelectedTabPage = this.xtraTabPage1;
            xtraTabControl3.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl3.Size = new System.Drawing.Size(879, 64);
            xtraTabControl3.TabIndex = 10;
            xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(870, 55);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.markButton5, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.markButton4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.markButton3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.markButton2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.markButton1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(870, 55);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // markButton5
            // 
            this.markButton5.AllowFocus = false;
            this.markButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markButton5.GroupIndex = 0;
            this.markButton5.ImageIndex = 4;
            this.markButton5.ImageList = this.imageCollection;
            this.markButton5.Location = new System.Drawing.Point(699, 3);
            this.markButton5.Name = "markButton5";
            this.markButton5.Size = new System.Drawing.Size(168, 49);
            this.markButton5.TabIndex = 4;
            this.markButton5.TabStop = false;
            this.markButton5.Text = "VERY GOOD";
            this.markButton5.ToolTip = "Assess your answer.";
            this.markButton5.Click += new System.EventHandler(this.markButton5_Click);
            this.markButton5.CheckedChanged += new System.EventHandler(this.markButton5_CheckedChanged);
            // 
            // markButton4
            // 
            this.markButton4.AllowFocus = false;
            this.markButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markButton4.GroupIndex = 0;
            this.markButton4.ImageIndex = 3;
            this.markButton4.ImageList = this.imageCollection;
            this.markButton4.Location = new System.Drawing.Point(525, 3);
            this.markButton4.Name = "markButton4";
            this.markButton4.Size = new System.Drawing.Size(168, 49);
            this.markButton4.TabIndex = 3;
            this.markButton4.TabStop = false;
            this.markButton4.Text = "GOOD";
            this.markButton4.ToolTip = "Assess your answer.";
            this.markButton4.Click += new System.EventHandler(this.markButton5_Click);
            this.markButton4.CheckedChanged += new System.EventHandler(this.markButton4_CheckedChanged);
            // 
            // markButton3
            // 
            this.markButton3.AllowFocus = false;
            this.markButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markButton3.GroupIndex = 0;
            this.markButton3.ImageIndex = 2;
            this.markButton3.ImageList = this.imageCollection;
            this.markButton3.Location = new System.Drawing.Point(351, 3);
            this.markButton3.Name = "markButton3";
            this.markButton3.Size = new System.Drawing.Size(168, 49);
            this.markButton3.TabIndex = 2;
            this.markButton3.TabStop = false;
            this.markButton3.Text = "AVERAGE";
            this.markButton3.ToolTip = "Assess your answer.";
            this.markButton3.Click += new System.EventHandler(this.markButton5_Click);
            this.markButton3.CheckedChanged += new System.EventHandler(this.markButton3_CheckedChanged);
            // 
            // markButton2
            // 
            this.markButton2.AllowFocus = false;
            this.markButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markButton2.GroupIndex = 0;
            this.markButton2.ImageIndex = 1;
            this.markButton2.ImageList = this.imageCollection;
            this.markButton2.Location = new System.Drawing.Point(177, 3);
            this.markButton2.Name = "markButton2";
            this.markButton2.Size = new System.Drawing.Size(168, 49);
            this.markButton2.TabIndex = 1;
            this.markButton2.TabStop = false;
            this.markButton2.Text = "BAD";
            this.markButton2.ToolTip = "Assess your answer.";
            this.markButton2.Click += new System.EventHandler(this.markButton5_Click);
            this.markButton2.CheckedChanged += new System.EventHandler(this.markButton2_CheckedChanged);
            // 
            // markButton1
            // 
            this.markButton1.AllowFocus = false;
            this.markButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markButton1.GroupIndex = 0;
            this.markButton1.ImageIndex = 0;
            this.markButton1.ImageList = this.imageCollection;
            this.markButton1.Location = new System.Drawing.Point(3, 3);
            this.markButton1.Name = "markButton1";
            this.markButton1.Size = new System.Drawing.Size(168, 49);
            this.markButton1.TabIndex = 0;
            this.markButton1.TabStop = false;
            this.markButton1.Text = "VERY BAD";
            this.markButton1.ToolTip = "Assess your answer.";
            this.markButton1.Click += new System.EventHandler(this.markButton5_Click);
            this.markButton1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.markButton1_KeyPress);
            this.markButton1.CheckedChanged += new System.EventHandler(this.markButton1_CheckedChanged);
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            xtraTabControl2.Appearance.Options.UseBackColor = true;
            xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            xtraTabControl2.Location = new System.Drawing.Point(5, 5);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = this.additionalButtonsTabPage;
            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl2.Size = new System.Drawing.Size(879, 32);
            xtraTabControl2.TabIndex = 10;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.additionalButtonsTabPage});
            // 
            // additionalButtonsTabPage
            // 
            this.additionalButtonsTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.additionalButtonsTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.additionalButtonsTabPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.additionalButtonsTabPage.Controls.Add(this.lastAnswerButton);
            this.additionalButtonsTabPage.Controls.Add(this.historyButton);
            this.additionalButtonsTabPage.Controls.Add(this.skipButton);
            this.additionalButtonsTabPage.Controls.Add(this.searchButton);
            this.additionalButtonsTabPage.Controls.Add(this.markAsLearnedButton);
            this.additionalButtonsTabPage.Controls.Add(this.editButton);
            this.additionalButtonsTabPage.Name = "additionalButtonsTabPage";
            this.additionalButtonsTabPage.Size = new System.Drawing.Size(870, 23);
            this.additionalButtonsTabPage.Text = "xtraTabPage3";
            // 
            // lastAnswerButton
            // 
            this.lastAnswerButton.AllowFocus = false;
            this.lastAnswerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lastAnswerButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lastAnswerButton.Appearance.Options.UseFont = true;
            this.lastAnswerButton.Image = ((System.Drawing.Image)(resources.GetObject("lastAnswerButton.Image")));
            this.lastAnswerButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.lastAnswerButton.Location = new System.Drawing.Point(505, 0);
            this.lastAnswerButton.Name = "lastAnswerButton";
            this.lastAnswerButton.ShowArrowButton = false;
            this.lastAnswerButton.Size = new System.Drawing.Size(124, 22);
            this.lastAnswerButton.TabIndex = 53;
            this.lastAnswerButton.Text = "SHOW MY ANSWER";
            this.lastAnswerButton.ToolTip = "Press and hold to see your answer.";
            this.lastAnswerButton.TabStop = false;

            this.lastAnswerButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lastAnswerButton_MouseDown);
            this.lastAnswerButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lastAnswerButton_MouseUp);

            // 
            // historyButton
            // 
            this.historyButton.AllowFocus = false;
            this.historyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.historyButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.historyButton.Appearance.Options.UseFont = true;
            this.historyButton.Image = ((System.Drawing.Image)(resources.GetObject("historyButton.Image")));
            this.historyButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.historyButton.Location = new System.Drawing.Point(710, 0);
            this.historyButton.Name = "historyButton";
            this.historyButton.ShowArrowButton = false;
            this.historyButton.Size = new System.Drawing.Size(80, 22);
            this.historyButton.TabIndex = 52;
            this.historyButton.Text = "HISTORY";
            this.historyButton.ToolTip = "History of your answers.";
            this.historyButton.TabStop = false;

            this.historyButton.Click += new System.EventHandler(this.historyButton_Click);
            // 
            // skipButton
            // 
            this.skipButton.AllowFocus = false;
            this.skipButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.skipButton.Appearance.Options.UseFont = true;
            this.skipButton.Image = ((System.Drawing.Image)(resources.GetObject("skipButton.Image")));
            this.skipButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.skipButton.Location = new System.Drawing.Point(3, 0);
            this.skipButton.Name = "skipButton";
            this.skipButton.ShowArrowButton = false;
            this.skipButton.Size = new System.Drawing.Size(69, 22);
            this.skipButton.TabIndex = 49;
            this.skipButton.Text = "SKIP";
            this.skipButton.ToolTip = "Skip current exercise in this session.";
            this.skipButton.TabStop = false;

            this.skipButton.Click += new System.EventHandler(this.dropDownButton1_Click);
            // 
            // searchButton
            // 
            this.searchButton.AllowFocus = false;
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchButton.Appearance.Options.UseFont = true;
            this.searchButton.Image = global::MyApplication.Properties.Resources.smallsearch;
            this.searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.searchButton.Location = new System.Drawing.Point(635, 0);
            this.searchButton.Name = "searchButton";
            this.searchButton.ShowArrowButton = false;
            this.searchButton.Size = new System.Drawing.Size(69, 22);
            this.searchButton.TabIndex = 50;
            this.searchButton.Text = "SEARCH";
            this.searchButton.ToolTip = "Find the specified text.";
            this.searchButton.TabStop = false;

            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // markAsLearnedButton
            // 
            this.markAsLearnedButton.AllowFocus = false;
            this.markAsLearnedButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.markAsLearnedButton.Appearance.Options.UseFont = true;
            this.markAsLearnedButton.Image = ((System.Drawing.Image)(resources.GetObject("markAsLearnedButton.Image")));
            this.markAsLearnedButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.markAsLearnedButton.Location = new System.Drawing.Point(78, 0);
            this.markAsLearnedButton.Name = "markAsLearnedButton";
            this.markAsLearnedButton.ShowArrowButton = false;
            this.markAsLearnedButton.Size = new System.Drawing.Size(127, 22);
            this.markAsLearnedButton.TabIndex = 48;
            this.markAsLearnedButton.Text = "MARK AS LEARNED";
            this.markAsLearnedButton.ToolTip = "Set current exercise as remembered.";
            this.markAsLearnedButton.TabStop = false;
            this.markAsLearnedButton.Click += new System.EventHandler(this.markAsLearnedButton_Click);
            // 
            // editButton
            // 
            this.editButton.AllowFocus = false;
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editButton.Appearance.Options.UseFont = true;
            this.editButton.Image = global::MyApplication.Properties.Resources.smalledit;
            this.editButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.editButton.Location = new System.Drawing.Point(796, 0);
            this.editButton.Name = "editButton";
            this.editButton.ShowArrowButton = false;
            this.editButton.Size = new System.Drawing.Size(69, 22);
            this.editButton.TabIndex = 51;
            this.editButton.Text = "EDIT";
            this.editButton.ToolTip = "Edit currently displayed exercise.";
            this.editButton.TabStop = false;

            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // previousExerciseButton
            // 
            this.previousExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.previousExerciseButton.ImageIndex = 1;
            this.previousExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.previousExerciseButton.Location = new System.Drawing.Point(448, 0);
            this.previousExerciseButton.Name = "previousExerciseButton";
            this.previousExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.previousExerciseButton.TabIndex = 14;
            // 
            // nextExerciseButton
            // 
            this.nextExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.nextExerciseButton.ImageIndex = 3;
            this.nextExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.nextExerciseButton.Location = new System.Drawing.Point(508, 0);
            this.nextExerciseButton.Name = "nextExerciseButton";
            this.nextExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.nextExerciseButton.TabIndex = 13;
            // 
            // searchExerciseButton
            // 
            this.searchExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.searchExerciseButton.ImageIndex = 2;
            this.searchExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.searchExerciseButton.Location = new System.Drawing.Point(568, 0);
            this.searchExerciseButton.Name = "searchExerciseButton";
            this.searchExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.searchExerciseButton.TabIndex = 12;
            // 
            // removeExerciseButton
            // 
            this.removeExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.removeExerciseButton.ImageIndex = 5;
            this.removeExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.removeExerciseButton.Location = new System.Drawing.Point(628, 0);
            this.removeExerciseButton.Name = "removeExerciseButton";
            this.removeExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.removeExerciseButton.TabIndex = 10;
            // 
            // addExerciseButton
            // 
            this.addExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.addExerciseButton.ImageIndex = 6;
            this.addExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.addExerciseButton.Location = new System.Drawing.Point(688, 0);
            this.addExerciseButton.Name = "addExerciseButton";
            this.addExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.addExerciseButton.TabIndex = 11;
            // 
            // editExerciseButton
            // 
            this.editExerciseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.editExerciseButton.ImageIndex = 4;
            this.editExerciseButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.editExerciseButton.Location = new System.Drawing.Point(748, 0);
            this.editExerciseButton.Name = "editExerciseButton";
            this.editExerciseButton.Size = new System.Drawing.Size(60, 55);
            this.editExerciseButton.TabIndex = 9;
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
            this.goToLearnButton.Size = new System.Drawing.Size(151, 55);
            this.goToLearnButton.TabIndex = 8;
            this.goToLearnButton.Text = "LEARN";
            // 
            // axWindowsMediaPlayer
            // 
            this.axWindowsMediaPlayer.Enabled = true;
            this.axWindowsMediaPlayer.Location = new System.Drawing.Point(212, 0);
            this.axWindowsMediaPlayer.Name = "axWindowsMediaPlayer";
            this.axWindowsMediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer.OcxState")));
            this.axWindowsMediaPlayer.Size = new System.Drawing.Size(202, 54);
            this.axWindowsMediaPlayer.TabIndex = 7;
            this.axWindowsMediaPlayer.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel3.Controls.Add(xtraTabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 428);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.panel3.Size = new System.Drawing.Size(885, 85);
            this.panel3.TabIndex = 11;
            // 
            // mainTableLayoutPanel
            // 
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
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(885, 327);
            this.mainTableLayoutPanel.TabIndex = 12;
            this.mainTableLayoutPanel.Resize += new System.EventHandler(this.mainTableLayoutPanel_Resize);
            // 
            // workSpacePanel
            // 
            this.workSpacePanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.workSpacePanel.Appearance.BackColor = System.Drawing.Color.Snow;
            this.workSpacePanel.Appearance.Options.UseBackColor = true;
            this.workSpacePanel.Controls.Add(this.workSpaceScrollableControl);
            this.workSpacePanel.Location = new System.Drawing.Point(256, 102);
            this.workSpacePanel.Name = "workSpacePanel";
            this.workSpacePanel.Size = new System.Drawing.Size(371, 122);
            this.workSpacePanel.TabIndex = 2;
            // 
            // workSpaceScrollableControl
            // 
            this.workSpaceScrollableControl.Appearance.BackColor = System.Drawing.Color.Snow;
            this.workSpaceScrollableControl.Appearance.Options.UseBackColor = true;
            this.workSpaceScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workSpaceScrollableControl.Location = new System.Drawing.Point(2, 2);
            this.workSpaceScrollableControl.MaximumSize = new System.Drawing.Size(600, 500);
            this.workSpaceScrollableControl.Name = "workSpaceScrollableControl";
            this.workSpaceScrollableControl.Size = new System.Drawing.Size(367, 118);
            this.workSpaceScrollableControl.TabIndex = 10;
            // 
            // logoPictureBox
            // 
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
            // markButtonsPanel
            // 
            this.markButtonsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.markButtonsPanel.Controls.Add(xtraTabControl3);
            this.markButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.markButtonsPanel.Location = new System.Drawing.Point(0, 327);
            this.markButtonsPanel.Name = "markButtonsPanel";
            this.markButtonsPanel.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.markButtonsPanel.Size = new System.Drawing.Size(885, 64);
            this.markButtonsPanel.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel2.Controls.Add(xtraTabControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 391);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.panel2.Size = new System.Drawing.Size(885, 37);
            this.panel2.TabIndex = 14;


            // 
            // focusTimer
            // 
            this.focusTimer.Tick += new System.EventHandler(this.focusTimer_Tick);

            // 
            // LearningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 513);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Controls.Add(this.markButtonsPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "LearningForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LearningForm";

            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LearningForm_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LearningForm_KeyUp);

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LearningForm_KeyDown);


            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            this.mainButtonsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl3)).EndInit();
            xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl2)).EndInit();
            xtraTabControl2.ResumeLayout(false);
            this.additionalButtonsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer)).EndInit();
            this.panel3.ResumeLayout(false);
            this.mainTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.workSpacePanel)).EndInit();
            this.workSpacePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.markButtonsPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.SimpleButton previousExerciseButton;
        private DevExpress.XtraEditors.SimpleButton nextExerciseButton;
        private DevExpress.XtraEditors.SimpleButton searchExerciseButton;
        private DevExpress.XtraEditors.SimpleButton removeExerciseButton;
        private DevExpress.XtraEditors.SimpleButton addExerciseButton;
        private DevExpress.XtraEditors.SimpleButton editExerciseButton;
        private DevExpress.XtraEditors.SimpleButton goToLearnButton;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraTab.XtraTabPage mainButtonsTabPage;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private DevExpress.XtraEditors.PanelControl workSpacePanel;
        private DevExpress.XtraEditors.XtraScrollableControl workSpaceScrollableControl;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Panel markButtonsPanel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckButton markButton5;
        private DevExpress.XtraEditors.CheckButton markButton4;
        private DevExpress.XtraEditors.CheckButton markButton3;
        private DevExpress.XtraEditors.CheckButton markButton2;
        private DevExpress.XtraEditors.CheckButton markButton1;
        private DevExpress.XtraEditors.SimpleButton stopLearningButton;
        private DevExpress.XtraEditors.SimpleButton answerNextButton;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage additionalButtonsTabPage;
        private DevExpress.XtraEditors.DropDownButton markAsLearnedButton;
        private DevExpress.XtraEditors.DropDownButton historyButton;
        private DevExpress.XtraEditors.DropDownButton editButton;
        private DevExpress.XtraEditors.DropDownButton searchButton;
        private DevExpress.XtraEditors.DropDownButton skipButton;
        private System.Windows.Forms.Timer focusTimer;
        private DevExpress.XtraEditors.DropDownButton lastAnswerButton;
    }
}
