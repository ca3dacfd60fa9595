/*
 * Drives the main window and the course manager by calling their private event handlers through
 * reflection with Call, on courses, folders and exercises inserted straight into the database. One
 * MainForm is made on first use and kept in a static field, so all tests share its trees and
 * select what they need before acting. Modal windows are answered through Answer, which also
 * records each form for Dispose. Handlers that ask first go through Confirm, which queues a Yes.
 * Drags are simulated with DragEventArgs built at a node's screen position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MyApplication.Tests
{
    // HOME tab (COURSES and INDEX trees, information panels, status bar, print) and the COURSES MANAGER tab,
    // driven through the forms' own handlers on courses, folders and exercises each test makes.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Static, so the window is built and shown once and reused by every test in the class.
        /// </summary>
        private static MainForm mainForm;
        /// <summary>
        /// Forms answered during one test, disposed when it ends.
        /// </summary>
        private readonly List<Form> answered = new List<Form>();

        public MainWindowTests()
        {
            TestStart.Once();
            if (mainForm == null)
            {
                mainForm = new MainForm();
                mainForm.Show();
            }
            ProgramParameters.MainFormPointer = mainForm;
        }

        [Fact]
        public void CoursesTreeAddsRenamesMovesAndRemovesFoldersAndCourses()
        {
            // The add handlers work on the tree's selected node, so a node is selected first.
            mainForm.coursesTreeView.SelectedNode = mainForm.coursesTreeView.Nodes[0];
            Answer<EditStringForm>(form => Fill(form, "valueTextEdit", "T7 folder"));
            Call(mainForm, "addFolderToolStripMenuItem_Click", null, null);
            // Found by name and user, so the folder name must be unique to this test.
            int folderId = Int("SELECT ID FROM PSSTRUCTURE WHERE FOLDERNAME='T7 folder' AND USERID='" + ProgramParameters.LoggedUserId + "'");
            Answer<NewBaseForm>(form =>
            {
                ((NumericUpDown)form.learningGroupSpinEdit.Controls[0]).Text = "7"; // typed, not stepped
                form.descriptionRichTextBox.Text = "About T7";
                Fill(form, "nameTextEdit", "T7 course");
            });
            Call(mainForm, "addBaseToolStripMenuItem_Click", null, null);
            // The query needs the course inside the new folder, so adding the folder must have
            // left that folder selected.
            int courseId = Int("SELECT ID FROM PSBASES WHERE NAME='T7 course' AND PARENTFOLDERID='" + folderId + "' AND LEARNGROUP='7'");
            // The description is stored as bytes in INFO and read back through LoadPicture.
            Assert.Contains("About T7", System.Text.Encoding.UTF8.GetString(MemoBase.LoadPicture("PSBASES", courseId, "INFO")));

            // After adding, the selected node is the new course and its parent is the folder.
            TreeNode courseNode = mainForm.coursesTreeView.SelectedNode;
            mainForm.coursesTreeView.SelectedNode = courseNode.Parent;
            Answer<EditStringForm>(form => Fill(form, "valueTextEdit", "T7 renamed"));
            Call(mainForm, "editFolderBaseButton_Click", null, null);
            Assert.Equal("T7 renamed", MemoBase.ExecuteNonQueryAndGetString("SELECT FOLDERNAME FROM PSSTRUCTURE WHERE ID='" + folderId + "'"));

            // Dropping the course on the first root node, 5 pixels in, moves it out of the folder,
            // so PARENTFOLDERID becomes 0.
            Call(mainForm, "coursesTreeView_DragDrop", null, DropOn(mainForm.coursesTreeView, mainForm.coursesTreeView.Nodes[0], courseNode, 5));
            Assert.Equal(0, Int("SELECT PARENTFOLDERID FROM PSBASES WHERE ID='" + courseId + "'"));

            // An exercise is added so the removal has to delete the course's exercises as well.
            Exercise(courseId, "T7 gone", 1);
            mainForm.coursesTreeView.SelectedNode = courseNode;
            Confirm(mainForm, "removeFolderBaseButton_Click");
            Assert.Equal(0, Int("SELECT COUNT(ID) FROM PSBASES WHERE ID='" + courseId + "'"));
            Assert.Equal(0, Int("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'"));
        }

        [Fact]
        public void CourseWithoutANameIsRefused()
        {
            int courses = Int("SELECT COUNT(ID) FROM PSBASES");
            mainForm.coursesTreeView.SelectedNode = mainForm.coursesTreeView.Nodes[0];
            // OK with an empty name shows a message, answered beforehand, and leaves DialogResult
            // None, so the form stays open until Cancel and no course is added.
            Answer<NewBaseForm>(form =>
            {
                TestStart.AnswerMessageBox(DialogResult.OK);
                TestStart.Press(form, "okButton");
                Assert.Equal(DialogResult.None, form.DialogResult);
                TestStart.Press(form, "cancelButton");
            });
            Call(mainForm, "addBaseToolStripMenuItem_Click", null, null);
            Assert.Equal(courses, Int("SELECT COUNT(ID) FROM PSBASES"));
        }

        [Fact]
        public void HomePanelsAndStatusBarShowTheSelectedCourseAndExercise()
        {
            int courseId = Course("T7 panels", 0);
            // Marked active so the home panel counts it among the active courses.
            MemoBase.ExecuteNonQuery("UPDATE PSBASES SET ACTIVE='1' WHERE ID='" + courseId + "'");
            Exercise(courseId, "T7 first", 1);
            Exercise(courseId, "T7 second", 2);
            ShowCourse(courseId);
            Assert.Equal("Selected course:", mainForm.toolStripLabel1.Text);
            // The course name is shown followed by a space.
            Assert.Equal("T7 panels ", mainForm.toolStripLabel2.Text);
            Assert.Equal("1 / 2", mainForm.toolStripLabel4.Text);
            Assert.Equal("2", TestStart.Field<Label>(mainForm, "courseInformationExercisesCountLabel").Text);

            // Selecting the root switches the status bar to folder mode and empties the exercise
            // counter.
            mainForm.coursesTreeView.SelectedNode = mainForm.coursesTreeView.Nodes[0];
            Assert.Equal("Selected folder:", mainForm.toolStripLabel1.Text);
            Assert.Equal(Int("SELECT COUNT(ID) FROM PSBASES WHERE ACTIVE='1' AND USERID='" + ProgramParameters.LoggedUserId + "'").ToString(),
                TestStart.Field<Label>(mainForm, "allCursesInformationActiveCoursesLabel").Text);
            Assert.Equal("", mainForm.toolStripLabel4.Text);
        }

        [Fact]
        public void CourseInformationCountsTheGivenCourseNotTheCurrentOne()
        {
            int courseId = Course("T7 counted", 0);
            Exercise(courseId, "T7 only", 1);
            // CurrentBaseId points at another course, so the count of 1 must come from the id
            // passed.
            ProgramParameters.CurrentBaseId = Course("T7 other", 0);
            Assert.Equal(1, CourseInformation.GetCourseInformation(courseId, true).ExercisesCount);
        }

        [Fact]
        public void IndexTreeAddsNavigatesNestsAndRemovesExercises()
        {
            int courseId = Course("T7 index", 0);
            ShowCourse(courseId);
            foreach (string name in new[] { "T7 one", "T7 two", "T7 three" })
            {
                // The item editor is closed by setting DialogResult directly, and the new exercise
                // takes the name put on backgroundWindow.
                Answer<ItemEditorForm>(form =>
                {
                    form.backgroundWindow.Name = name;
                    form.DialogResult = DialogResult.OK;
                });
                Call(mainForm, "addExerciseButton_Click", null, null);
            }
            TreeView index = TestStart.Field<TreeView>(mainForm, "indexTreeView");
            Assert.Equal(new[] { "T7 one", "T7 two", "T7 three" }, index.Nodes.Cast<TreeNode>().Select(node => node.Text));
            // With three exercises added, the status bar reads 3 / 3.
            Assert.Equal("3 / 3", mainForm.toolStripLabel4.Text);

            // Home then Right moves from the first exercise to the second; End then Left comes
            // back from the last to the second.
            mainForm.GetKeyProcessed(Keys.Home);
            mainForm.GetKeyProcessed(Keys.Right);
            Assert.Equal("T7 two", index.SelectedNode.Text);
            mainForm.GetKeyProcessed(Keys.End);
            mainForm.GetKeyProcessed(Keys.Left);
            Assert.Equal("T7 two", index.SelectedNode.Text);

            TreeNode three = index.Nodes[2];
            TreeNode one = index.Nodes[0];
            // Dropping three on one, 60 pixels into its node, makes three a child of one, as the
            // PARENTID check shows.
            Call(mainForm, "indexTreeView_DragDrop", null, DropOn(index, one, three, 60));
            Assert.Equal(((IDTreeNode)one).Id, Int("SELECT PARENTID FROM PSEXERCISES WHERE ID='" + ((IDTreeNode)three).Id + "'"));

            // Three now sits under one, so index 1 at the top level is T7 two, and after it is
            // removed two exercises remain.
            index.SelectedNode = index.Nodes[1];
            Confirm(mainForm, "removeExerciseButton_Click");
            Assert.Equal(0, Int("SELECT COUNT(ID) FROM PSEXERCISES WHERE EXERCISENAME='T7 two' AND BASEID='" + courseId + "'"));
            Assert.Equal(2, Int("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'"));
        }

        [Fact]
        public void SearchFindsExercisesInOneCourseOrAllAndShowsTheChosenOne()
        {
            int firstId = Course("T7 search A", 0);
            int secondId = Course("T7 search B", 0);
            Exercise(firstId, "T7 word", 1);
            int chosenId = Exercise(secondId, "T7 wordy", 1);
            ShowCourse(firstId);
            Answer<SearchForm>(form =>
            {
                // The first search is limited to the shown course, so only T7 word matches;
                // unchecking onlyCourseCheckEdit widens it to all courses, where T7 wordy is
                // chosen.
                TestStart.Field<Control>(form, "searchTextEdit").Text = "T7 word";
                TestStart.Press(form, "searchButton");
                Assert.Single(TestStart.Field<ListView>(form, "resultsListView").Items);
                TestStart.Field<CheckEdit>(form, "onlyCourseCheckEdit").Checked = false;
                TestStart.Press(form, "searchButton");
                TestStart.Field<ListView>(form, "resultsListView").Items.Cast<ListViewItem>().Single(item => item.Text == "T7 wordy").Selected = true;
                TestStart.Press(form, "okButton");
            });
            Call(mainForm, "searchExerciseButton_Click", null, null);
            // OK brings the chosen exercise up: the courses tree moves to its course and the index
            // tree selects it.
            Assert.Equal(secondId, ((BaseTreeNode)mainForm.coursesTreeView.SelectedNode).BaseId);
            Assert.Equal(chosenId, ((IDTreeNode)TestStart.Field<TreeView>(mainForm, "indexTreeView").SelectedNode).Id);

            using (SearchForm learningSearch = new SearchForm())
            {
                // Initialised with true as its third argument, the form hides its OK button.
                learningSearch.Init(firstId, "T7 search A", true);
                learningSearch.Show();
                Assert.False(TestStart.Field<Control>(learningSearch, "okButton").Visible);
            }
        }

        [Fact]
        public void PrintDrawsTheShownExerciseOnThePage()
        {
            int courseId = Course("T7 print", 0);
            int exerciseId = Exercise(courseId, "T7 printed", 1);
            // A known background colour, so page pixels outside the label can be matched against
            // it.
            MemoBase.ExecuteNonQuery("UPDATE PSEXERCISES SET BACKGROUNDCOLOR='" + Color.FromArgb(20, 160, 40).ToArgb() + "' WHERE ID='" + exerciseId + "'");
            // A label element on a scrollable control is saved as the exercise's content.
            XtraScrollableControl workSpace = new XtraScrollableControl();
            LabelElement label = new LabelElement(Color.Yellow);
            label.SetBounds(10, 10, 100, 40);
            workSpace.Controls.Add(label);
            DisplayExerciseClass.saveExerciseFromScrollableControl(workSpace, exerciseId);
            ShowCourse(courseId);

            using (Bitmap page = new Bitmap(800, 1000))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                // The margins start at 50,50, so the label at 10,10 of size 100 by 40 covers page
                // pixel 80,70, the background covers 350,250, and 20,20 lies outside the margins
                // and stays white.
                mainForm.printDocument_PrintPage(null, new PrintPageEventArgs(graphics, new Rectangle(50, 50, 700, 900), new Rectangle(0, 0, 800, 1000), null));
                Assert.Equal(Color.Yellow.ToArgb(), page.GetPixel(50 + 30, 50 + 20).ToArgb());
                Assert.Equal(Color.FromArgb(20, 160, 40).ToArgb(), page.GetPixel(50 + 300, 50 + 200).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(20, 20).ToArgb());
            }
            // Printing mode must be off again once the page is drawn.
            Assert.False(ProgramParameters.PrintingMode);
        }

        [Fact]
        public void ManagerPreviewsCopiesClearsAndRemovesCheckedExercises()
        {
            int sourceId = Course("T7 manager source", 0);
            int targetId = Course("T7 manager target", 0);
            int exerciseId = Exercise(sourceId, "T7 managed", 1);
            // Stage and repetitions are set so that copying and clearing can be checked.
            MemoBase.ExecuteNonQuery("UPDATE PSEXERCISES SET STAGE='3',REPETITIONS='4' WHERE ID='" + exerciseId + "'");
            XtraScrollableControl workSpace = new XtraScrollableControl();
            workSpace.Controls.Add(new LabelElement(Color.White));
            DisplayExerciseClass.saveExerciseFromScrollableControl(workSpace, exerciseId);

            using (ManagerForm manager = OpenManager(sourceId))
            {
                TreeView index = TestStart.Field<TreeView>(manager, "indexTreeView");

                // The preview shows the element in query mode, and its answer button switches it
                // to answer mode.
                Answer<ExercisePreviewForm>(form =>
                {
                    LabelElement shown = form.workSpaceScrollableControl.Controls.OfType<LabelElement>().Single();
                    Assert.Equal(CurrentMode.QueryMode, shown.SelectedMode);
                    form.answerButton.PerformClick();
                    Assert.Equal(CurrentMode.AnswerMode, shown.SelectedMode);
                    form.Close();
                });
                Call(manager, "previewButton_Click", null, null);

                Answer<ManagerCopyElementsForm>(form =>
                {
                    // Learning parameters are kept, so the copy keeps STAGE 3 and brings its one
                    // element.
                    form.clearLearningParametersCheckEdit.Checked = false;
                    form.DialogResult = DialogResult.OK;
                });
                DropAllOn(manager, targetId);
                Assert.Equal(3, Int("SELECT STAGE FROM PSEXERCISES WHERE BASEID='" + targetId + "' AND EXERCISENAME='T7 managed'"));
                Assert.Equal(1, Int("SELECT COUNT(ID) FROM PSELEMENTS WHERE OWNERID=(SELECT ID FROM PSEXERCISES WHERE BASEID='" + targetId + "')"));

                // Clearing the source resets STAGE and REPETITIONS, whose sum is checked against
                // 0.
                Confirm(manager, "clearLearningProgressButton_Click");
                Assert.Equal(0, Int("SELECT STAGE+REPETITIONS FROM PSEXERCISES WHERE ID='" + exerciseId + "'"));

                // Deleting the checked exercises empties the source course and the manager's index
                // tree.
                Confirm(manager, "btnDelete_Click");
                Assert.Equal(0, Int("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + sourceId + "'"));
                Assert.Empty(index.Nodes);
            }
        }

        [Fact]
        public void HomeShowsTheCourseChosenInTheManagerSoExercisesGoThere()
        {
            int homeId = Course("T7 home course", 0);
            int managerId = Course("T7 manager course", 0);
            ShowCourse(homeId);
            // The course chosen in the manager carries over, and the home tab's VisibleChanged
            // handler then selects it in the courses tree.
            OpenManager(managerId).Dispose();
            mainForm.homeTabPage_VisibleChanged(null, null);
            Assert.Equal(managerId, ((BaseTreeNode)mainForm.coursesTreeView.SelectedNode).BaseId);
        }

        [Fact]
        public void ManagerRefusesToCopyFromACourseThatForbidsIt()
        {
            // With Registered and EditableExercises set, the drop is refused with a message,
            // answered OK, and the target gets no exercises.
            int sourceId = Course("T7 locked", (int)(CourseAttributes.Registered | CourseAttributes.EditableExercises));
            int targetId = Course("T7 locked target", 0);
            Exercise(sourceId, "T7 kept", 1);
            using (ManagerForm manager = OpenManager(sourceId))
            {
                TestStart.AnswerMessageBox(DialogResult.OK);
                DropAllOn(manager, targetId);
            }
            Assert.Equal(0, Int("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + targetId + "'"));
        }

        [Fact]
        public void TreeBlocksOnlyTheMoveOfAKeyItDoesNotHandOn()
        {
            KeyedTree tree = new KeyedTree();
            tree.Name = "indexTreeView";
            tree.Nodes.Add("a");
            tree.Nodes.Add("b");
            tree.SelectedNode = tree.Nodes[0];

            // After Down, a keyboard selection change is cancelled; after X, a mouse selection
            // change is not.
            tree.Key(Keys.Down);
            Assert.True(tree.Before(tree.Nodes[1], TreeViewAction.ByKeyboard));
            tree.Key(Keys.X);
            Assert.False(tree.Before(tree.Nodes[1], TreeViewAction.ByMouse));
            tree.Key(Keys.X);
            // AllowSelectionChange lets the selection be set directly.
            tree.AllowSelectionChange = true;
            tree.SelectedNode = tree.Nodes[1];
            Assert.Equal("b", tree.SelectedNode.Text);
        }

        // The program leaves its dialogs to the finalizer, which under Mono lays out their disposed fonts at unload.
        public void Dispose()
        {
            // Forms are disposed here, at the end of each test.
            answered.ForEach(form => form.Dispose());
        }

        /// <summary>
        /// The form is recorded before act runs, so it is still disposed when an assertion inside
        /// act throws.
        /// </summary>
        private void Answer<T>(Action<T> act) where T : Form
        {
            TestStart.Answer<T>(form =>
            {
                answered.Add(form);
                act(form);
            });
        }

        /// <summary>
        /// Exposes the protected key and before-select hooks, so they can be raised without user
        /// input.
        /// </summary>
        private class KeyedTree : ImprovedTreeView
        {
            internal void Key(Keys key)
            {
                OnPreviewKeyDown(new PreviewKeyDownEventArgs(key));
            }

            internal bool Before(TreeNode node, TreeViewAction action)
            {
                TreeViewCancelEventArgs e = new TreeViewCancelEventArgs(node, false, action);
                OnBeforeSelect(e);
                // Cancel reports whether the tree blocked the selection.
                return e.Cancel;
            }
        }

        /// <summary>
        /// Shown before initialize, then set to the course in its bases tree; the caller disposes
        /// it.
        /// </summary>
        private static ManagerForm OpenManager(int courseId)
        {
            ManagerForm manager = new ManagerForm();
            manager.Show();
            manager.initialize();
            TestStart.Field<BasesTreeView>(manager, "basesTreeView").setBase(courseId);
            return manager;
        }

        // Checks all the manager's exercises and drops them on the course targetId.
        private static void DropAllOn(ManagerForm manager, int targetId)
        {
            // Node finds the target course under the first root; the dragged node is the first
            // exercise, while selectAllButton_Click checks all of them.
            TreeView courses = TestStart.Field<TreeView>(manager, "coursesTreeView");
            Call(manager, "selectAllButton_Click", null, null);
            Call(manager, "coursesTreeView_DragDrop", null, DropOn(courses, Node(courses.Nodes[0], targetId), TestStart.Field<TreeView>(manager, "indexTreeView").Nodes[0], 5));
        }

        private static void Confirm(object owner, string handler)
        {
            // The Yes is queued before the handler, which shows its question while it runs.
            TestStart.AnswerMessageBox(DialogResult.Yes);
            Call(owner, handler, null, null);
        }

        private static void ShowCourse(int courseId)
        {
            // Initialised again before setBase, so courses inserted since the last initialisation
            // are present.
            TestStart.Field<BasesTreeView>(mainForm, "basesTreeView").initialize();
            TestStart.Field<BasesTreeView>(mainForm, "basesTreeView").setBase(courseId);
        }

        private static int Course(string name, int permissions)
        {
            // Learning group is fixed at 20; permissions take a CourseAttributes value cast to
            // int.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSBASES(USERID,NAME,LEARNGROUP,PERMISSIONS) VALUES('" +
                ProgramParameters.LoggedUserId + "','" + name + "','20','" + permissions + "')");
        }

        private static int Exercise(int courseId, string name, int index)
        {
            // A top-level exercise with PARENTID 0; BACKGROUNDCOLOR -1 is the ARGB of white.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(BASEID,PARENTID,INDEXNUMBER,EXERCISENAME,BACKGROUNDCOLOR) VALUES('" +
                courseId + "','0','" + index + "','" + name + "','-1')");
        }

        private static int Int(string sql)
        {
            return MemoBase.ExecuteNonQueryAndGetInt(sql);
        }

        private static TreeNode Node(TreeNode parent, int baseId)
        {
            // Depth-first search for a course node with baseId, where the image index check skips
            // a folder node carrying the same id; returns null if nothing matches.
            foreach (BaseTreeNode node in parent.Nodes)
            {
                TreeNode found = node.BaseId == baseId && node.ImageIndex == BasesTreeView.baseImageIndex ? node : Node(node, baseId);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // A drop of dragged on target, x pixels right of the target's left edge, in screen coordinates as Windows Forms gives it.
        private static DragEventArgs DropOn(TreeView tree, TreeNode target, TreeNode dragged, int x)
        {
            // Two pixels below the top edge keeps the point inside the node's row.
            Point point = tree.PointToScreen(new Point(target.Bounds.Left + x, target.Bounds.Top + 2));
            // The dragged node is the drag data; key state is 0 and both allowed and current
            // effects are Copy.
            return new DragEventArgs(new DataObject(dragged), 0, point.X, point.Y, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            // Only non-public instance methods are found; a wrong name gives a null method, so
            // Invoke throws a NullReferenceException.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static void Fill(Form form, string textEdit, string text)
        {
            // Sets the text, then presses OK.
            TestStart.Field<Control>(form, textEdit).Text = text;
            TestStart.Press(form, "okButton");
        }
    }
}
