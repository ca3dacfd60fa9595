/*
 * Fills the list with at most maxExercises exercises for the node chosen in the course tree. The
 * course condition comes from StatisticsGeneralForm.CoursesCondition, which also writes the scope
 * into infoLabel. A null condition returns early and leaves the list empty. Each row keeps the
 * exercise ID in its Tag, which the preview button passes to ManagerForm.showExercise.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: the exercises of the selected course (or all courses) answered most often without advancing their stage,
    // most repetitions first, then the lowest last mark.
    public partial class StatisticsDifficultExercisesForm : XtraForm
    {
        private const int maxExercises = 100;

        public StatisticsDifficultExercisesForm()
        {
            InitializeComponent();
        }

        public void Init(TreeNode treeNode)
        {
            exercisesListView.Items.Clear();
            string courses = StatisticsGeneralForm.CoursesCondition(treeNode, infoLabel);
            if (courses == null)
            {
                return;
            }
            // The condition text is appended directly after E.BASEID, so it has to start with an
            // operator such as "=" or " IN".
            string sql = "SELECT E.ID,E.EXERCISENAME,E.REPETITIONS,E.STAGE,E.ANSWER,B.NAME FROM PSEXERCISES AS E, PSBASES AS B WHERE E.BASEID=B.ID AND E.BASEID"
                + courses + " AND E.PRESENTATION='0' AND E.REPETITIONS>E.STAGE ORDER BY E.REPETITIONS DESC, E.ANSWER, E.EXERCISENAME LIMIT " + maxExercises;
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem(reader.GetString(reader.GetOrdinal("EXERCISENAME")));
                    item.SubItems.Add(reader.GetString(reader.GetOrdinal("NAME")));
                    item.SubItems.Add(reader.GetInt32(reader.GetOrdinal("REPETITIONS")).ToString(CultureInfo.InvariantCulture));
                    item.SubItems.Add(reader.GetInt32(reader.GetOrdinal("STAGE")).ToString(CultureInfo.InvariantCulture));
                    // The stored ANSWER value indexes HistoryForm.markNames directly, so it must
                    // fall within that array's bounds.
                    item.SubItems.Add(HistoryForm.markNames[reader.GetInt32(reader.GetOrdinal("ANSWER"))]);
                    item.Tag = reader.GetInt32(reader.GetOrdinal("ID"));
                    exercisesListView.Items.Add(item);
                }
            }
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            // Only the first selected row is previewed; with no selection the click does nothing.
            if (exercisesListView.SelectedItems.Count > 0)
            {
                ManagerForm.showExercise((int)exercisesListView.SelectedItems[0].Tag);
            }
        }
    }
}
