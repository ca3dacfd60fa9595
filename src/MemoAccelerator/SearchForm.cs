/*
 * Searches the logged user's exercises by a part of their name and lets the caller preview one or
 * take it. Init decides whether the course filter is offered and whether the OK button shows. The
 * search button fills the result list. Each row's Tag carries an exercise ID and course ID pair.
 * selectedIds reads that pair back for preview, for OK (which sets ChosenExercise and
 * ChosenCourse) and for double-click.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Finds exercises by name in PSEXERCISES (one course or all the user's courses) and returns the chosen one.
    public partial class SearchForm : XtraForm
    {
        /// <summary>
        /// The caller's current course. Only a positive value lets the course filter apply.
        /// </summary>
        private int courseId;

        public SearchForm()
        {
            InitializeComponent();
        }

        public int ChosenCourse { get; private set; }
        public int ChosenExercise { get; private set; }

        // previewOnly: the caller cannot go to an exercise (learning), so found exercises can only be previewed.
        public void Init(int currentCourseId, string currentCourseName, bool previewOnly)
        {
            courseId = currentCourseId;
            // With no current course (zero or less), the filter checkbox is unchecked and
            // disabled, so every search covers all of the user's courses.
            if (courseId > 0)
            {
                onlyCourseCheckEdit.Properties.Caption = "Only in course: " + currentCourseName;
                onlyCourseCheckEdit.Checked = true;
            }
            else
            {
                onlyCourseCheckEdit.Checked = false;
                onlyCourseCheckEdit.Enabled = false;
            }
            // The visibility of okButton also decides what a double-click on a result does.
            okButton.Visible = !previewOnly;
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            resultsListView.Items.Clear();
            // Single quotes are doubled so that a name such as O'Neil stays inside the SQL string
            // literal. An empty box gives LIKE '%%', which matches every exercise of the user.
            string text = searchTextEdit.Text.Trim().Replace("'", "''");
            string sql = "SELECT E.ID,E.BASEID,E.EXERCISENAME,B.NAME FROM PSEXERCISES AS E, PSBASES AS B WHERE E.BASEID=B.ID AND B.USERID='"
                + ProgramParameters.LoggedUserId + "' AND E.EXERCISENAME LIKE '%" + text + "%'";
            // The checkbox alone is not enough: courseId must also be positive, so the course
            // filter is never added with a zero course ID.
            if (onlyCourseCheckEdit.Checked && courseId > 0)
            {
                sql += " AND E.BASEID='" + courseId + "'";
            }
            sql += " ORDER BY B.NAME,E.EXERCISENAME";
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem(reader.GetString(reader.GetOrdinal("EXERCISENAME")));
                    item.SubItems.Add(reader.GetString(reader.GetOrdinal("NAME")));
                    // The pair is always stored as { exercise ID, course ID }. selectedIds and its
                    // callers rely on index 0 for the exercise and index 1 for the course.
                    item.Tag = new int[] { reader.GetInt32(reader.GetOrdinal("ID")), reader.GetInt32(reader.GetOrdinal("BASEID")) };
                    resultsListView.Items.Add(item);
                }
            }
            countLabel.Text = "Found: " + resultsListView.Items.Count;
            if (resultsListView.Items.Count > 0)
            {
                // Selecting the first hit lets Preview or OK work at once without a click in the
                // list.
                resultsListView.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Returns the pair of the first selected row, or null when no row is selected. Callers
        /// must test for null before indexing.
        /// </summary>
        private int[] selectedIds()
        {
            if (resultsListView.SelectedItems.Count == 0)
            {
                return null;
            }
            return (int[])resultsListView.SelectedItems[0].Tag;
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            int[] ids = selectedIds();
            if (ids == null)
            {
                XtraMessageBox.Show("You have to select the exercise", "MemoAccelerator");
                return;
            }
            ManagerForm.showExercise(ids[0]);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            int[] ids = selectedIds();
            if (ids == null)
            {
                XtraMessageBox.Show("You have to select the exercise", "MemoAccelerator");
                // Resetting DialogResult to None keeps the dialog open after the warning, so the
                // caller never receives OK without a chosen exercise.
                DialogResult = DialogResult.None;
                return;
            }
            ChosenExercise = ids[0];
            ChosenCourse = ids[1];
        }

        private void resultsListView_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick goes through okButton_Click, so the same selection check and dialog
            // result apply as for a click. In preview-only mode the row is only previewed.
            if (okButton.Visible)
            {
                okButton.PerformClick();
            }
            else
            {
                previewButton_Click(sender, e);
            }
        }
    }
}
