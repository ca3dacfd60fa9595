/*
 * Lists every session of the logged user, newest first. Each row shows the start time, the
 * duration and the per-session counts, and infoLabel shows the number of rows.
 */
using System;
using System.Data.Common;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Statistics tab page: lists the logged user's learning sessions that PSSESSIONS holds.
    public partial class StatisticsSessionForm : XtraForm
    {
        public StatisticsSessionForm()
        {
            InitializeComponent();
        }

        public void Init()
        {
            sessionsListView.Items.Clear();
            string sql = "SELECT STARTTIME,DURATION,REPETITIONS,EXERCISES,ANSWER0,ANSWER1,ANSWER2,ANSWER3,ANSWER4 FROM PSSESSIONS WHERE USERID='"
                + ProgramParameters.LoggedUserId + "' ORDER BY STARTTIME DESC";
            using (DbDataReader reader = MemoBase.GetDataReader(sql))
            {
                while (reader.Read())
                {
                    // STARTTIME is stored as an OLE Automation date held in a double.
                    DateTime start = DateTime.FromOADate(reader.GetDouble(reader.GetOrdinal("STARTTIME")));
                    TimeSpan duration = TimeSpan.FromSeconds(reader.GetInt32(reader.GetOrdinal("DURATION")));
                    ListViewItem item = new ListViewItem(start.ToString("g", CultureInfo.CurrentCulture));
                    // Hours come from TotalHours, so they do not wrap at a day. For example, 3725
                    // seconds gives 01:02:05, and 93900 seconds gives 26:05:00.
                    item.SubItems.Add(string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}", (int)duration.TotalHours, duration.Minutes, duration.Seconds));
                    // This array fixes the order of the remaining subitems: repetitions, then
                    // exercises, then the answer counts from ANSWER4 down to ANSWER0.
                    string[] columns = { "REPETITIONS", "EXERCISES", "ANSWER4", "ANSWER3", "ANSWER2", "ANSWER1", "ANSWER0" };
                    foreach (string column in columns)
                    {
                        item.SubItems.Add(reader.GetInt32(reader.GetOrdinal(column)).ToString(CultureInfo.InvariantCulture));
                    }
                    sessionsListView.Items.Add(item);
                }
            }
            infoLabel.Text = "Learning sessions: " + sessionsListView.Items.Count.ToString(CultureInfo.InvariantCulture);
        }
    }
}
