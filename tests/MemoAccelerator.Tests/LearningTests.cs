/*
 * Builds courses and exercises directly in the database, then checks how the study plan, a
 * learning run and the learning rules update them. xUnit creates a new instance for each test, so
 * the constructor sets the user's active courses aside before every test. Dispose then deactivates
 * the courses the test made and turns the set-aside ones back on. Runs go through the main
 * window's learning form and click its mark buttons, while the rule tests call LearningClass
 * directly and read stage, days to the next repetition and the outstanding flag back through
 * State.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MyApplication.Tests
{
    // Study plan, learning run, history, summary and session record on courses made here;
    // the user's other active courses sit out meanwhile and come back afterwards.
    public class LearningTests : IDisposable
    {
        /// <summary>
        /// Today as an OLE Automation day number, the unit NEXTREPETITION is stored in, so due
        /// dates are written as today plus or minus whole days.
        /// </summary>
        private static readonly double today = DateTime.Now.Date.ToOADate();
        private readonly List<int> setAside = new List<int>();
        private readonly List<int> mine = new List<int>();

        public LearningTests()
        {
            TestStart.Once();
            if (ProgramParameters.MainFormPointer == null) new MainForm();
            if (!ProgramParameters.MainFormPointer.Visible) ProgramParameters.MainFormPointer.Show();
            setAside.AddRange(ActiveCourses());
            foreach (int id in setAside) MemoBase.ExecuteNonQuery("UPDATE PSBASES SET ACTIVE='0' WHERE ID='" + id + "'");
        }

        public void Dispose()
        {
            // Made courses are only deactivated, so their rows stay in the database.
            foreach (int id in mine) MemoBase.ExecuteNonQuery("UPDATE PSBASES SET ACTIVE='0' WHERE ID='" + id + "'");
            foreach (int id in setAside) MemoBase.ExecuteNonQuery("UPDATE PSBASES SET ACTIVE='1' WHERE ID='" + id + "'");
        }

        /// <summary>
        /// Column 1 toggles a course's activity and column 9 opens its settings. Column 5 must read
        /// "1 / 2" with a learning group of 1 and "2 / 2" once the group is 2, for a course with
        /// two new exercises.
        /// </summary>
        [Fact]
        public void StudyPlanTurnsCoursesOnAndOffEditsThemAndMovesThemInTheLearningOrder()
        {
            int first = Course("plan first", 1), second = Course("plan second", 20);
            Exercise(first, 1, "p1", 0, 0, 0);
            Exercise(first, 2, "p2", 0, 0, 0);
            StudyPlanForm plan = new StudyPlanForm();
            plan.Init();
            plan.Show();
            DataGridView grid = Find<DataGridView>(plan, "dataGridView");
            ClickCell(plan, grid, first, 1);
            ClickCell(plan, grid, second, 1);
            Assert.Equal(new[] { first, second }, ActiveCourses());
            Assert.Equal("1 / 2", Row(grid, first).Cells[5].Value);

            // Only the first course's row is selected, so the down button moves that course one
            // place later in the learning order.
            grid.ClearSelection();
            Row(grid, first).Selected = true;
            TestStart.Click(Find<DropDownButton>(plan, "courseDownButton"));
            Assert.Equal(new[] { second, first }, ActiveCourses());

            TestStart.Answer<NewBaseForm>(form =>
            {
                form.learningGroupSpinEdit.Value = 2;
                form.AcceptButton.PerformClick();
            });
            ClickCell(plan, grid, first, 9);
            Assert.Equal("2 / 2", Row(grid, first).Cells[5].Value);

            ClickCell(plan, grid, second, 1);
            Assert.Equal(new[] { first }, ActiveCourses());
            plan.Close();
        }

        /// <summary>
        /// Exercises due yesterday in a and today in c come first, in learning order, then the new
        /// ones. b's only exercise is ten days off, and a's group of one keeps its second new
        /// exercise out.
        /// </summary>
        [Fact]
        public void LearningRunAsksRepetitionsThenNewExercisesCourseAfterCourseWithinTheLearningGroup()
        {
            int a = Course("run a", 1), b = Course("run b", 20), c = Course("run c", 20);
            Exercise(a, 1, "a due", 2, 3, today - 1);
            Exercise(a, 2, "a new", 0, 0, 0);
            Exercise(a, 3, "a new beyond the group", 0, 0, 0);
            Exercise(b, 1, "b later", 3, 4, today + 10);
            Exercise(c, 1, "c due", 1, 2, today);
            Exercise(c, 2, "c new", 0, 0, 0);
            Activate(a, b, c);

            List<string> asked = Learn(name => 4, null, null);

            Assert.Equal(new[] { "a due", "c due", "a new", "c new" }, asked);
            StudyPlanForm plan = new StudyPlanForm();
            plan.Init();
            // After the run, a must read "0 / 1": its one new exercise for the day is used and one
            // new exercise is left.
            Assert.Equal("0 / 1", Row(Find<DataGridView>(plan, "dataGridView"), a).Cells[5].Value);
        }

        [Fact]
        public void HistoryListsTheAnswersOfTheRunNewestFirst()
        {
            int course = Course("history", 20);
            Exercise(course, 1, "h1", 0, 0, 0);
            Exercise(course, 2, "h2", 0, 0, 0);
            Activate(course);
            List<string[]> rows = new List<string[]>();
            int asked = 0;

            // asked is raised in whenAsked, which runs before markFor for the same question, so
            // asked == 1 while h1 is first marked with 1. On the third question the history is
            // opened before it is answered.
            Learn(name => name == "h1" && asked == 1 ? 1 : 4, (name, learning) =>
            {
                if (++asked != 3) return;
                TestStart.Answer<HistoryForm>(form =>
                {
                    foreach (ListViewItem item in Find<ListView>(form, "historyListView").Items)
                        rows.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray());
                    form.Close();
                });
                TestStart.Click(Find<DropDownButton>(learning, "historyButton"));
            }, null);

            // Skip(1) drops the date column, and the rows come newest first: h2's VERY GOOD above
            // h1's BAD.
            Assert.Equal(new[] { new[] { "history", "h2", "VERY GOOD" }, new[] { "history", "h1", "BAD" } }, rows);
            using (HistoryForm preview = new HistoryForm())
            {
                // A preview item built with -1 as its last argument must show the date as item
                // text and leave the fourth column empty.
                preview.InitRepetitionPreview(new List<HistoryItem> { new HistoryItem(1, DateTime.Now.Date, "history", "h1", -1) });
                ListViewItem item = Find<ListView>(preview, "historyListView").Items[0];
                Assert.Equal(DateTime.Now.Date.ToShortDateString(), item.Text);
                Assert.Equal("", item.SubItems[3].Text);
            }
        }

        [Fact]
        public void FinishedRunShowsItsSummaryAndIsRecordedOnceForTheUser()
        {
            int course = Course("summary", 20);
            Exercise(course, 1, "s1", 0, 0, 0);
            Activate(course);
            string sessions = "SELECT COUNT(ID) FROM PSSESSIONS WHERE USERID='" + ProgramParameters.LoggedUserId + "'";
            int before = MemoBase.ExecuteNonQueryAndGetInt(sessions);
            int answers = 0;
            string[] shown = null;

            // The post-increment gives mark 1 to the first answer only and mark 4 to every later
            // one, so s1 is answered twice.
            Learn(name => answers++ == 0 ? 1 : 4, null, summary =>
            {
                shown = new[] { Find<Control>(summary, "answersValueLabel").Text, Find<Control>(summary, "exercisesValueLabel").Text,
                    Find<ListView>(summary, "marksListView").Items[0].SubItems[1].Text, Find<ListView>(summary, "marksListView").Items[3].SubItems[1].Text };
            });

            Assert.Equal(new[] { "2", "1", "1", "1" }, shown);
            Assert.Equal(before + 1, MemoBase.ExecuteNonQueryAndGetInt(sessions));
            // After REPETITIONS 2 and EXERCISES 1 come ANSWER0 to ANSWER4, one count per mark: one
            // mark 1 and one mark 4 give 0 1 0 0 1.
            Assert.Equal("2 1 0 1 0 0 1", MemoBase.ExecuteNonQueryAndGetString("SELECT REPETITIONS||' '||EXERCISES||' '||ANSWER0||' '||ANSWER1||' '||ANSWER2||' '||ANSWER3||' '||ANSWER4"
                + " FROM PSSESSIONS WHERE USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY ID DESC LIMIT 1"));
        }

        /// <summary>
        /// Marks 3, 4 and 1 on three new exercises give stage 2 in 7 days and stage 3 in 14 days.
        /// The bad one keeps its zero NEXTREPETITION, so State shows minus today, turns outstanding
        /// and alone stays in the new list.
        /// </summary>
        [Fact]
        public void NewExerciseIsLearnedOnAVeryGoodAnswerAndStaysOutstandingAfterABadOne()
        {
            int course = Course("new rule", 20);
            int good = Exercise(course, 1, "good", 0, 0, 0), veryGood = Exercise(course, 2, "very good", 0, 0, 0), bad = Exercise(course, 3, "bad", 0, 0, 0);
            Activate(course);
            LearningClass.Init();
            LearningClass.InitNewExercises();

            Save(false, good, 3);
            Save(false, veryGood, 4);
            Save(false, bad, 1);
            Assert.Equal("2 7 0", State(good));
            Assert.Equal("3 14 0", State(veryGood));
            Assert.Equal("0 " + (-today) + " 1", State(bad));
            Assert.Equal(1, LearningClass.learnedExercises);
            Assert.Equal(new[] { bad }, LearningClass.newExercisesIdList);

            // A later 4 for the bad one gives only what a 3 gave a fresh exercise, and
            // learnedExercises stays at 1.
            Save(false, bad, 4); // tempered by the bad first answer
            Assert.Equal("2 7 0", State(bad));
            Assert.Equal(1, LearningClass.learnedExercises);
            // Each of the three new exercises counts once; the repeated answer adds nothing.
            Assert.Equal(3, MemoBase.ExecuteNonQueryAndGetInt("SELECT TODAYNEWEXERCISES FROM PSBASES WHERE ID='" + course + "'"));
        }

        /// <summary>
        /// A stage 3 repetition moves to stage 4 in 30 days on mark 3. On mark 0 it keeps its
        /// stage, stays due today and turns outstanding, and a later 2 drops it to stage 1 in one
        /// day.
        /// </summary>
        [Fact]
        public void RepetitionMovesOnWithAGoodMarkStaysOutstandingWithABadOneAndCanBeMarkedLearned()
        {
            int course = Course("repetition rule", 20);
            int good = Exercise(course, 1, "good", 3, 4, today), bad = Exercise(course, 2, "bad", 3, 4, today), known = Exercise(course, 3, "known", 1, 4, today);
            Activate(course);
            LearningClass.Init();
            LearningClass.InitRepetitions();

            Save(true, good, 3);
            Save(true, bad, 0);
            Assert.Equal("4 30 0", State(good));
            Assert.Equal("3 0 1", State(bad));
            Save(true, bad, 2); // tempered by the bad first answer
            Assert.Equal("1 1 0", State(bad));
            Assert.Equal(1, LearningClass.learnedExercises);

            ExerciseLearningClass exercise = new ExerciseLearningClass();
            exercise.loadExercise(known);
            // Marking as learned must give stage 6 in 1000 days and leave the repetition list
            // empty, as good and bad were saved already.
            LearningClass.SaveExerciseAsLearned(true, exercise);
            Assert.Equal("6 1000 0", State(known));
            Assert.Empty(LearningClass.repetitionsIdList);
        }

        // Starts learning from the study plan and answers each exercise with markFor(name), as the learning screen's buttons do,
        // until the run ends; returns the exercises in the order they were asked.
        private static List<string> Learn(Func<string, int> markFor, Action<string, LearningForm> whenAsked, Action<LearningSummaryForm> atSummary)
        {
            List<string> asked = new List<string>();
            bool ended = false;
            // Registered before the run starts; setting ended is how the loop below learns the run
            // is over.
            TestStart.Answer<LearningSummaryForm>(summary =>
            {
                ended = true;
                if (atSummary != null) atSummary(summary);
                summary.Close();
            });
            StudyPlanForm plan = new StudyPlanForm();
            plan.Init();
            plan.Show();
            Find<SimpleButton>(plan, "goToLearnButton").PerformClick();
            LearningForm learning = ProgramParameters.MainFormPointer.learningForm;
            SimpleButton answerNext = Find<SimpleButton>(learning, "answerNextButton");
            // At most 10 questions are answered, so a run that never ends fails on
            // Assert.True(ended) rather than looping forever.
            while (!ended && asked.Count < 10)
            {
                string name = ProgramParameters.MainFormPointer.Text.Replace("Current exercise: ", "");
                asked.Add(name);
                if (whenAsked != null) whenAsked(name, learning);
                answerNext.PerformClick();
                // Mark m checks markButton(m + 1), so mark 4 checks markButton5; answerNext is
                // clicked once before the mark is set and once after.
                Find<CheckButton>(learning, "markButton" + (markFor(name) + 1)).Checked = true;
                answerNext.PerformClick();
            }
            Assert.True(ended);
            return asked;
        }

        /// <summary>
        /// Loads the exercise afresh and saves it with the mark, under the repetition or
        /// new-exercise rules as the flag says.
        /// </summary>
        private static void Save(bool repetition, int exerciseId, int mark)
        {
            ExerciseLearningClass exercise = new ExerciseLearningClass();
            exercise.loadExercise(exerciseId);
            LearningClass.SaveExercise(repetition, exercise, mark);
        }

        // stage, days to the next repetition, outstanding
        private static string State(int exerciseId)
        {
            // today is formatted with the invariant culture so the SQL always gets a '.' decimal
            // point, and the difference is cast to whole days.
            return MemoBase.ExecuteNonQueryAndGetString("SELECT STAGE||' '||CAST(NEXTREPETITION-" + today.ToString(CultureInfo.InvariantCulture)
                + " AS INTEGER)||' '||ISOUTSTANDING FROM PSEXERCISES WHERE ID='" + exerciseId + "'");
        }

        /// <summary>
        /// Creates the course through the course tree, answering its NewBaseForm with the name and
        /// learning group; the new course is read from the tree's selected node and recorded in
        /// mine.
        /// </summary>
        private int Course(string name, int learnGroup)
        {
            TreeView tree = new TreeView();
            BasesTreeView bases = new BasesTreeView(tree);
            bases.initialize();
            TestStart.Answer<NewBaseForm>(form =>
            {
                form.nameTextEdit.Text = name;
                form.learningGroupSpinEdit.Value = learnGroup;
                form.AcceptButton.PerformClick();
            });
            bases.addNewBase();
            mine.Add(((BaseTreeNode)tree.SelectedNode).BaseId);
            return mine[mine.Count - 1];
        }

        private static void Activate(params int[] courses)
        {
            // LEARNINGORDER is the argument position: Activate(a, b, c) gives 0, 1 and 2.
            for (int i = 0; i < courses.Length; i++)
                MemoBase.ExecuteNonQuery("UPDATE PSBASES SET ACTIVE='1',LEARNINGORDER='" + i + "' WHERE ID='" + courses[i] + "'");
        }

        private static int Exercise(int course, int index, string name, int stage, int answer, double nextRepetition)
        {
            // REPETITIONS is 1 for any stage above 0 and 0 for a new exercise, and every exercise
            // starts at the top level, not outstanding.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES" +
                "(BASEID,PARENTID,INDEXNUMBER,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION, ANSWER , REPETITIONS,  STAGE,ISOUTSTANDING, NEXTREPETITION,LEARNINGPROCESS)" +
                " VALUES('" + course + "','0','" + index + "','" + name + "','-1','0','" + answer + "','" + (stage > 0 ? 1 : 0) + "','" + stage + "','0','"
                + nextRepetition.ToString(CultureInfo.InvariantCulture) + "','0')");
        }

        private static int[] ActiveCourses()
        {
            List<int> ids = new List<int>();
            // Ordered by LEARNINGORDER, so the asserts compare learning order and not just
            // membership.
            using (System.Data.Common.DbDataReader reader = MemoBase.GetDataReader("SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND ACTIVE='1' ORDER BY LEARNINGORDER"))
                while (reader.Read()) ids.Add(reader.GetInt32(0));
            return ids.ToArray();
        }

        private static DataGridViewRow Row(DataGridView grid, int courseId)
        {
            // Column 0 must hold the course id as a string; First throws if no row has it.
            return grid.Rows.Cast<DataGridViewRow>().First(row => (string)row.Cells[0].Value == courseId.ToString(CultureInfo.InvariantCulture));
        }

        // The study plan's click on a cell's content (activity in column 1, "change" in column 9).
        private static void ClickCell(StudyPlanForm plan, DataGridView grid, int courseId, int column)
        {
            typeof(StudyPlanForm).GetMethod("dataGridView_CellContentClick_1", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(plan, new object[] { grid, new DataGridViewCellEventArgs(column, Row(grid, courseId).Index) });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
