using System;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: the exercises of the selected course (or all courses) answered most often without advancing their stage.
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
            BaseTreeNode theNode = treeNode as BaseTreeNode;
            string courseCondition = null;
            if (theNode != null && theNode.BaseId == 0)
            {
                infoLabel.Text = theNode.Text;
                courseCondition = "E.BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')";
            }
            else if (theNode != null && theNode.SelectedImageIndex == BasesTreeView.baseImageIndex)
            {
                infoLabel.Text = "COURSE: " + theNode.Text;
                courseCondition = "E.BASEID='" + theNode.BaseId + "'";
            }
            if (courseCondition == null)
            {
                infoLabel.Text = "-";
                return;
            }
            string sql = "SELECT E.ID,E.EXERCISENAME,E.REPETITIONS,E.STAGE,B.NAME FROM PSEXERCISES AS E, PSBASES AS B WHERE E.BASEID=B.ID AND "
                + courseCondition + " AND E.PRESENTATION='0' AND E.REPETITIONS>E.STAGE ORDER BY (E.REPETITIONS-E.STAGE) DESC, E.EXERCISENAME LIMIT " + maxExercises;
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    ListViewItem item = new ListViewItem(reader.GetString(reader.GetOrdinal("EXERCISENAME")));
                    item.SubItems.Add(reader.GetString(reader.GetOrdinal("NAME")));
                    item.SubItems.Add(reader.GetInt32(reader.GetOrdinal("REPETITIONS")).ToString(CultureInfo.InvariantCulture));
                    item.SubItems.Add(reader.GetInt32(reader.GetOrdinal("STAGE")).ToString(CultureInfo.InvariantCulture));
                    item.Tag = reader.GetInt32(reader.GetOrdinal("ID"));
                    exercisesListView.Items.Add(item);
                }
            }
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            if (exercisesListView.SelectedItems.Count > 0)
            {
                ManagerForm.showExercise((int)exercisesListView.SelectedItems[0].Tag);
            }
        }
    }
}
