/*
 * Runs the main window of the memorizing program: the constructor fills the shared
 * ProgramParameters slots, and Load fills the tree of folders and courses. Picking a course in
 * coursesTreeView sets ProgramParameters.CurrentBaseId and loads its exercises into indexTreeView.
 * Picking an exercise there draws it into workSpaceScrollableControl. Adding, editing and removing
 * exercises goes through ItemEditorForm and SQL on PSEXERCISES via MemoBase, and each change
 * raises the forceToReload flags and refreshes the information tabs and bottom bar. Dragging moves
 * courses and folders between folders, and the form also checks for updates, prints the shown
 * exercise and shrinks its layout on small sizes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.IO;
using System.Data.Common;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AxWMPLib;
using WMPLib;

namespace MyApplication
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stores the player control, a new MyPlayer, a new PlayElementsAutomatically and the form
        /// itself in ProgramParameters, where other classes read them. It then sets the default
        /// skin.
        /// </summary>
        public MainForm()
        {
            // Must run first: axWindowsMediaPlayer and defaultLookAndFeel are only created here,
            // and the next lines read them.
            InitializeComponent();
            ProgramParameters.WindowsMediaPlayer = axWindowsMediaPlayer;
            ProgramParameters.myPlayer = new MyPlayer();
            ProgramParameters.playElementsAutomatically = new PlayElementsAutomatically();
            // Raised so the all-courses information is rebuilt the first time it is shown.
            forceToReloadAllCoursesInformation = true;
            // Lets other classes reach this form; removeFolderBaseButton_Click, for one, anchors
            // its waiting indicator on this pointer.
            ProgramParameters.MainFormPointer = this;

            // The skin name applies only because the next two lines stop the component from
            // falling back to the default or Windows XP look.
            defaultLookAndFeel.LookAndFeel.SkinName = "iMaginary";
            defaultLookAndFeel.LookAndFeel.UseDefaultLookAndFeel = false;
            defaultLookAndFeel.LookAndFeel.UseWindowsXPTheme = false;
        }

        private void testToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
        }

        private void treeViewBases_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the logo and collapses the border rows and columns when the table is under 663 by
        /// 563; otherwise it gives them 63 each. In both cases the work space panel gets the table
        /// size minus one, capped at 600 by 500.
        /// </summary>
        private void tblWorkingWindow_Resize(object sender, EventArgs e)
        {
            int tabWidth = this.mainTableLayoutPanel.Width;
            int tabHeight = this.mainTableLayoutPanel.Height;
            // Either dimension alone triggers the compact layout. Example: a 640 by 700 table is
            // too narrow, so the margins go to zero and the panel becomes min(639,600) by
            // min(699,500), which is 600 by 500.
            if (tabWidth < 663 || tabHeight < 563)
            {
                logoPictureBox.Visible = false;
                this.mainTableLayoutPanel.ColumnStyles[0].Width = 0f;
                this.mainTableLayoutPanel.ColumnStyles[2].Width = 0f;
                this.mainTableLayoutPanel.RowStyles[0].Height = 0f;
                this.mainTableLayoutPanel.RowStyles[2].Height = 0f;

                // Measured after the margins were zeroed, so the whole table area is available to
                // the panel.
                int _w = this.mainTableLayoutPanel.Width-1;
                int _h = this.mainTableLayoutPanel.Height-1;
                if(_w>600)
                    _w = 600;
                if(_h>500)
                    _h = 500;
                this.workSpacePanel.Width = _w;
                this.workSpacePanel.Height = _h;
                return;
            }
            logoPictureBox.Visible = true;
            this.mainTableLayoutPanel.ColumnStyles[0].Width = 63f;
            this.mainTableLayoutPanel.ColumnStyles[2].Width = 63f;
            this.mainTableLayoutPanel.RowStyles[0].Height = 63f;
            this.mainTableLayoutPanel.RowStyles[2].Height = 63f;


            // Example: an 800 by 600 table keeps its 63 margins, and the panel is capped from 799
            // by 599 down to 600 by 500.
            int _ww = tabWidth - 1;
            int _wh = tabHeight - 1 ;

            if (_ww > 600)
                _ww = 600;
            if (_wh > 500)
                _wh = 500;
            this.workSpacePanel.Width = _ww;
            this.workSpacePanel.Height = _wh;

        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a plain or encrypted course file chosen by the user and hands it to
        /// LoadCourseForm.LoadFromFile.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "MemoAccelerator files (*.maf)|*.maf|MemoAccelerator encrypted files (*.mae)|*.mae";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = false;
            openFileDialog.FileName = "";
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = false;
            // The dialog starts in the user's documents folder each time, because RestoreDirectory
            // is false and InitialDirectory is set anew here.
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
            DialogResult result = openFileDialog.ShowDialog();
            bool accept = false;

            if (result == DialogResult.OK)
            {
                accept = true;
                string extension = Path.GetExtension(openFileDialog.FileName);

                // Path.GetExtension keeps the dot and the letter case, so only the exact lowercase
                // extensions ".maf" and ".mae" pass this test.
                if (extension == ".maf" || extension == ".mae")
                {
                    LoadCourseForm.LoadFromFile(openFileDialog.FileName);

                }
            }
            
        }

        /// <summary>
        /// Sends this assembly's major, minor and build numbers to the update page and shows the
        /// server's message. If the server names a file, it offers to download it to a place the
        /// user picks.
        /// </summary>
        void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool wasConnection = false;
            string fileName = "";
            string responseMessage = "";
            int myMajorVersion = 0;
            int myMinorVersion = 0;
            int myBuildNumber = 0;
           

            // Every step that can fail sits inside this try, including the web request and reading
            // the two response entries. Any exception leaves wasConnection false and shows the
            // connection error instead.
            try
            {
                myMajorVersion = Assembly.GetExecutingAssembly().GetName().Version.Major;
                myMinorVersion = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                myBuildNumber = Assembly.GetExecutingAssembly().GetName().Version.Build;
                MyUtilities.ShowWaitingIndicator(this, "loading information...");
                // For version 2.1.35 the query ends in "?ma=2&mi=1&bu=35". The reply is parsed
                // into OnlineCoursesForm.responseList.
                OnlineCoursesForm.GetInfoFromWebPageToList(Properties.Settings.Default.UpdateServerAddress + "update.php" + "?ma=" + myMajorVersion + "&mi=" + myMinorVersion + "&bu=" + myBuildNumber);
                // Entry 0 is the file to download and entry 1 the message for the user. A list
                // with fewer than two entries throws and is treated as a failed connection.
                fileName = Convert.ToString(OnlineCoursesForm.responseList[0], CultureInfo.InvariantCulture);
                responseMessage = Convert.ToString(OnlineCoursesForm.responseList[1], CultureInfo.InvariantCulture);
                wasConnection = true;
            }
            catch (Exception)
            {
                MyUtilities.DisableWaitingIndicator();
                XtraMessageBox.Show("Connection error !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Also runs after the catch, so the indicator is closed on both paths before any
            // message box that follows.
            MyUtilities.DisableWaitingIndicator();
            bool download = false;
            if (wasConnection)
            {

                String backupInfo = "";
                // A file name of "-" means there is nothing to download. In that case there is no
                // backup reminder and no download question.
                if (fileName != "-")
                {
                    backupInfo = " Remember to backup your courses ! Choose 'Tools' from menu, then 'Administration' and click on 'Backup'.";
                }
                XtraMessageBox.Show(responseMessage + backupInfo, "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (fileName != "-")
                    if (XtraMessageBox.Show("Download new version ?", "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        download = true;
            }
            if (download)
            {
                // The save dialog starts on the desktop and offers the server's file name as the
                // default.
                saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop); ;
                saveFileDialog.Filter = "Application file (*.exe)|*.exe";
                saveFileDialog.CheckPathExists = true;
                saveFileDialog.FileName = fileName;
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The file is fetched from the same server address that the update page is on,
                    // with the file name appended.
                    Uri uri = new Uri(Properties.Settings.Default.UpdateServerAddress + fileName);
                    DownloadFileForm downloadFileForm = new DownloadFileForm();
                    downloadFileForm.Init(uri, saveFileDialog.FileName);
                    // DownloadFileForm performs the transfer; only a result of OK counts as
                    // success.
                    DialogResult res = downloadFileForm.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        XtraMessageBox.Show("Ok", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }


        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
          

        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
        }

    

        private void helpButton_Click(object sender, EventArgs e)
        {
            // An empty topic string is passed, here and in MainForm_HelpRequested; statistics help
            // passes "statistics".
            MyUtilities.showHelp("");
        }

        /// <summary>
        /// Opens the image manager for the current course. If the manager reports a change, the
        /// selected exercise is shown again so its pictures are redrawn.
        /// </summary>
        private void imageManagerButton_Click(object sender, EventArgs e)
        {
            ImageManagerForm form = new ImageManagerForm();
            form.HideCancelButton();
            form.Init(ProgramParameters.CurrentBaseId, 0);
            form.ShowDialog();
            if (form.RefreshExercises)
            {
                if (indexTreeView.SelectedNode != null)
                {
                    IDTreeNode node = indexTreeView.SelectedNode as IDTreeNode;
                    if (node != null)
                    {

                        // Only IDTreeNode items with a positive Id are exercises that showExercise
                        // can load.
                        if (node.Id > 0)
                            showExercise(node.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Like the image manager handler, but for sounds. The player's current file is released
        /// after the dialog closes, whatever the outcome.
        /// </summary>
        private void soundButton_Click(object sender, EventArgs e)
        {
            SoundManagerForm form = new SoundManagerForm();
            form.HideCancelButton();
            form.Init(ProgramParameters.CurrentBaseId, 0);
            form.ShowDialog();
            if (form.RefreshExercises)
            {
                if (indexTreeView.SelectedNode != null)
                {
                    IDTreeNode node = indexTreeView.SelectedNode as IDTreeNode;
                    if (node != null)
                    {

                        if (node.Id > 0)
                            showExercise(node.Id);
                    }
                }
            }
            // Runs even when nothing was refreshed, so a sound the manager left open in the player
            // is not kept.
            ProgramParameters.myPlayer.RemoveCurrentFile();
        }

        /// <summary>
        /// Closes the database connection first. Settings are saved only on a normal close, not
        /// when shutdownApplication was set.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MemoBase.CloseConnection();
          
            if (!ProgramParameters.shutdownApplication)
            {
                ProgramParameters.SaveCurrentUserParameters();
                MyApplication.Properties.Settings.Default.Save();
            }
            // Guarded because the player may be missing by the time the form closes.
            if (ProgramParameters.myPlayer != null)
                ProgramParameters.myPlayer.RemoveCurrentFile();
        }

        /// <summary>
        /// Same refresh rule as the image manager: the selected node must be an IDTreeNode with Id
        /// above zero.
        /// </summary>
        private void noteManagerButton_Click(object sender, EventArgs e)
        {
            NoteManagerForm form = new NoteManagerForm();
            form.HideCancelButton();
            form.Init(ProgramParameters.CurrentBaseId, 0);
            form.ShowDialog();
            if (form.RefreshExercises && indexTreeView.SelectedNode is IDTreeNode && ((IDTreeNode)indexTreeView.SelectedNode).Id > 0)
                showExercise(((IDTreeNode)indexTreeView.SelectedNode).Id);
        }

        private void virtualKeyboardsButton_Click(object sender, EventArgs e)
        {
            VirtualKeyboardsForm form = new VirtualKeyboardsForm();
            form.HideCancelButton();
            form.ShowDialog();
        }

        private void templatesManagerButton_Click(object sender, EventArgs e)
        {
            TemplatesManagerForm form = new TemplatesManagerForm();
            form.HideCancelButton();
            form.ShowDialog();
        }

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// This menu item shows the about form, initialised through Init before it is displayed.
        /// </summary>
        private void administrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.Init();
            form.ShowDialog();
        }

        private void dropDownButton5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the exercise before the current one; when there is none, it selects the first
        /// root node. Setting SelectedNode raises indexTreeView_AfterSelect, which draws the
        /// exercise.
        /// </summary>
        private void previousExerciseButton_Click(object sender, EventArgs e)
        {
            indexTreeView.AllowSelectionChange = true;
            TreeNode node = ExercisesTreeView.goToPreviousNode(indexTreeView.SelectedNode);
            if (node == null)
            {
                // When no previous node exists, this falls back to the first node instead of
                // wrapping to the last. An empty tree leaves the selection alone.
                if (indexTreeView.Nodes.Count > 0)
                {
                    node = indexTreeView.Nodes[0];
                }
            }
            
            if(node!=null)
            {
                indexTreeView.SelectedNode = node;
                indexTreeView.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Leaves at once if shutdownApplication is set. Otherwise it builds the title, hides
        /// registration for licensed users and loads the course trees.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (ProgramParameters.shutdownApplication)
            {
                
                Application.Exit();
                return;
            }
            this.Text = ProgramInfo.getName() + " [" + ProgramParameters.LoggedUserName + "]";
            if (UserSecureClass.isTrial())
            {
                // Example title for a trial user: the name, then " [user]", then " TRIAL VERSION (
                // 3 from 14 days )" when TrialPeriod is 3.
                this.Text = this.Text + " TRIAL VERSION ( " + UserSecureClass.TrialPeriod + " from 14 days )";
            }
            else
            {
                registerToolStripMenuItem.Visible = false;
            }
            // BasesTreeView fills coursesTreeView from the database. Every later change to folders
            // or courses calls initialize on it again.
            basesTreeView = new BasesTreeView(coursesTreeView);
            basesTreeView.initialize();
            // The index tab is selected and refreshed once, and then the courses tab is made the
            // visible one.
            coursesIndexTabControl.SelectedTabPage = indexTabPage;
            indexTabPage.Refresh();
            coursesIndexTabControl.SelectedTabPage = coursesTabPage;

            // Only constructed here; initialize is not called on it in this method.
            statisticsBasesTreeView = new BasesTreeView(statisticsCoursesTreeView);
            // The hint setting decides whether the default tooltip controller shows tooltips at
            // all.
            defaultToolTipController.DefaultController.Active = MyApplication.Properties.Settings.Default.ShowHints;
        }

        /// <summary>
        /// A folder node sets CurrentBaseId to 0 and CurrentFolderId to the node's id. A course
        /// node does the reverse, and the information tabs are chosen by whether the course has
        /// exercises.
        /// </summary>
        private void coursesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The direct cast throws if the tree ever holds a node that is not a BaseTreeNode.
            BaseTreeNode node = (BaseTreeNode)e.Node;
            if (node.ImageIndex == (int)ImageIndexType.Folder)
            {
                ProgramParameters.CurrentBaseId = 0;
                ProgramParameters.CurrentFolderId = node.BaseId;
                showFolder();
                activeInformationTabPages((int)CourseSets.none, (int)MemoApplicationSets.onlyFolder);
            }
            else
            {
                ProgramParameters.CurrentBaseId = node.BaseId;
                ProgramParameters.CurrentFolderId = 0;
                showBase();
                // showBase has just read the exercise count, so the cheaper count that does not
                // read the base again is used here.
                if (ExercisesTreeView.getCountOfExersisesWithoutBaseReading() == 0)
                {
                    activeInformationTabPages((int)CourseSets.empty, (int)MemoApplicationSets.courseAndEmpty); 
                }
                else
                {
                    activeInformationTabPages((int)CourseSets.loaded, (int)MemoApplicationSets.courseAndEmpty);
                }
            }
            showMainFormBottomInformation();
        }

        /// <summary>
        /// Empties the exercise index and work space for a folder, and disables every navigator
        /// button except search.
        /// </summary>
        private void showFolder()
        {
            indexTreeView.Nodes.Clear();
            cleanExerciseFromWorkSpace();
            workSpacePanel.Visible = false;
            disableNavigatorButtons();
            selectBaseLabel.Visible = true;
        }


        /// <summary>
        /// Loads the exercises of the current course into indexTreeView. When there are none, only
        /// the add button is enabled and the work space stays hidden.
        /// </summary>
        private void showBase()
        {
            indexTreeView.Nodes.Clear();
            cleanExerciseFromWorkSpace();
            disableNavigatorButtons();
            if (ExercisesTreeView.getCountOfExersises() == 0)
            {
                addExerciseButton.Enabled = true;
                workSpacePanel.Visible = false;
                selectBaseLabel.Visible = true;
                return;
            }
            selectBaseLabel.Visible = false;
            // The 0 asks for the tree from the root exercises, as the insert in
            // addExerciseButton_Click files new exercises under PARENTID 0.
            ExercisesTreeView.getExercisesToTreeView(indexTreeView, 0);
            workSpacePanel.Visible = true;
            // Selecting the first node raises indexTreeView_AfterSelect, so the first exercise is
            // drawn without a direct call.
            indexTreeView.SelectedNode = indexTreeView.Nodes[0];
        }

        /// <summary>
        /// Previous and next are enabled only when a neighbouring node exists. Search, add, remove
        /// and edit are enabled whenever the course has exercises.
        /// </summary>
        private void setNavigatorButtons()
        {
            if (ExercisesTreeView.getCountOfExersisesWithoutBaseReading() == 0)
            {
                disableNavigatorButtons();
                addExerciseButton.Enabled = true;
                return;
            }

            if (ExercisesTreeView.goToPreviousNode(indexTreeView.SelectedNode) == null)
            {
                previousExerciseButton.Enabled = false;
            }
            else
            {
                previousExerciseButton.Enabled = true;
            }

            if (ExercisesTreeView.goToNextNode(indexTreeView.SelectedNode) == null)
            {
                nextExerciseButton.Enabled = false;
            }
            else
            {
                nextExerciseButton.Enabled = true;
            }
            searchExerciseButton.Enabled = true;
            addExerciseButton.Enabled = true;
            removeExerciseButton.Enabled = true;
            editExerciseButton.Enabled = true;
        }

        /// <summary>
        /// Search stays enabled here while every other navigator button is turned off.
        /// </summary>
        private void disableNavigatorButtons()
        {
            previousExerciseButton.Enabled = false;
            nextExerciseButton.Enabled = false;
            searchExerciseButton.Enabled = true;
            addExerciseButton.Enabled = false;
            removeExerciseButton.Enabled = false;
            editExerciseButton.Enabled = false;
        }

        /// <summary>
        /// Clears the work space, then sets its background from the stored colour. It then draws
        /// the exercise's elements and updates the buttons, the information tab and the bottom bar,
        /// in that order.
        /// </summary>
        private void showExercise(int exerciseId)
        {
            cleanExerciseFromWorkSpace();
            // BACKGROUNDCOLOR holds the value from Color.ToArgb written when the exercise was
            // added or edited, so Color.FromArgb restores the same colour.
            this.workSpaceScrollableControl.BackColor = System.Drawing.Color.FromArgb(
                    MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSEXERCISES WHERE ID='" + exerciseId + "'"));
            DisplayExerciseClass.displayExercise(this.workSpaceScrollableControl, exerciseId, CurrentMode.EditMode, null, null);
            setNavigatorButtons();
            readExerciseInformationOnTabPage(exerciseId);
            showMainFormBottomInformation();
        }

        /// <summary>
        /// Each element that implements Ichangable is asked to dispose itself before the controls
        /// are removed. Any element still playing in the shared player is then stopped.
        /// </summary>
        private void cleanExerciseFromWorkSpace()
        {
            Ichangable ichangable = null;
            foreach (Control c in this.workSpaceScrollableControl.Controls)
            {
                ichangable = c as Ichangable;
                if (ichangable != null)
                    ichangable.DisposeElement();
            }
            this.workSpaceScrollableControl.Controls.Clear();
            if (ProgramParameters.myPlayer.CurrentPlayElement != null)
                ProgramParameters.myPlayer.CurrentPlayElement.StopMe();
        }

        /// <summary>
        /// Opens an empty editor and, on OK, inserts a new root exercise at the end of the current
        /// course. It then saves the editor's elements under the new ID and adds and selects its
        /// node.
        /// </summary>
        private void addExerciseButton_Click(object sender, EventArgs e)
        {
            ItemEditorForm form = new ItemEditorForm();
            form.Init(EditorMode.FullEditor);
            // The editor copies the work space colour when an exercise is shown, and starts from
            // Snow when none is.
            if (workSpaceScrollableControl.Visible)
            {
                form.workSpaceScrollableControl.BackColor = workSpaceScrollableControl.BackColor;
            }
            else
            {
                form.workSpaceScrollableControl.BackColor = System.Drawing.Color.Snow;
            }

            if (form.ShowDialog() == DialogResult.OK)
            {
                int exerciseId = 0;
                // The new exercise goes after the highest root index. If MAX(INDEXNUMBER) is 4, it
                // gets 5.
                int indexNumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(INDEXNUMBER) AS MAXNUMBER FROM PSEXERCISES WHERE BASEID='" + ProgramParameters.CurrentBaseId + "' AND PARENTID='0'") + 1;
                // The name has its single quotes doubled so it fits in the quoted SQL literal.
                // Repetitions, stage and the learning fields all start at 0.
                exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES" +
                    "(BASEID,PARENTID,INDEXNUMBER,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION, " +
                    " ANSWER , REPETITIONS,  STAGE,ISOUTSTANDING, NEXTREPETITION,LEARNINGPROCESS)" +
                    " VALUES('" + ProgramParameters.CurrentBaseId + "','0','" + indexNumber + "','" + form.backgroundWindow.Name.Replace("'", "''") + "','" + form.backgroundWindow.BackgroundColor.ToArgb() + "','" +
                    Convert.ToInt32(form.backgroundWindow.OnlyPresentation) + "','0','0','0','0','0','0')");
                // Elements can only be stored once the new row's ID is known, so this follows the
                // insert.
                DisplayExerciseClass.saveExerciseFromScrollableControl(form.workSpaceScrollableControl, exerciseId);

                
                IDTreeNode node = new IDTreeNode(form.backgroundWindow.Name);
                node.Id = exerciseId;
                ExercisesTreeView.setIdTreeNodeImages(node, form.backgroundWindow.OnlyPresentation);
                indexTreeView.Nodes.Add(node);
                ExercisesTreeView.getCountOfExersises();
                selectBaseLabel.Visible = false;
                // The work space is made visible only when this is the course's first exercise;
                // before that it was hidden by showBase.
                if (indexTreeView.Nodes.Count == 1)
                {
                    workSpacePanel.Visible = true;
                }
                // Selecting the new node raises indexTreeView_AfterSelect, which draws the
                // exercise that was just saved.
                indexTreeView.SelectedNode = node;
                forceToReloadAllCoursesInformation = true;
                forceToReloadECourseInformation = true;
                // The handler is called directly with nulls so the course information is rebuilt
                // under the raised flags.
                courseInformationTabPage_VisibleChanged(null, null);
                showMainFormBottomInformation();
            }
            // The editor is disposed whether or not it was accepted.
            form.Dispose();
        }

        /// <summary>
        /// Draws an exercise whenever the selection moves to an IDTreeNode with a positive Id. It
        /// is reached both by clicks and by code that sets SelectedNode.
        /// </summary>
        private void indexTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IDTreeNode node = e.Node as IDTreeNode;
            if (node != null)
                if (node.Id > 0)
                    showExercise(node.Id);
        }

        /// <summary>
        /// Mirrors previousExerciseButton_Click: past the last exercise it goes back to the first
        /// root node.
        /// </summary>
        private void nextExerciseButton_Click(object sender, EventArgs e)
        {
            // Focus is taken first, before the selection changes.
            nextExerciseButton.Focus();
            indexTreeView.AllowSelectionChange = true;
            TreeNode node = ExercisesTreeView.goToNextNode(indexTreeView.SelectedNode);
            if (node == null)
            {
                if (indexTreeView.Nodes.Count > 0)
                {
                    node = indexTreeView.Nodes[0];
                }
            }

            if (node != null)
            {
                indexTreeView.SelectedNode = node;
                indexTreeView.SelectedNode.EnsureVisible();
            }
        }

        /// <summary>
        /// Edits the selected exercise and, when it was saved, updates the node's text and icons
        /// and draws it again.
        /// </summary>
        private void editExerciseButton_Click(object sender, EventArgs e)
        {
            if (this.coursesTreeView.SelectedNode == null)
                return;

            int exerciseId = (indexTreeView.SelectedNode as IDTreeNode).Id;
            BaseExerciseInfo bInfo = null;
            bInfo = editExercise(exerciseId);
            if (bInfo.WasEdited)
            {
                (indexTreeView.SelectedNode as IDTreeNode).Text = bInfo.Name;
                ExercisesTreeView.setIdTreeNodeImages(indexTreeView.SelectedNode as IDTreeNode, bInfo.OnlyPresentation);
                showExercise((indexTreeView.SelectedNode as IDTreeNode).Id);
            }
        }

        /// <summary>
        /// Loads the exercise's name, colour, presentation flag and elements into an editor. On OK
        /// it writes them back and returns a BaseExerciseInfo with WasEdited set. For id 0 it
        /// returns a blank info without opening anything.
        /// </summary>
        internal static BaseExerciseInfo editExercise(int exerciseId)
        {
            BaseExerciseInfo bInfo = new BaseExerciseInfo();
            if (exerciseId == 0)
                return bInfo;


            ItemEditorForm form = new ItemEditorForm();
            
            DbDataReader dbReader = MemoBase.GetDataReader("SELECT EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION FROM PSEXERCISES WHERE ID='" + exerciseId + "'");
            // If no row matches, the editor keeps its defaults for name, colour and presentation
            // flag.
            if (dbReader.Read())
            {
                form.backgroundWindow.Name = dbReader.GetString(dbReader.GetOrdinal("EXERCISENAME"));
                form.backgroundWindow.BackgroundColor = Color.FromArgb(dbReader.GetInt32(dbReader.GetOrdinal("BACKGROUNDCOLOR")));
                form.backgroundWindow.OnlyPresentation = Convert.ToBoolean(dbReader.GetInt32(dbReader.GetOrdinal("PRESENTATION")));

            }

            // The elements are drawn into the editor with callbacks, so clicking an element
            // selects it and each element is listed in the editor's combo box.
            DisplayExerciseClass.displayExercise(form.workSpaceScrollableControl, exerciseId, CurrentMode.EditMode, 
                new MouseClickOnElement(form.selectElement),
                new DisplayExerciseClass.AddElementToComboBox(form.addElementToComboBox));
                    
            // Init runs after the elements are drawn and before the dialog is shown.
            form.Init(EditorMode.FullEditor);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Uses the same quote doubling and integer encodings as the insert in
                // addExerciseButton_Click, so both paths store the same format.
                MemoBase.ExecuteNonQuery("UPDATE PSEXERCISES SET" +
                    " EXERCISENAME='" + form.backgroundWindow.Name.Replace("'", "''") + "'," +
                    "BACKGROUNDCOLOR='" + form.backgroundWindow.BackgroundColor.ToArgb() + "'," +
                    "PRESENTATION='" + Convert.ToInt32(form.backgroundWindow.OnlyPresentation) + "'" +
                     " WHERE ID='" + exerciseId + "'");
                // The elements are saved from the editor's control after the row update, under the
                // same exercise ID.
                DisplayExerciseClass.saveExerciseFromScrollableControl(form.workSpaceScrollableControl, exerciseId);
                bInfo.Name = form.backgroundWindow.Name;
                bInfo.OnlyPresentation = form.backgroundWindow.OnlyPresentation;
                bInfo.WasEdited = true;
                        
            }
            form.Dispose();
            return bInfo;
        }
        /// <summary>
        /// After confirmation, deletes the selected exercise and reloads the index, selecting the
        /// exercise before it where there is one. It then refreshes the information and buttons.
        /// </summary>
        private void removeExerciseButton_Click(object sender, EventArgs e)
        {
            // Read before the deletion, because the selected node will be gone once the tree is
            // reloaded.
            TreeNode previousNode = ExercisesTreeView.goToPreviousNode(indexTreeView.SelectedNode);


            if (this.coursesTreeView.SelectedNode == null)
                return;

            if (indexTreeView.SelectedNode == null)
                return;

            int exerciseId = (indexTreeView.SelectedNode as IDTreeNode).Id;
            if (XtraMessageBox.Show("Do you really want to remove currently displayed exercise ?", "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                
                ExercisesTreeView.deleteExercise(exerciseId);
                if (previousNode != null)
                {
                    // If the previous node is a different node, its Id is passed so the reloaded
                    // tree selects it. Otherwise the tree is reloaded from the root.
                    if (previousNode != indexTreeView.SelectedNode)
                    {
                        ExercisesTreeView.getExercisesToTreeView(indexTreeView, (previousNode as IDTreeNode).Id);
                    }
                    else
                        ExercisesTreeView.getExercisesToTreeView(indexTreeView, 0);
                }
                else
                    ExercisesTreeView.getExercisesToTreeView(indexTreeView, 0);
                // With no exercises left, the work space is cleared and hidden, and the course
                // prompt label is shown again.
                if (indexTreeView.Nodes.Count == 0)
                {
                    indexTreeView.Nodes.Clear();
                    selectBaseLabel.Visible = true;
                    cleanExerciseFromWorkSpace();
                    workSpacePanel.Visible = false;

                }
                
                forceToReloadAllCoursesInformation = true;
                forceToReloadECourseInformation = true;
                courseInformationTabPage_VisibleChanged(null, null);
                showMainFormBottomInformation();
                setNavigatorButtons();
            }
        }

        private void addFolderBaseButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the add menu directly under the button by offsetting it by the button's height.
        /// </summary>
        private void addFolderBaseButton_Click_1(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(addFolderBaseButton, new Point(0, this.addFolderBaseButton.Height));
        }

        private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.basesTreeView.addNewFolders();
        }

        /// <summary>
        /// The selected image index tells folders from courses, so the matching edit dialog is
        /// opened.
        /// </summary>
        private void editFolderBaseButton_Click(object sender, EventArgs e)
        {
            if (coursesTreeView.SelectedNode != null)
            {
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ImageIndexType.Folder)
                {
                    basesTreeView.editSelectedFolder();
                }
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ImageIndexType.Course)
                {
                    basesTreeView.editSelectedBase();
                }
            }
        }

        private void dropDownButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The root node cannot be removed. A folder is deleted after one confirmation. A course
        /// has every exercise deleted one by one, then its base row, then the tree is reloaded.
        /// </summary>
        private void removeFolderBaseButton_Click(object sender, EventArgs e)
        {
            if (coursesTreeView.SelectedNode != null)
            {
                if (coursesTreeView.SelectedNode == coursesTreeView.Nodes[0])
                {
                    XtraMessageBox.Show("You cannot remove this element !", "MemoAccelerator");
                    return;
                }

                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ImageIndexType.Folder && XtraMessageBox.Show("Do you really want to remove selected folder ?", "MemoAccelerator", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    basesTreeView.deleteSelectedFolder();
                    basesTreeView.initialize();
                    showFolder();
                }
                if (coursesTreeView.SelectedNode.SelectedImageIndex == (int)ImageIndexType.Course && XtraMessageBox.Show("Are you sure ? All exercises and all information about these exercises (progress, learning etc) from selected course will be removed !", "MemoAccelerator", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    MyUtilities.ShowWaitingIndicator(ProgramParameters.MainFormPointer, "Removing course...");
                    int baseId = (coursesTreeView.SelectedNode as BaseTreeNode).BaseId;
                    int exerciseId = 0;

                    string commandText = "SELECT ID FROM PSEXERCISES WHERE BASEID='" + baseId + "'";

                    DbDataReader dbReader = MemoBase.GetDataReader(commandText);

                    // Each exercise goes through ExercisesTreeView.deleteExercise, so whatever
                    // that method removes with it is removed for every exercise of the course.
                    while (dbReader.Read())
                    {
                        exerciseId = dbReader.GetInt32(dbReader.GetOrdinal("ID"));                    
                        ExercisesTreeView.deleteExercise(exerciseId);
                    }

                    MemoBase.ExecuteNonQuery("DELETE FROM PSBASES WHERE ID='" + baseId + "'");
                    // Both current ids are reset to 0 because the course they pointed at no longer
                    // exists. All three reload flags are raised.
                    ProgramParameters.CurrentBaseId = 0;
                    ProgramParameters.CurrentFolderId = 0;     
                    forceToReloadAllCoursesInformation = true;
                    forceToReloadECourseInformation = true;
                    forceToReloadExerciseInformation = true;
                    
                    basesTreeView.initialize();
                    MyUtilities.DisableWaitingIndicator();
                }
            }
        }

        private void addBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            basesTreeView.addNewBase();
        }

        /// <summary>
        /// Every node but the root can be dragged. The Copy effect is used, but the drop moves the
        /// node.
        /// </summary>
        private void coursesTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {

            if (e.Item as BaseTreeNode != coursesTreeView.Nodes[0])
            {
                // Set the drag node and initiate the DragDrop
                this.DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Allows the drop only on a folder other than the selected node, which
        /// coursesTreeView_MouseDown made the dragged one. A drop onto the node's current parent or
        /// onto one of its own descendants is refused.
        /// </summary>
        private void coursesTreeView_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            Point clientPoint = coursesTreeView.PointToClient(new Point(e.X, e.Y));
            BaseTreeNode nodeAtTarget = coursesTreeView.GetNodeAt(clientPoint) as BaseTreeNode;
            if (nodeAtTarget != null && nodeAtTarget.ImageIndex == (int)ImageIndexType.Folder && nodeAtTarget != coursesTreeView.SelectedNode)
            {

                // Retrieve the node that was dragged.
                BaseTreeNode nodeBeingDragged = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode));
                if (nodeBeingDragged == null)
                    return;

                BaseTreeNode pp = nodeBeingDragged.Parent as BaseTreeNode;
                bool isCheck1 = false;
                bool isCheck2 = false;

                // проверка присоединения к себе
                if (pp == nodeAtTarget) //присоединение, к родителю, не имеет смысла
                    isCheck1 = true;

                // Walks up from the target to the root. Example: dragging folder A onto C, where
                // C's parent is B and B's parent is A, finds A on the way and refuses the drop.
                pp = nodeAtTarget.Parent as BaseTreeNode;
                if (pp != null)
                {

                    for (; ; )
                    {
                        if (pp == nodeBeingDragged) // неправильное присоединение, к одному из родителей...
                        {
                            isCheck2 = true;
                            break;
                        }
                        pp = pp.Parent as BaseTreeNode;
                        if (pp == null)
                            break;
                    }
                }
                if (!isCheck1 && !isCheck2)
                    e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Moves the dragged node under the target folder in the tree. It then stores the new
        /// parent in PSBASES for a course or in PSSTRUCTURE for a folder.
        /// </summary>
        private void coursesTreeView_DragDrop(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            Point clientPoint = coursesTreeView.PointToClient(new Point(e.X, e.Y ));
            BaseTreeNode nodeAtTarget = coursesTreeView.GetNodeAt(clientPoint) as BaseTreeNode;
            BaseTreeNode nodeBeingDragged = (BaseTreeNode)e.Data.GetData(typeof(BaseTreeNode));
            // Only folder targets are handled, matching the rule that coursesTreeView_DragOver
            // applied.
            if (nodeAtTarget.ImageIndex == (int)ImageIndexType.Folder)
            {
                // Repainting is suspended while the node is removed and added again, and resumes
                // after the database update.
                this.coursesTreeView.BeginUpdate();
                nodeBeingDragged.Remove();
                nodeAtTarget.Nodes.Add((TreeNode)nodeBeingDragged);
                nodeBeingDragged.EnsureVisible();
                this.coursesTreeView.SelectedNode = nodeBeingDragged;
                string commandText = "";
                if (nodeBeingDragged.ImageIndex == (int)ImageIndexType.Course)
                {
                    commandText = "UPDATE PSBASES SET PARENTFOLDERID='" + nodeAtTarget.BaseId + "' WHERE ID='" + nodeBeingDragged.BaseId + "'";
                }
                else
                {
                    commandText = "UPDATE PSSTRUCTURE SET PARENTFOLDERID='" + nodeAtTarget.BaseId + "' WHERE ID='" + nodeBeingDragged.BaseId + "'";
                }
                MemoBase.ExecuteNonQuery(commandText);
                this.coursesTreeView.EndUpdate();
            }
        }

        private void coursesTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the root of the course tree expanded at all times.
        /// </summary>
        private void coursesTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node == coursesTreeView.Nodes[0])
                e.Cancel = true;
        }

        /// <summary>
        /// Selects the node under the pointer on any mouse button. Right-clicks and drags then act
        /// on that node, and coursesTreeView_DragOver relies on this.
        /// </summary>
        private void coursesTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            BaseTreeNode node = coursesTreeView.GetNodeAt(e.X, e.Y) as BaseTreeNode;
            if (node != null)
            {
                coursesTreeView.SelectedNode = node;
            }
        }

        /// <summary>
        /// Reads the user setting on each call, so a change made in the settings applies straight
        /// away.
        /// </summary>
        internal bool GetSnapToGridForManipulatingClass()
        {
            return MyApplication.Properties.Settings.Default.SnapToGrid;
        }

        internal int GetSnapTolerance()
        {
            return MyApplication.Properties.Settings.Default.SnapTolerance;
        }

        /// <summary>
        /// Shows a preview of a new document whose pages come from printDocument_PrintPage. The
        /// dialog is disposed once it closes.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            printPreviewDialog.Document = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog.Document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
            printPreviewDialog.ShowDialog();
            printPreviewDialog.Dispose();
        }

        // draws the shown exercise on the page; the elements hide their marks while PrintingMode is true
        internal void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ProgramParameters.PrintingMode = true;
            // The exercise is drawn from the top-left corner of the page margins. HasMorePages is
            // left false, so the document has a single page.
            printControl(workSpaceScrollableControl, e.Graphics, e.MarginBounds.Location);
            ProgramParameters.PrintingMode = false;
        }

        // draws a control, then its visible children over it (Mono's DrawToBitmap leaves the children out)
        private static void printControl(Control control, Graphics graphics, Point location)
        {
            // The bitmap is the control's size and is disposed once drawn onto the page.
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                graphics.DrawImage(bitmap, location);
            }
            // Children go from the last index to the first. Index 0 is the front of the WinForms
            // z-order, so the topmost control is painted last.
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                if (control.Controls[i].Visible)
                {
                    // Each child is placed relative to its parent. A child at Left 10, Top 20
                    // inside a control drawn at (100,100) is drawn at (110,120).
                    printControl(control.Controls[i], graphics, new Point(location.X + control.Controls[i].Left, location.Y + control.Controls[i].Top));
                }
            }
        }

        private void MainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("");
        }

        private void statisticsGeneralTabPage_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("statistics");
        }

        /// <summary>
        /// Empties all eight bottom bar labels.
        /// </summary>
        internal void ClearBottomBar ()
        {
            toolStripLabel1.Text = "";
            toolStripLabel2.Text = "";
            toolStripLabel3.Text = "";
            toolStripLabel4.Text = "";
            toolStripLabel5.Text = "";
            toolStripLabel6.Text = "";
            toolStripLabel7.Text = "";
            toolStripLabel8.Text = "";
        }
    }
}
