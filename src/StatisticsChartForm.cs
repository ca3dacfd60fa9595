/*
 * Fills the chart's two series from the logged user's sessions with at least one repetition, one
 * point per session from oldest to newest. It then invalidates the chart so it repaints. Each
 * point is a rounded percentage of that session's repetitions.
 */
using System;
using System.Data.Common;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: the MemoChart of the logged user's sessions (PSSESSIONS), oldest first.
    // Retention: good answers (GOOD, VERY GOOD, AVERAGE) per answer; efficiency: answered exercises per answer.
    public partial class StatisticsChartForm : XtraForm
    {
        public StatisticsChartForm()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Both lists are cleared so that calling Init again does not append to the earlier
            // points.
            memoChart.EfficiencyList.Clear();
            memoChart.RetentionList.Clear();
            string sql = "SELECT REPETITIONS,EXERCISES,ANSWER2,ANSWER3,ANSWER4 FROM PSSESSIONS WHERE USERID='"
                + ProgramParameters.LoggedUserId + "' AND REPETITIONS>0 ORDER BY STARTTIME";
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    double repetitions = reader.GetInt32(reader.GetOrdinal("REPETITIONS"));
                    int good = reader.GetInt32(reader.GetOrdinal("ANSWER2")) + reader.GetInt32(reader.GetOrdinal("ANSWER3")) + reader.GetInt32(reader.GetOrdinal("ANSWER4"));
                    // Repetitions is a double, so this is not integer division. For example, 8
                    // good answers in 10 repetitions give 80 rather than 0.
                    memoChart.RetentionList.Add((int)Math.Round(good / repetitions * 100));
                    memoChart.EfficiencyList.Add((int)Math.Round(reader.GetInt32(reader.GetOrdinal("EXERCISES")) / repetitions * 100));
                }
            }
            memoChart.Invalidate();
        }
    }
}
