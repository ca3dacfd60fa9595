/*
 * Fills each statistics tab form from rows the tests write themselves, then reads the figures back
 * from controls found by name. Courses and exercises are inserted with SQL and then answered
 * through ExerciseLearningClass's save methods, while PSSESSIONS rows are inserted directly.
 * Session rows are deleted in finally blocks; courses stay in the shared database. Because other
 * tests add data too, totals over all courses are checked as differences from a reading taken
 * before the test's own course exists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MyApplication.Tests
{
    // The STATISTICS tab pages, filled as MainForm fills them, from exercises answered through ExerciseLearningClass
    // and from PSSESSIONS rows (put in here the way a finished learning run writes them).
    public class StatisticsTests
    {
        public StatisticsTests()
        {
            TestStart.Once();
        }

        /// <summary>
        /// Inserts a course for the logged user plus count exercises numbered 1 to count, each
        /// named after the course and its number, and loads each into an ExerciseLearningClass
        /// appended to exercises. The selected image index marks the node as a course;
        /// AFolderOrNoCourseShowsNoFigures uses the folder index instead.
        /// </summary>
        private static BaseTreeNode newCourse(string name, List<ExerciseLearningClass> exercises, int count)
        {
            BaseTreeNode node = new BaseTreeNode(name);
            node.SelectedImageIndex = BasesTreeView.baseImageIndex;
            node.BaseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSBASES(USERID,NAME) VALUES('" + ProgramParameters.LoggedUserId + "','" + name + "')");
            for (int i = 1; i <= count; i++)
            {
                ExerciseLearningClass exercise = new ExerciseLearningClass();
                exercise.loadExercise(MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(BASEID,INDEXNUMBER,BACKGROUNDCOLOR,EXERCISENAME) VALUES('"
                    + node.BaseId + "','" + i + "','" + System.Drawing.Color.White.ToArgb() + "','" + name + " " + i + "')"));
                exercises.Add(exercise);
            }
            return node;
        }

        /// <summary>
        /// Returns the text of the first control with that name anywhere under form. If none
        /// exists, the empty array makes the index throw.
        /// </summary>
        private static string text(Control form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Inserts a session row and returns its id; answers is five comma-separated numbers for
        /// ANSWER0 to ANSWER4. The start time is 1 January 2100 plus duration minutes, so these
        /// rows are newer than real ones and sort in the order of their durations. The OADate is
        /// written with the invariant culture so its decimal separator is a point.
        /// </summary>
        private static int session(int duration, int repetitions, int exercises, string answers)
        {
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSSESSIONS(USERID,STARTTIME,DURATION,REPETITIONS,EXERCISES,ANSWER0,ANSWER1,ANSWER2,ANSWER3,ANSWER4) VALUES('"
                + ProgramParameters.LoggedUserId + "','" + new DateTime(2100, 1, 1).AddMinutes(duration).ToOADate().ToString(CultureInfo.InvariantCulture) + "','"
                + duration + "','" + repetitions + "','" + exercises + "'," + answers + ")");
        }

        [Fact]
        public void GeneralCountsTheCourseAndAllCourses()
        {
            List<ExerciseLearningClass> exercises = new List<ExerciseLearningClass>();
            using (StatisticsGeneralForm form = new StatisticsGeneralForm())
            {
                BaseTreeNode root = new BaseTreeNode("ALL COURSES");
                form.Init(root);
                // The totals are read before the course exists, so the last checks compare
                // differences rather than absolute numbers in a shared database.
                int allExercises = int.Parse(text(form, "exercisesValueLabel"));
                int allCourses = int.Parse(text(form, "coursesValueLabel"));
                BaseTreeNode course = newCourse("general", exercises, 4);
                // Three of the four exercises are answered in three different ways and the fourth
                // is left untouched. The expected labels and the pie's 0/1/2 split below follow
                // from that mix.
                exercises[0].SaveNewExercise(4);
                exercises[1].SaveNewExerciseAsLearned();
                exercises[2].SaveNewExerciseToOutstanding(0);
                form.Init(course);
                Assert.Equal("COURSE: general", text(form, "infoLabel"));
                string[] names = { "courses", "exercises", "presentations", "repetitions", "learned", "toLearn", "inLearning", "repetitionsDone" };
                string[] expected = { "1", "4", "0", "0", "1", "2", "1", "3" };
                for (int i = 0; i < names.Length; i++)
                {
                    Assert.Equal(expected[i], text(form, names[i] + "ValueLabel"));
                }
                PieDiagram pie = (PieDiagram)form.Controls.Find("pieDiagram", true)[0];
                Assert.Equal(new[] { 0, 1, 2 }, new[] { pie.Repetitions, pie.Learned, pie.ToLearn });
                form.Init(root);
                Assert.Equal(allExercises + 4, int.Parse(text(form, "exercisesValueLabel")));
                Assert.Equal(allCourses + 1, int.Parse(text(form, "coursesValueLabel")));
            }
        }

        [Fact]
        public void CalendarShowsTheDayOfTheNextRepetitionAndPreviewsItsExercises()
        {
            List<ExerciseLearningClass> exercises = new List<ExerciseLearningClass>();
            BaseTreeNode course = newCourse("calendar", exercises, 2);
            exercises[0].SaveNewExercise(4);
            // Reloading picks up the NextRepetition that SaveNewExercise stored; its day is the
            // one the calendar must mark.
            exercises[0].loadExercise(exercises[0].Id);
            DateTime day = DateTime.FromOADate(exercises[0].NextRepetition);
            using (StatisticsCalendarForm form = new StatisticsCalendarForm())
            {
                form.Init(course);
                ((DevExpress.XtraEditors.ComboBoxEdit)form.Controls.Find("yearComboBox", true)[0]).SelectedIndex = day.Year - DateTime.Now.Year;
                ((DevExpress.XtraEditors.ComboBoxEdit)form.Controls.Find("monthComboBox", true)[0]).SelectedIndex = day.Month - 1;
                // The combos above index the year from the current one (next year is 1) and the
                // month from January as 0. repetitionTable is read by reflection as one count per
                // day of the shown month, with day 1 at index 0.
                Scheduler scheduler = (Scheduler)form.Controls.Find("scheduler", true)[0];
                int[] repetitions = TestStart.Field<int[]>(scheduler, "repetitionTable");
                Assert.Equal(1, repetitions[day.Day - 1]);
                // A neighbouring day must show no repetition: the day before, or the 2nd when the
                // repetition falls on the 1st.
                Assert.Equal(0, repetitions[day.Day == 1 ? 1 : day.Day - 2]);
                // Focusing that day's item chooses which day the preview lists.
                scheduler.schedulerItems.Find(item => item.DayNumber == day.Day).IsFocused = true;
                List<string> shown = new List<string>();
                // The HistoryForm answer is queued before the handler runs because the preview
                // shows the form modally. The answer records course/exercise pairs and closes the
                // form so the call returns.
                TestStart.Answer<HistoryForm>(history =>
                {
                    foreach (ListViewItem item in ((ListView)history.Controls.Find("historyListView", true)[0]).Items)
                    {
                        shown.Add(item.SubItems[1].Text + "/" + item.SubItems[2].Text);
                    }
                    history.Close();
                });
                // Preview (simpleButton1) takes no focus, so PerformClick passes it over: its handler is called as a click calls it.
                typeof(StatisticsCalendarForm).GetMethod("simpleButton1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // Only the first exercise has a repetition scheduled, so the preview lists only
                // it.
                Assert.Equal(new[] { "calendar/calendar 1" }, shown);
            }
        }

        [Fact]
        public void ChartHasAPointPerSessionWithAnswers()
        {
            // The durations 64, 65 and 66 give rising start times, so these rows come last in the
            // chart. The row with all-zero answers is expected to add no point, which leaves the
            // first and last rows as the chart's final two points.
            int first = session(64, 5, 4, "1,1,1,0,2");
            int unanswered = session(65, 0, 0, "0,0,0,0,0");
            int last = session(66, 4, 2, "0,0,0,1,3");
            try
            {
                using (StatisticsChartForm form = new StatisticsChartForm())
                {
                    form.Init();
                    MemoChart chart = (MemoChart)form.Controls.Find("memoChart", true)[0];
                    int count = chart.RetentionList.Count;
                    // The expected numbers match simple ratios. For the first row, answers
                    // 1,1,1,0,2 give 1+0+2 of 5 in ANSWER2 to ANSWER4, which is 60, and 4
                    // exercises of 5 repetitions give 80. For the last row the same sums give 4 of
                    // 4, which is 100, and 2 of 4, which is 50.
                    Assert.Equal(new[] { 60, 100 }, chart.RetentionList.GetRange(count - 2, 2));
                    Assert.Equal(new[] { 80, 50 }, chart.EfficiencyList.GetRange(count - 2, 2));
                }
            }
            finally
            {
                MemoBase.ExecuteNonQuery("DELETE FROM PSSESSIONS WHERE ID IN ('" + first + "','" + unanswered + "','" + last + "')");
            }
        }

        [Fact]
        public void DifficultExercisesPutMostRepetitionsThenLowestMarkFirst()
        {
            List<ExerciseLearningClass> exercises = new List<ExerciseLearningClass>();
            BaseTreeNode course = newCourse("difficult", exercises, 4);
            // Exercise 1 is answered normally. Exercises 2 and 4 go to outstanding once, with
            // marks 1 and 0. Exercise 3 goes to outstanding twice with mark 1.
            exercises[0].SaveNewExercise(4);
            exercises[1].SaveNewExerciseToOutstanding(1);
            exercises[2].SaveNewExerciseToOutstanding(1);
            exercises[2].SaveNewExerciseToOutstanding(1);
            exercises[3].SaveNewExerciseToOutstanding(0);
            using (StatisticsDifficultExercisesForm form = new StatisticsDifficultExercisesForm())
            {
                form.Init(course);
                List<string> shown = new List<string>();
                foreach (ListViewItem item in ((ListView)form.Controls.Find("exercisesListView", true)[0]).Items)
                {
                    // Reads the name, course, repetition count and mark text at sub-item 4;
                    // sub-item 3 is not checked.
                    shown.Add(item.Text + "/" + item.SubItems[1].Text + "/" + item.SubItems[2].Text + "/" + item.SubItems[4].Text);
                }
                // Exercise 1 is expected to be left out. Exercise 3 comes first with 2
                // repetitions, then the two single-repetition exercises are ordered by mark, 0
                // (VERY BAD) before 1 (BAD).
                Assert.Equal(new[] { "difficult 3/difficult/2/BAD", "difficult 4/difficult/1/VERY BAD", "difficult 2/difficult/1/BAD" }, shown);
            }
        }

        [Fact]
        public void SessionsListTheNewestRunFirstWithItsTimeAnswersAndMarks()
        {
            // A duration of 3725 is expected as 01:02:05, that is 3600 + 120 + 5 seconds. The same
            // number puts its start time furthest into 2100, which makes this the newest row and
            // Items[0].
            int id = session(3725, 7, 3, "1,2,0,3,1");
            try
            {
                using (StatisticsSessionForm form = new StatisticsSessionForm())
                {
                    form.Init();
                    ListViewItem item = ((ListView)form.Controls.Find("sessionsListView", true)[0]).Items[0];
                    List<string> shown = new List<string>();
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        shown.Add(subItem.Text);
                    }
                    // The first sub-item, the start time, is dropped. Of the last five, the stored
                    // 1,2,0,3,1 is expected as 1,3,0,2,1, so the columns do not follow the table's
                    // ANSWER order.
                    shown.RemoveAt(0);
                    Assert.Equal(new[] { "01:02:05", "7", "3", "1", "3", "0", "2", "1" }, shown);
                }
            }
            finally
            {
                MemoBase.ExecuteNonQuery("DELETE FROM PSSESSIONS WHERE ID='" + id + "'");
            }
        }

        [Fact]
        public void AFolderOrNoCourseShowsNoFigures()
        {
            BaseTreeNode folder = new BaseTreeNode("folder");
            // The id is set, so only the folder image index makes this node a folder. Both the
            // folder and null must leave the forms empty: a dash as info, zero exercises, an empty
            // difficult list and a disabled calendar.
            folder.BaseId = 1;
            folder.SelectedImageIndex = BasesTreeView.folderImageIndex;
            using (StatisticsGeneralForm general = new StatisticsGeneralForm())
            using (StatisticsDifficultExercisesForm difficult = new StatisticsDifficultExercisesForm())
            using (StatisticsCalendarForm calendar = new StatisticsCalendarForm())
            {
                foreach (TreeNode node in new TreeNode[] { folder, null })
                {
                    general.Init(node);
                    difficult.Init(node);
                    calendar.Init(node);
                    Assert.Equal("-", text(general, "infoLabel"));
                    Assert.Equal("0", text(general, "exercisesValueLabel"));
                    Assert.Empty(((ListView)difficult.Controls.Find("exercisesListView", true)[0]).Items);
                    Assert.False(calendar.Enabled);
                }
            }
        }
    }
}
