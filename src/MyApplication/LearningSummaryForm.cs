/*
 * Fills labels with a session's totals and adds one row per mark, best first, with the counts of
 * all answers and of first answers indexed by mark value.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows the counts of a finished learning session: time, answers and marks.
    public partial class LearningSummaryForm : XtraForm
    {

        public LearningSummaryForm()
        {
            InitializeComponent();
        }

        public void Init(TimeSpan sessionTime, int allRepetitions, int answeredExercises, int[] answers, int[] firstAnswers)
        {
            // Casting TotalHours keeps sessions of a day or more from wrapping; for example, 1 day
            // 1 h 3 min 7 s shows as 25:03:07.
            timeValueLabel.Text = string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}", (int)sessionTime.TotalHours, sessionTime.Minutes, sessionTime.Seconds);
            answersValueLabel.Text = allRepetitions.ToString(CultureInfo.InvariantCulture);
            exercisesValueLabel.Text = answeredExercises.ToString(CultureInfo.InvariantCulture);
            marksListView.Items.Clear();
            // The loop runs in reverse so that VERY GOOD comes first.
            for (int i = HistoryForm.markNames.Length - 1; i >= 0; i--)
            {
                ListViewItem item = new ListViewItem(HistoryForm.markNames[i]);
                // A null array, or one shorter than the mark list, shows "0" for the missing
                // marks.
                item.SubItems.Add(answers != null && i < answers.Length ? answers[i].ToString(CultureInfo.InvariantCulture) : "0");
                item.SubItems.Add(firstAnswers != null && i < firstAnswers.Length ? firstAnswers[i].ToString(CultureInfo.InvariantCulture) : "0");
                marksListView.Items.Add(item);
            }
        }
    }
}
