/*
 * Keeps the main form's status bar, information tab pages and embedded child forms in step with
 * what is selected in the courses tree, the index tree and the tab controls. Dragging in the index
 * tree moves the exercise node on screen first, then rewrites its PARENTID and INDEXNUMBER in
 * PSEXERCISES through MemoBase so the stored order matches. The forceToReload flags are passed to
 * the information classes when statistics are read; homeTabPage_VisibleChanged sets all three
 * whenever forceToReloadMainForm is set. Manager and statistics forms are created once, embedded
 * in their tab page and re-initialized each time the page is shown. On the home page, key presses
 * go through GetKeyProcessed, which maps arrow and editing keys to the existing button handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using WMPLib;
using DevExpress.XtraEditors;
using DevExpress;
using AxWMPLib;
using System.Security.Cryptography;

namespace MyApplication
{
    public partial class MainForm : XtraForm
    {
        # region exercise information tab page
        /// <summary>
        /// Fills the bottom bar for the home page. A node whose SelectedImageIndex equals
        /// ImageIndexType.Course counts as a course, and any other node as a folder; only a course
        /// also gets the exercise position line.
        /// </summary>
        private void showMainFormBottomInformation()
        {
            // The bar is cleared before the page check, so on any other page it is left empty
            // rather than showing the previous selection.
            ClearBottomBar();
            // run only if mainTabControl is on Start Page
            if (main2TabControl.SelectedTabPage != homeTabPage) return;
            // selected node is exercise or course or folder
            bool isExerciseSelected = false;
            // course id
            int courseId = 0;
            // The as cast gives null when nothing is selected or the node is not a BaseTreeNode;
            // in that case every label stays cleared.
            BaseTreeNode bNode = coursesTreeView.SelectedNode as BaseTreeNode;
            if (bNode != null)
            {
                toolStripLabel1.Visible = true;
                if (bNode.SelectedImageIndex == (int)ImageIndexType.Course)
                {
                    isExerciseSelected = true;
                }
                if (isExerciseSelected == false)
                {
                    toolStripLabel1.Text = "Selected folder:";
                    toolStripLabel2.Text = bNode.Text + " ";
                }
                else
                { // course selected
                    toolStripLabel1.Text = "Selected course:";
                    toolStripLabel2.Text = bNode.Text + " ";
                    // courseId keeps 0 for folders and is read below only when a course is
                    // selected.
                    courseId = bNode.BaseId;
                }
            }
            // information about course
            if (isExerciseSelected == true)
            {
                // The reload flag decides whether CourseInformation reads fresh numbers or returns
                // what it already holds.
                string exerciseCount = CourseInformation.GetCourseInformation(courseId, forceToReloadECourseInformation).ExercisesCount.ToString(CultureInfo.InvariantCulture);
                toolStripLabel3.Text = "Exercise:";
                // The text joins the selected node's number from GetNumberOfNodeInTree with the
                // course total. A node numbered 4 in a course of 20 exercises shows "4 / 20".
                toolStripLabel4.Text = ExerciseInformation.GetNumberOfNodeInTree(
                    indexTreeView, indexTreeView.SelectedNode) + " / " + exerciseCount;
            }
        }
        #endregion // exercise information tab page

        #region index tab page
        private void searchExerciseButton_Click(object sender, EventArgs e)
        {
            // courseId 0 and an empty name are passed to the search form when the courses tree has
            // no course selected, for example when a folder is selected.
            int courseId = 0;
            string courseName = "";
            if (coursesTreeView.SelectedNode != null && coursesTreeView.SelectedNode.SelectedImageIndex == (int)ImageIndexType.Course)
            {
                courseId = (coursesTreeView.SelectedNode as BaseTreeNode).BaseId;
                courseName = coursesTreeView.SelectedNode.Text;
            }
            SearchForm f = new SearchForm();
            f.Init(courseId, courseName, false);
            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // show chosen exercise in index with all parents and selected
                basesTreeView.setBase(f.ChosenCourse);
                ExercisesTreeView.getExercisesToTreeView(indexTreeView, f.ChosenExercise);
            }
        }
        #endregion // index tab page

        #region drag and drop nodes in TreeView
        private void simpleButton6_Click(object sender, EventArgs e)
        {

        }
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Selecting on mouse down makes the pressed node current before any drag begins. A press
        /// on empty space finds no node and leaves the selection unchanged.
        /// </summary>
        private void indexTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            IDTreeNode srcNode = indexTreeView.GetNodeAt(e.X, e.Y) as IDTreeNode;
            if (srcNode != null)
            {
                indexTreeView.SelectedNode = srcNode;
            }
        }
        private void indexTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Copy is the only effect offered, and DragOver and DragDrop answer with Copy or None
            // to match it. The node itself is still moved on drop.
            DoDragDrop(e.Item, DragDropEffects.Copy);
        }
        private void indexTreeView_DragOver(object sender, DragEventArgs e)
        {
            // None is the default, so any target that fails the checks below rejects the drop.
            e.Effect = DragDropEffects.None;
            //tooltip show
            Point pt = indexTreeView.PointToClient((new Point(e.X, e.Y)));
            IDTreeNode destNode = indexTreeView.GetNodeAt(pt) as IDTreeNode;
            IDTreeNode srcNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));
            bool showDragModeText = false;
            if (destNode != null && destNode != srcNode)
            {
                int imageSize = baseImageList.ImageSize.Width;
                // posX is where the target node's label starts: its indent depth plus one image
                // width. With Level 2, Indent 19 and a 16-pixel image, posX is 54. A pointer at x
                // 60 means insert as a child, and a pointer at x 40 means insert in front of the
                // node.
                int posX = (destNode.Level) * indexTreeView.Indent + imageSize;
                if (pt.X > posX)
                {
                    // сам себя добавить не можем
                    if (!ExercisesTreeView.isIDTreeNodeDirectParent(srcNode, destNode))
                    {
                        // A child insert requires both checks to pass. The sibling branch below
                        // applies only the indirect-parent check.
                        if (!ExercisesTreeView.isIDTreeNodeIndirectParent(destNode, srcNode))
                        {
                            e.Effect = DragDropEffects.Copy;
                            dragModeLabel.Text = "insert as a child";
                            showDragModeText = true;
                        }
                    }
                }
                else
                {
                    if (!ExercisesTreeView.isIDTreeNodeIndirectParent(destNode, srcNode))
                    {
                        e.Effect = DragDropEffects.Copy;
                        dragModeLabel.Text = "insert";
                        showDragModeText = true;
                    }
                }
            }
            // The hint label is shown only when the effect is Copy, so the text never appears over
            // a target that refuses the drop.
            dragModeLabel.Visible = showDragModeText;
        }
        /// <summary>
        /// While the index page is selected and a course is selected in the courses tree, the
        /// exercise information page is enabled and shown, but only when
        /// getCountOfExersisesWithoutBaseReading returns more than zero.
        /// </summary>
        private void indexTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (coursesIndexTabControl.SelectedTabPage == indexTabPage)
            {
                if (coursesTreeView.SelectedNode != null)
                {
                    if ((coursesTreeView.SelectedNode as BaseTreeNode).SelectedImageIndex == (int)ImageIndexType.Course)
                    {// drag and drop allowed only when course is selected
                        // drag & drop allowed only when there are no exercises without base reading
                        if (ExercisesTreeView.getCountOfExersisesWithoutBaseReading() > 0)
                        {
                            // Passing 3 and 3 enables both the course and exercise pages, selects
                            // the exercise page and loads data for the selected index node.
                            activeInformationTabPages(3, 3);
                        }
                    }
                }
            }
        }

        private void indexTreeView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }
        /// <summary>
        /// Re-runs the DragOver checks from the drop point instead of trusting the last effect,
        /// then changes the tree and the database in the same way. A child drop appends the node
        /// under the target. A sibling drop puts the node at the target's position.
        /// </summary>
        private void indexTreeView_DragDrop(object sender, DragEventArgs e)
        {
            // The hint is hidden and the effect reset before any check, so it is gone whatever the
            // drop does.
            dragModeLabel.Visible = false;
            e.Effect = DragDropEffects.None;
            Point pt = indexTreeView.PointToClient((new Point(e.X, e.Y)));
            IDTreeNode destNode = indexTreeView.GetNodeAt(pt) as IDTreeNode;
            IDTreeNode srcNode = (IDTreeNode)e.Data.GetData(typeof(IDTreeNode));
            if (destNode != null && destNode != srcNode)
            {
                // сам себя добавить не можем
                int imageSize = baseImageList.ImageSize.Width;
                int posX = (destNode.Level) * indexTreeView.Indent + imageSize;
                if (pt.X > posX)
                {
                    if (!ExercisesTreeView.isIDTreeNodeDirectParent(srcNode, destNode))
                    {
                        if (!ExercisesTreeView.isIDTreeNodeIndirectParent(destNode, srcNode))
                        {
                            // BeginUpdate and EndUpdate hold back repainting while the node is
                            // removed and re-added.
                            indexTreeView.BeginUpdate();
                            // сначало делаем его потомком второго
                            srcNode.Remove();
                            // Nodes.Add appends, which matches the MAX(INDEXNUMBER)+1 given to the
                            // row below. If the target's children in the current base are numbered
                            // 1 to 3, the moved exercise gets 4.
                            destNode.Nodes.Add(srcNode);
                            srcNode.EnsureVisible();
                            // выделим его
                            indexTreeView.SelectedNode = srcNode;
                            string sql = "";
                            // определение indexnumber
                            int indexnumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(INDEXNUMBER) AS MAXNUMBER" +
                               " FROM PSEXERCISES WHERE PARENTID='" + destNode.Id + "'" +
                               " AND BASEID='" + ProgramParameters.CurrentBaseId + "'") + 1;
                            // One update writes both the new parent and the end-of-list number for
                            // the moved row.
                            sql = "UPDATE PSEXERCISES SET PARENTID='" + destNode.Id + "'," +
                                 "INDEXNUMBER='" + indexnumber + "' WHERE ID='" + srcNode.Id + "'";

                            MemoBase.ExecuteNonQuery(sql);
                            indexTreeView.EndUpdate();
                        }
                    }
                }
                else
                {
                    if (!ExercisesTreeView.isIDTreeNodeIndirectParent(destNode, srcNode))
                    {
                        indexTreeView.BeginUpdate();
                        // выдергиваем srcNode
                        srcNode.Remove();
                        // добиаем в нужное место, в неоторое
                        int indexInNew = destNode.Index;
                        // indexInNew was read after srcNode.Remove(). When both nodes share a
                        // parent and the source sat above the target, the index already accounts
                        // for the gap, so the source lands just before the target.
                        IDTreeNode newParent = destNode.Parent as IDTreeNode;
                        // Root-level nodes are written with PARENTID 0, which matches the branch
                        // that inserts into indexTreeView.Nodes.
                        int newParentId = 0;
                        if (newParent == null)
                        {
                            indexTreeView.Nodes.Insert(indexInNew, srcNode);
                        }
                        else
                        {
                            newParent.Nodes.Insert(indexInNew, srcNode);
                            newParentId = newParent.Id;
                        }
                        srcNode.EnsureVisible();
                        // выделим его
                        indexTreeView.SelectedNode = srcNode;
                        //изменим в базе данных - увеличим на 1 все индексы после вставленного и
                        //изменим индекс вставленного
                        string sql = "";
                        // определим индекс устанавливаемого элемента
                        int indexNumber = MemoBase.ExecuteNonQueryAndGetInt("SELECT INDEXNUMBER FROM" +
                            " PSEXERCISES WHERE ID='" + destNode.Id + "'");
                        // Opens a gap at the target's number. If the target is numbered 5,
                        // siblings numbered 5, 6 and 7 become 6, 7 and 8, and the target moves to
                        // 6.
                        sql = "UPDATE PSEXERCISES SET INDEXNUMBER=INDEXNUMBER+1" +
                            " WHERE PARENTID='" + newParentId + "' and INDEXNUMBER>='" + indexNumber + "' " +
                            "AND BASEID='" + ProgramParameters.CurrentBaseId + "'";

                        //  в том числе и изменяемый
                        MemoBase.ExecuteNonQuery(sql);
                        // теперь делаем так, как надо
                        sql = "UPDATE PSEXERCISES SET PARENTID='" + newParentId + "'," +
                            "INDEXNUMBER='" + indexNumber + "' WHERE ID='" + srcNode.Id + "'";
                        // The moved row then takes the target's old number (5 in the example) and
                        // the new parent, so it sorts before the target. This also overwrites any
                        // shift the first update applied to it.
                        MemoBase.ExecuteNonQuery(sql);

                        indexTreeView.EndUpdate();
                    }
                }
            }
        }
        private void indexTreeView_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void indexTreeView_DragLeave(object sender, EventArgs e)
        {
            dragModeLabel.Visible = false;
        }
        #endregion

        #region toolstrip and menustrip functions
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The manager form is built only on the first visit and initialized on every visit, so its
        /// data is refreshed each time the page is selected.
        /// </summary>
        private void managerTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (main2TabControl.SelectedTabPage == managerTabPage)
            {
                if (managerForm == null)
                {
                    managerForm = new ManagerForm();
                    // TopLevel must be false before a Form can be added to another control's
                    // Controls collection; Windows Forms rejects adding a top-level form.
                    managerForm.TopLevel = false;
                    managerForm.Visible = true;
                    managerTabPage.Controls.Add(managerForm);
                    managerForm.Dock = DockStyle.Fill;
                }
                managerForm.initialize();
                showMainFormBottomInformation();
            }
        }

        private void indexTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Cancelling every collapse keeps the index tree fully expanded.
            e.Cancel = true;
        }

        private void usersToolStripMenuItem_Click(object sender, EventArgs e)
        {
           MyApplication.UsersManagerForm f = new MyApplication.UsersManagerForm();
            // The users dialog is initialized with the logged-in user's id.
            f.Init(ProgramParameters.LoggedUserId);
            f.ShowDialog();
        }

        private void xtraTabPage4_Paint_1(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region informational tabs section
        /// <summary>
        /// The first argument sets how many information pages are enabled. The course page needs 2
        /// or more and the exercise page 3 or more; the all-courses page is not touched. The second
        /// argument picks the page to show and reads its data, and any value other than 1, 2 or 3
        /// selects nothing. With (2, 2), for example, the exercise page is disabled and the course
        /// page is shown.
        /// </summary>
        private void activeInformationTabPages(int countOfAcitveTabPages,
            int numberOfActiveTabPage)
        {
           if (countOfAcitveTabPages < 3)
            {
                exerciseInformationTabPage.PageEnabled = false;
            }
            else
            {
                exerciseInformationTabPage.PageEnabled = true;
            }
            if (countOfAcitveTabPages < 2)
            {
                courseInformationTabPage.PageEnabled = false;
            }
            else
            {
                courseInformationTabPage.PageEnabled = true;
            }


            if (numberOfActiveTabPage == 1)
            {// show first tab page - all courses information
                infomationTabControl.SelectedTabPage = allCursesInformationTabPage;
                readAllCursesInformationOnTabPage();

            }
            if (numberOfActiveTabPage == 2)
            {// show second tab page - course information
                infomationTabControl.SelectedTabPage = courseInformationTabPage;
                if (coursesTreeView.SelectedNode != null)
                {
                    // BaseId is taken from the courses tree selection without checking whether it
                    // is a course or a folder.
                    readCourseInformationOnTabPage((coursesTreeView.SelectedNode as BaseTreeNode).BaseId);
                }
            }
            if (numberOfActiveTabPage == 3)
            {// show third tab page - exercise information
                infomationTabControl.SelectedTabPage = exerciseInformationTabPage;
                if (indexTreeView.SelectedNode != null)
                {
                    readExerciseInformationOnTabPage((indexTreeView.SelectedNode as IDTreeNode).Id);
                }
            }
        }
        private void readAllCursesInformationOnTabPage()
        {
            // Each label calls GetAllCoursesInformation again with the same flag. Whether the
            // three calls share one read depends on that class.
            allCursesInformationTodayRepetitionsLabel.Text =
                AllCursesInformation.GetAllCoursesInformation(forceToReloadAllCoursesInformation).TodayRepetitions.ToString(CultureInfo.InvariantCulture);
            allCursesInformationActiveCoursesLabel.Text =
                AllCursesInformation.GetAllCoursesInformation(forceToReloadAllCoursesInformation).ActiveCourses.ToString(CultureInfo.InvariantCulture);
            allCursesInformationLearnedExercisesLabel.Text =
                AllCursesInformation.GetAllCoursesInformation(forceToReloadAllCoursesInformation).LearnedElements.ToString(CultureInfo.InvariantCulture);
        }
        private void readCourseInformationOnTabPage(int courseId)
        {
            courseInformationExercisesCountLabel.Text =
                CourseInformation.GetCourseInformation(courseId, forceToReloadECourseInformation).ExercisesCount.ToString(CultureInfo.InvariantCulture);
            courseInformationTodayRepetitionsLabel.Text =
                CourseInformation.GetCourseInformation(courseId, forceToReloadECourseInformation).TodayRepetitions.ToString(CultureInfo.InvariantCulture);
            courseInformationLearnedExercisesLabel.Text =
                CourseInformation.GetCourseInformation(courseId, forceToReloadECourseInformation).LearnedElements.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// NextRepetition is an OLE Automation date. A value above zero is converted with
        /// FromOADate and shown as a short date in the current culture, and zero or less shows "-".
        /// </summary>
        private void readExerciseInformationOnTabPage(int exerciseId)
        {
            // info
            double exerciseNextRepetition =
                ExerciseInformation.GetExerciseInformation(exerciseId, forceToReloadExerciseInformation).NextRepetition;
            if (exerciseNextRepetition > 0)
            {
                DateTime dt = DateTime.FromOADate(exerciseNextRepetition);
                exerciseInformationNextRepetitionLabel.Text = dt.ToShortDateString();
            }
            else
            {
                exerciseInformationNextRepetitionLabel.Text = "-";
            }
            exerciseInformationRepetitionsLabel.Text =
                ExerciseInformation.GetExerciseInformation(exerciseId, forceToReloadExerciseInformation).RepetitionsCount.ToString(CultureInfo.InvariantCulture);

            // Progress goes straight into the progress bar's Position with no scaling.
            exerciseInformationProgressBar.Position = ExerciseInformation.GetExerciseInformation(exerciseId, forceToReloadExerciseInformation).Progress;
        }
        private void allCursesInformationTabPage_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide; data is read only while PageVisible is
            // true.
            if (allCursesInformationTabPage.PageVisible == true)
            {
                readAllCursesInformationOnTabPage();
            }
        }
        private void courseInformationTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (courseInformationTabPage.PageVisible == true)
            {
                BaseTreeNode currNode = coursesTreeView.SelectedNode as BaseTreeNode;
                if (currNode != null)
                {
                    // Folders are skipped, so the labels keep whatever they last showed.
                    if (currNode.SelectedImageIndex == (int)ImageIndexType.Course)
                    {
                        readCourseInformationOnTabPage(currNode.BaseId);
                    }
                }
                else
                {
                    // With nothing selected, the first root node of the courses tree becomes the
                    // selection; no course data is read in this pass.
                    coursesTreeView.SelectedNode = coursesTreeView.Nodes[0];
                }
            }
        }
        private void exerciseInformationTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (exerciseInformationTabPage.PageVisible == true)
            {
                IDTreeNode currNode = indexTreeView.SelectedNode as IDTreeNode;
                if (currNode != null)
                {
                    readExerciseInformationOnTabPage(currNode.Id);
                }
            }

        }
        #endregion

        /// <summary>
        /// The full reload runs once for each time forceToReloadMainForm is set. The flag is
        /// cleared first, and the three information caches are marked for reload before the trees
        /// are rebuilt.
        /// </summary>
        internal void homeTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (main2TabControl.SelectedTabPage == homeTabPage && forceToReloadMainForm)
            {
                forceToReloadMainForm = false;
                forceToReloadAllCoursesInformation = true;
                forceToReloadECourseInformation = true;
                forceToReloadExerciseInformation = true;
                basesTreeView.initialize();
                // Selecting the index page and then the courses page makes the tab control pass
                // through the index page before it settles on the courses page.
                coursesIndexTabControl.SelectedTabPage = indexTabPage;
                indexTabPage.Refresh();
                coursesIndexTabControl.SelectedTabPage = coursesTabPage;
            }
            // The bar is refreshed on every visibility change, not only when a reload ran.
            showMainFormBottomInformation();
        }

        #region other controls
        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void allCursesInformationActiveCoursesLabel_Click(object sender, EventArgs e)
        {
            
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void dropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void publishToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void toolStripDropDownButton2_Click(object sender, EventArgs e)
        {

        }

        private void goToLearnButton_Click(object sender, EventArgs e)
        {
            // Counts PSBASES rows belonging to the logged-in user. With zero courses, a message is
            // shown and the study plan form is not opened.
            string sql = "SELECT COUNT(ID) AS COURSESCOUNT" +
              " FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "'";
               int CoursesCount = MemoBase.ExecuteNonQueryAndGetInt(sql);
            if (CoursesCount == 0)
            {
                XtraMessageBox.Show("You have to create or load a course !",
                         "MemoAccelerator",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            StudyPlanForm f = new StudyPlanForm();
            f.Init();
            f.ShowDialog();
        }

        private void infoFolderBaseButton_Click(object sender, EventArgs e)
        {
            // The current courses tree selection is passed as is, including null when nothing is
            // selected.
            BasesTreeView.ShowInfo(coursesTreeView.SelectedNode);
        }

        private void statisticsTabPage_VisibleChanged(object sender, EventArgs e)
        {
            // The statistics course tree is rebuilt each time the statistics page is selected.
            if (main2TabControl.SelectedTabPage == statisticsTabPage)
            {
                statisticsBasesTreeView.initialize();
                showMainFormBottomInformation();
            }
        }
        #region Statistics event handlers
        private void statisticsCoursesTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing a node selects it at once, which triggers AfterSelect below and
            // re-initializes the statistics forms that already exist.
            BaseTreeNode srcNode = statisticsCoursesTreeView.GetNodeAt(e.X, e.Y) as BaseTreeNode;
            if (srcNode != null)
            {
                statisticsCoursesTreeView.SelectedNode = srcNode;
            }
        }

        private void statisticsGeneralTabPage_VisibleChanged(object sender, EventArgs e)
        {
            // Pages that work per course enable the course tree; the retention and sessions pages
            // disable it.
            if (statisticsTabControl.SelectedTabPage == statisticsGeneralTabPage)
            {
                statisticsCoursesTreeView.Enabled = true;
                if (statisticsGeneralForm == null)
                {
                    statisticsGeneralForm = new StatisticsGeneralForm();
                    statisticsGeneralForm.TopLevel = false;
                    statisticsGeneralForm.Visible = true;
                    statisticsGeneralTabPage.Controls.Add(statisticsGeneralForm);
                    statisticsGeneralForm.Dock = DockStyle.Fill;
                }
                // Init runs only when a node is selected; otherwise the form keeps its previous
                // content.
                if (statisticsCoursesTreeView.SelectedNode != null)
                {
                    statisticsGeneralForm.Init(statisticsCoursesTreeView.SelectedNode);
                }
            }
        }

        private void statisticsCalendarTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (statisticsTabControl.SelectedTabPage == statisticsCalendarTabPage)
            {
                statisticsCoursesTreeView.Enabled = true;
                if (statisticsCalendarForm == null)
                {
                    statisticsCalendarForm = new StatisticsCalendarForm();
                    statisticsCalendarForm.TopLevel = false;
                    statisticsCalendarForm.Visible = true;
                    statisticsCalendarTabPage.Controls.Add(statisticsCalendarForm);
                    statisticsCalendarForm.Dock = DockStyle.Fill;
                }
                // Unlike the general page, Init is called even when the selection is null.
                statisticsCalendarForm.Init(statisticsCoursesTreeView.SelectedNode);
            }
        }

        /// <summary>
        /// Only forms that already exist are re-initialized. The others pick up the current
        /// selection in their own VisibleChanged handler the first time their page is shown.
        /// </summary>
        private void statisticsCoursesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (statisticsCoursesTreeView.SelectedNode != null)
            {
                if (statisticsGeneralForm != null)
                {
                    statisticsGeneralForm.Init(statisticsCoursesTreeView.SelectedNode);
                }
                if (statisticsCalendarForm != null)
                {
                    statisticsCalendarForm.Init(statisticsCoursesTreeView.SelectedNode);
                }
                if (statisticsDifficultExercisesForm != null)
                {
                    statisticsDifficultExercisesForm.Init(statisticsCoursesTreeView.SelectedNode);
                }
            }
        }

        private void dropDownButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void statisticsTabControl_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void statisticsRetentionTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (statisticsTabControl.SelectedTabPage == statisticsRetentionTabPage)
            {
                // The chart form's Init takes no node, so the course tree is disabled while this
                // page is shown.
                statisticsCoursesTreeView.Enabled = false;
                if (statisticsChartForm == null)
                {
                    statisticsChartForm = new StatisticsChartForm();
                    statisticsChartForm.TopLevel = false;
                    statisticsChartForm.Visible = true;
                    statisticsRetentionTabPage.Controls.Add(statisticsChartForm);
                    statisticsChartForm.Dock = DockStyle.Fill;
                }
                statisticsChartForm.Init();
            }
        }

        private void statisticsSessionslTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (statisticsTabControl.SelectedTabPage == statisticsSessionsTabPage)
            {
                // Sessions statistics also take no node, so course selection is switched off here
                // too.
                statisticsCoursesTreeView.Enabled = false;
                if (statisticsSessionForm == null)
                {
                    statisticsSessionForm = new StatisticsSessionForm();
                    statisticsSessionForm.TopLevel = false;
                    statisticsSessionForm.Visible = true;
                    statisticsSessionsTabPage.Controls.Add(statisticsSessionForm);
                    statisticsSessionForm.Dock = DockStyle.Fill;
                }
                statisticsSessionForm.Init();
            }
        }

        private void statisticsDifficultExercisesTabPage_VisibleChanged(object sender, EventArgs e)
        {
            if (statisticsTabControl.SelectedTabPage == statisticsDifficultExercisesTabPage)
            {
                statisticsCoursesTreeView.Enabled = true;
                if (statisticsDifficultExercisesForm == null)
                {
                    statisticsDifficultExercisesForm = new StatisticsDifficultExercisesForm();
                    statisticsDifficultExercisesForm.TopLevel = false;
                    statisticsDifficultExercisesForm.Visible = true;
                    statisticsDifficultExercisesTabPage.Controls.Add(statisticsDifficultExercisesForm);
                    statisticsDifficultExercisesForm.Dock = DockStyle.Fill;
                }
                if (statisticsCoursesTreeView.SelectedNode != null)
                {
                    statisticsDifficultExercisesForm.Init(statisticsCoursesTreeView.SelectedNode);
                }
            }
        }
        #endregion

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionsForm f = new OptionsForm();
            f.Init();
            f.ShowDialog();
        }
        #region export/import separated area
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void export2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export works on ProgramParameters.CurrentBaseId, not on the node selected in the
            // courses tree.
            SaveCourseToFileForm f = new SaveCourseToFileForm();
            f.Init(ProgramParameters.CurrentBaseId);
            f.ShowDialog();
        }

        private void bbbToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void publish2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void publishToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PublishCourseForm f = new PublishCourseForm();
            // Publishing also uses the current base id rather than the tree selection.
            f.Init(ProgramParameters.CurrentBaseId);
            f.ShowDialog();
        }

        private void keyGeneratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeyGeneratorForm f = new KeyGeneratorForm();
            f.ShowDialog();
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegisterForm f = new RegisterForm();
            // Show Modal 
            f.ShowDialog();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is skipped when shutdownApplication is set, which the restore path does
            // before closing, or when ConfirmExit is off.
            if ((!ProgramParameters.shutdownApplication) &&
                (Properties.Settings.Default.ConfirmExit))
            {
                ExitForm f = new ExitForm();
                DialogResult dr = f.ShowDialog();
                // The checkbox is read whatever button closed the dialog, so ConfirmExit is turned
                // off even when the exit is cancelled.
                if (f.exitWithoutConfirmationCheckEdit.Checked == true)
                {
                    Properties.Settings.Default.ConfirmExit = false;
                }
                if (dr != DialogResult.OK)
                {
                    // Any result other than OK cancels the close and keeps the form open.
                    e.Cancel = true;
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting from the menu goes through the same
            // confirmation.
            Close();
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The user's documents folder is the default only when no directory has been set. A
            // later backup keeps whatever the dialog was left with.
            if (saveFileDialog.InitialDirectory.Trim().Length == 0)
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            DateTime curDate = DateTime.Now.Date;

            saveFileDialog.Filter = "MemoAccelerator backup file (*.db)|*.db";
            saveFileDialog.CheckPathExists = true;
            // D2 pads month and day to two digits and leaves the four-digit year as is, giving an
            // eight-digit yyyyMMdd stamp after "MemoDB".
            string currentDate = (curDate.Year).ToString("D2", CultureInfo.InvariantCulture) +
                (curDate.Month).ToString("D2", CultureInfo.InvariantCulture) +
                (curDate.Day).ToString("D2", CultureInfo.InvariantCulture);
            saveFileDialog.FileName = "MemoDB" + currentDate;
            DialogResult drs = saveFileDialog.ShowDialog();
            if (drs == DialogResult.OK)
            {// open file
                try
                {
                    // The whole database file at BasePath is copied, replacing any existing file
                    // of that name. Any failure is reported with the same generic message.
                    File.Copy(ProgramParameters.BasePath, saveFileDialog.FileName, true);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Write error !", "MemoAccelerator",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void restoreFromBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {

            openFileDialog.Filter = "MemoAccelerator backup file (*.db)|*.db";
            openFileDialog.FileName = "";
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = false;
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // The user must agree to losing newer data before the file dialog opens. Answering No ends
        // the method with nothing changed.
        if (XtraMessageBox.Show("Do you really want to restore backuped copy ? Selecting YES will delete all newly entered data !",
                    "MemoAccelerator",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {


         DialogResult drs = openFileDialog.ShowDialog();
            bool drsOK = false;
            if (drs == DialogResult.OK)
            {
                drsOK = true;
            }
            // The restore runs only when a file was picked and MemoBase.CheckBaseVersion accepts
            // it; otherwise nothing is shown or changed.
            if ((drsOK) && (MemoBase.CheckBaseVersion(openFileDialog.FileName)))
            {// open file
                try
                {
                    MemoBase.restoreBaseFromFile(openFileDialog.FileName);
                    XtraMessageBox.Show("Process completed successfully. Now the program will be closed.", "MemoAccelerator",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting shutdownApplication makes MainForm_FormClosing skip its exit
                    // confirmation, so Close ends the program right after the restore.
                    ProgramParameters.shutdownApplication = true;
                    Close();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Error !", "MemoAccelerator",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        }
        #endregion
        #region Key Pressing on main form
        /// <summary>
        /// Main-form navigation gets the first chance at each dialog key. Default processing runs
        /// only when GetKeyProcessed reports the key as unhandled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // needed for navigate main form
            bool isProcessed = GetKeyProcessed(keyData);

            // process default
            if (!isProcessed)
            {
                isProcessed = base.ProcessDialogKey(keyData);
            }
            return isProcessed;
        }
        /// <summary>
        /// Off the home page, the base result is returned as is. On the home page, every key listed
        /// below counts as handled, which stops the default focus movement. A mapped button handler
        /// runs only when its button is enabled, and it is called with null sender and arguments.
        /// </summary>
        internal bool GetKeyProcessed(Keys keyData)
        {
            bool isProcessedInMainForm = false;
            // go inside main form
            if (main2TabControl.SelectedTabPage != homeTabPage)
            {
                isProcessedInMainForm = base.ProcessDialogKey(keyData);
                return isProcessedInMainForm;
            }

            ///////////////////////////// precessing homeTabPage
            if (keyData == Keys.Enter)
            {
                // Enter, Tab, Shift+Tab, Up and Down are swallowed without any action on the home
                // page.
                isProcessedInMainForm = true;
            }
            // keyData is compared with exact flag combinations, so Shift+Tab matches here but
            // Ctrl+Tab matches none of these checks.
            if (keyData == (Keys.Shift | Keys.Tab))
            {
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Tab)
            {
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Down)
            {
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Up)
            {
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Left)
            {
                if (previousExerciseButton.Enabled)
                {
                    previousExerciseButton_Click(null, null);
                }
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Right)
            {
                if (nextExerciseButton.Enabled)
                {
                    nextExerciseButton_Click(null, null);
                }
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Home)
            {
                // Home and End jump to the first or last index tree node, using the helper methods
                // below.
                gotoFirstIndexTreeViewNode();
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.End)
            {
                gotoLastIndexTreeViewNode();
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Insert)
            {
                if (addExerciseButton.Enabled)
                {
                    addExerciseButton_Click(null, null);
                }
                isProcessedInMainForm = true;
            }
            if (keyData == Keys.Delete)
            {
                if (removeExerciseButton.Enabled)
                {
                    removeExerciseButton_Click(null, null);
                }
                isProcessedInMainForm = true;
            }
            // Ctrl+Enter opens the editor only when the edit button is enabled, just as Insert and
            // Delete follow their buttons.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (editExerciseButton.Enabled)
                {
                    editExerciseButton_Click(null, null);
                }
                isProcessedInMainForm = true;
            }
            return isProcessedInMainForm;
        }
        #endregion // #region Key Pressing on main form
        /// <summary>
        /// Asks ExercisesTreeView for the first node and selects it and scrolls it into view.
        /// AllowSelectionChange is set to true before the assignment, and a null result leaves the
        /// selection as it was.
        /// </summary>
        private void gotoFirstIndexTreeViewNode()
        {
            TreeNode node = ExercisesTreeView.goToFirstNode(indexTreeView);
            indexTreeView.AllowSelectionChange = true;
            if (node != null)
            {
                indexTreeView.SelectedNode = node;
                indexTreeView.SelectedNode.EnsureVisible();
            }
        }
        /// <summary>
        /// Same steps as gotoFirstIndexTreeViewNode, using ExercisesTreeView.goToLastNode.
        /// </summary>
        private void gotoLastIndexTreeViewNode()
        {
            TreeNode node = ExercisesTreeView.goToLastNode(indexTreeView);
            indexTreeView.AllowSelectionChange = true;
            if (node != null)
            {
                indexTreeView.SelectedNode = node;
                indexTreeView.SelectedNode.EnsureVisible();
            }
        }

        #region main tab control


        private void mainTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {

        }

        private void main2TabControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void main2TabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }
        #endregion

        private void coursesTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

        }

        private void onlineCoursesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The online courses dialog is opened modally with no arguments.
            OnlineCoursesForm f = new OnlineCoursesForm();
            f.ShowDialog();
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click_1(object sender, EventArgs e)
        {

        }
    }
}
