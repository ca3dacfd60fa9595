using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: the course and exercise counts of the selected course (or of all courses) and their pie diagram.
    public partial class StatisticsGeneralForm : XtraForm
    {
        public StatisticsGeneralForm()
        {
            InitializeComponent();
        }

        // The condition on a course ID for the selected node ("IN" the user's courses for the root, "=" its ID for a course),
        // with the node's name in infoLabel; null (and "-") for a folder or no node.
        internal static string CoursesCondition(TreeNode treeNode, Label infoLabel)
        {
            BaseTreeNode theNode = treeNode as BaseTreeNode;
            infoLabel.Text = "-";
            if (theNode != null && theNode.BaseId == 0)
            {
                infoLabel.Text = theNode.Text;
                return " IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')";
            }
            if (theNode != null && theNode.SelectedImageIndex == BasesTreeView.baseImageIndex)
            {
                infoLabel.Text = "COURSE: " + theNode.Text;
                return "='" + theNode.BaseId + "'";
            }
            return null;
        }

        public void Init(TreeNode treeNode)
        {
            string courses = CoursesCondition(treeNode, infoLabel);
            string today = DateTime.Now.Date.ToOADate().ToString(CultureInfo.InvariantCulture);
            string exercises = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID" + courses;
            string[] queries = {
                "SELECT COUNT(ID) FROM PSBASES WHERE ID" + courses,
                exercises,
                exercises + " AND PRESENTATION='1'",
                exercises + " AND ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + today + "') OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1') )",
                exercises + " AND STAGE>4",
                exercises + " AND PRESENTATION='0' AND STAGE='0'",
                exercises + " AND PRESENTATION='0' AND STAGE>0 AND STAGE<5",
                "SELECT SUM(REPETITIONS) FROM PSEXERCISES WHERE BASEID" + courses };
            LabelControl[] valueLabels = { coursesValueLabel, exercisesValueLabel, presentationsValueLabel, repetitionsValueLabel,
                learnedValueLabel, toLearnValueLabel, inLearningValueLabel, repetitionsDoneValueLabel };
            int[] counts = new int[queries.Length];
            for (int i = 0; i < queries.Length; i++)
            {
                counts[i] = courses == null ? 0 : MemoBase.ExecuteNonQueryAndGetInt(queries[i]);
                valueLabels[i].Text = counts[i].ToString(CultureInfo.InvariantCulture);
            }
            pieDiagram.Repetitions = counts[3];
            pieDiagram.Learned = counts[4];
            pieDiagram.ToLearn = counts[5];
        }
    }
}
