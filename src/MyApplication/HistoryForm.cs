/*
 * Fills one list view from HistoryItem records in one of two modes. Session history shows the time
 * of day and the mark name; the repetition preview shows only the date and hides the mark column.
 * Each row keeps its exercise id in Tag, so Preview can open the selected exercise through
 * ManagerForm.showExercise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Lists exercises: the answers of the learning session (Init) or the repetitions of a day (InitRepetitionPreview).
    public partial class HistoryForm : XtraForm
    {
        /// <summary>
        /// The index is the mark value 0 to 4; LearningSummaryForm uses the same names.
        /// </summary>
        internal static readonly string[] markNames = { "VERY BAD", "BAD", "AVERAGE", "GOOD", "VERY GOOD" };

        public HistoryForm()
        {
            InitializeComponent();
        }

        internal void Init(List<HistoryItem> historyItems)
        {
            Text = "History";
            fillList(historyItems, true);
        }

        internal void InitRepetitionPreview(List<HistoryItem> historyItems)
        {
            Text = "Repetitions";
            fillList(historyItems, false);
        }

        private void fillList(List<HistoryItem> historyItems, bool withMarks)
        {
            // A width of 0 hides the mark column in repetition mode.
            markColumnHeader.Width = withMarks ? 80 : 0;
            historyListView.Items.Clear();
            foreach (HistoryItem historyItem in historyItems)
            {
                string time = withMarks ? historyItem.ExerciseTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture) : historyItem.ExerciseTime.ToShortDateString();
                ListViewItem item = new ListViewItem(time);
                item.SubItems.Add(historyItem.CourseName);
                item.SubItems.Add(historyItem.ExerciseName);
                // Marks outside 0 to 4, such as -1, show an empty cell.
                item.SubItems.Add(withMarks && historyItem.Mark >= 0 && historyItem.Mark < markNames.Length ? markNames[historyItem.Mark] : "");
                item.Tag = historyItem.ExerciseId;
                historyListView.Items.Add(item);
            }
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            if (historyListView.SelectedItems.Count == 0)
            {
                XtraMessageBox.Show("You have to select the exercise", "MemoAccelerator");
                return;
            }
            // Tag holds the boxed exercise id of the first selected row.
            ManagerForm.showExercise((int)historyListView.SelectedItems[0].Tag);
        }
    }
}
