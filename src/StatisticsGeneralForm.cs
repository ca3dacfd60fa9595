using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: the exercise counts of the selected course (or of all courses) and their pie diagram.
    public partial class StatisticsGeneralForm : XtraForm
    {
        public StatisticsGeneralForm()
        {
            InitializeComponent();
        }

        public void Init(TreeNode treeNode)
        {
            BaseTreeNode theNode = treeNode as BaseTreeNode;
            string courseCondition = null;
            if (theNode != null && theNode.BaseId == 0)
            {
                infoLabel.Text = theNode.Text;
                courseCondition = "BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')";
            }
            else if (theNode != null && theNode.SelectedImageIndex == BasesTreeView.baseImageIndex)
            {
                infoLabel.Text = "COURSE: " + theNode.Text;
                courseCondition = "BASEID='" + theNode.BaseId + "'";
            }
            if (courseCondition == null)
            {
                infoLabel.Text = "-";
                showCounts(0, 0, 0, 0, 0);
                return;
            }
            string today = DateTime.Now.Date.ToOADate().ToString(CultureInfo.InvariantCulture);
            string where = " FROM PSEXERCISES WHERE " + courseCondition;
            showCounts(
                MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID)" + where),
                MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID)" + where + " AND PRESENTATION='1'"),
                MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID)" + where + " AND ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + today + "') OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1') )"),
                MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID)" + where + " AND STAGE>4"),
                MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID)" + where + " AND PRESENTATION='0' AND STAGE='0'"));
        }

        private void showCounts(int exercises, int presentations, int repetitions, int learned, int toLearn)
        {
            exercisesValueLabel.Text = exercises.ToString(CultureInfo.InvariantCulture);
            presentationsValueLabel.Text = presentations.ToString(CultureInfo.InvariantCulture);
            repetitionsValueLabel.Text = repetitions.ToString(CultureInfo.InvariantCulture);
            learnedValueLabel.Text = learned.ToString(CultureInfo.InvariantCulture);
            toLearnValueLabel.Text = toLearn.ToString(CultureInfo.InvariantCulture);
            pieDiagram.Repetitions = repetitions;
            pieDiagram.Learned = learned;
            pieDiagram.ToLearn = toLearn;
        }
    }
}
