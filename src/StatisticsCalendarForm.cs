/*
 * Shows, in a month calendar, how many spaced-repetition exercises fall due on each day, either
 * for one course or for all courses of the logged-in user, and lists the exercises for a chosen
 * day. Init reads a tree node and calls displayInfo, which either blanks and disables the calendar
 * or fills the year and month pickers and calls initRepetitonTable. initRepetitonTable runs one
 * COUNT query per day from today onward and writes each result into the scheduler control.
 * Changing the month or year picker reloads the counts, but only once blockComboBoxes is false.
 * The Preview button runs the matching row query for the selected day and opens HistoryForm with
 * the results.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using MyApplication;
using System.Data.Common;
using System.Globalization;

namespace MyApplication
{
    /// <summary>
    /// Calendar form whose per-day counts come from database queries, with CourseId choosing
    /// between one course and all of the user's courses.
    /// </summary>
    public class StatisticsCalendarForm : DevExpress.XtraEditors.XtraForm
    {        
        private System.ComponentModel.IContainer components;
        private Scheduler scheduler;
        private Label infoLabel;
         private SimpleButton previewButton;
        private SimpleButton clearLearningProgressButton;
        private SimpleButton searchButton;
        private SimpleButton editButton;
        private SimpleButton removeSelectedButton;
        private SimpleButton deselectAllButton;
        private SimpleButton selectAllButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private SimpleButton todayButton;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit yearComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit monthComboBox;
        private SimpleButton simpleButton1;
        private Panel panel1;

        /// <summary>
        /// Suppresses the picker EditValueChanged handlers while code sets the pickers itself, so a
        /// load does not run twice or run before CourseId is set. It stays true until Init accepts
        /// a node.
        /// </summary>
        private bool blockComboBoxes = true;


        /// <summary>
        /// The pickers stay blocked after construction, so nothing is queried until Init is called
        /// with a usable node.
        /// </summary>
        public StatisticsCalendarForm()
        {
            InitializeComponent();
            blockComboBoxes = true;
        }

        internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
     
        /// <summary>
        /// The form is disabled first and is re-enabled only for a node that is a BaseTreeNode with
        /// BaseId 0 or the Course image index. Any other node leaves the form disabled and the
        /// calendar cleared.
        /// </summary>
        public void Init(System.Windows.Forms.TreeNode treeNode)
        {
            blockComboBoxes = true;                      

            this.Enabled = false;
            BaseTreeNode theNode = treeNode as BaseTreeNode;
            if (theNode == null)
            {
                this.infoLabel.Text = "-";                
                displayInfo(-1);
                return;
            }
            // BaseId 0 selects every course of the logged-in user (CourseId 0 in the queries). A
            // course node selects that single course by its BaseId.
            if (theNode.BaseId == 0 || theNode.SelectedImageIndex == (int)ImageIndexType.Course)
            {
                this.Enabled = true;
                if (theNode.BaseId == 0)
                {
                    this.infoLabel.Text = theNode.Text;
            }
                else
                {
                    this.infoLabel.Text = "COURSE: " + theNode.Text;
                }

                displayInfo(theNode.BaseId);
            }
            else
            {
                this.infoLabel.Text = "-";
                displayInfo(-1);
                return;

            }
            // Unblocked only on the accepted path and only after displayInfo has set the pickers,
            // so those settings do not trigger a second load.
            blockComboBoxes = false;
            
        }

        /// <summary>
        /// Set only by displayInfo for a valid node. A value of 0 means all of the user's courses,
        /// and a positive value means one course.
        /// </summary>
        private int CourseId 
        {
            get;
            set;
        }

        /// <summary>
        /// courseId -1 clears and disables the calendar. Any other value resets the pickers to the
        /// current year and month and loads that month.
        /// </summary>
        private void displayInfo(int courseId)
        {
            if (courseId == -1)
            {   

                // All 31 day slots are zeroed because no month has more, so no stale count
                // survives from a longer month.
                for (int j = 1; j <= 31; j++)
                    scheduler.setRepetitionTable(j, 0);
                scheduler.Refresh();


                scheduler.Enabled = false;
                this.infoLabel.BackColor = Color.FromArgb(245, 245, 245); //light gray
                return;
            }
            else
            {               
                
               scheduler.Enabled = true;
               this.infoLabel.BackColor = Color.FromArgb(160, 202, 2); //olive
              
            }  
            this.CourseId = courseId;
              
            DateTime date2 = DateTime.Now;
            int year = date2.Date.Year;

            // The year list always starts at the current year and holds five entries, Y to Y+4, so
            // index 0 means the current year here and in todayButton_Click.
            yearComboBox.Properties.Items.Clear();
            for (int i = 0; i < 5; i++)
                yearComboBox.Properties.Items.Add((i + year).ToString(CultureInfo.InvariantCulture));
            yearComboBox.SelectedIndex = 0;

            int month = date2.Date.Month;
            // The month list runs January through December, so the zero-based index is the month
            // number minus one.
            monthComboBox.SelectedIndex = month - 1;
                       
            initRepetitonTable(year, month, courseId);
            return;            

        }

        /// <summary>
        /// Rebuilds the counts for the picked month. The year is parsed from the invariant-culture
        /// string stored in the list, and the month is the index plus one.
        /// </summary>
        private void monthComboBox_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (blockComboBoxes == false)
                initRepetitonTable(Convert.ToInt32(yearComboBox.SelectedItem as string, CultureInfo.InvariantCulture),
                    monthComboBox.SelectedIndex + 1, CourseId);
        }

        private void yearComboBox_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (blockComboBoxes == false)
                initRepetitonTable(Convert.ToInt32(yearComboBox.SelectedItem as string, CultureInfo.InvariantCulture),
                    monthComboBox.SelectedIndex + 1, CourseId);
        }


        /// <summary>
        /// Fills the scheduler's day slots for one month. Days before today get 0, today gets
        /// everything due up to the end of today, and each later day gets the exercises due on that
        /// day.
        /// </summary>
        private void initRepetitonTable(int year, int month, int courseId)
        {
            scheduler.CurrentMonth = month;
            scheduler.CurrentYear = year;

            DateTime theFirstDay = new DateTime(year, month, 1);
            int daysInMonth = DateTime.DaysInMonth(year, month);
            DateTime theLastDay = new DateTime(year, month, daysInMonth);

            DateTime dateNow = DateTime.Now.Date;

            // futureMonth is true when today is after the month's last day, meaning the whole
            // displayed month lies before today. Such a month gets all zeros and runs no query.
            Boolean futureMonth = false;
            if (dateNow > theLastDay)
                futureMonth = true;    
            
            // Stays 0 unless today falls inside the displayed month. A value of 0 sends every day
            // of a later month through the per-day branch.
            int currentDayIndex = 0;
            if (!futureMonth && dateNow <= theLastDay && dateNow >= theFirstDay)            
                currentDayIndex = dateNow.Day;
            
          
            DateTime theDay = theFirstDay;

            
            string queryText = "";
            int repetitionCount=0;

            if (!futureMonth)
            {                
                // Example: a 30-day month with today on the 15th leaves days 1 to 14 at 0, then
                // runs one query for day 15 and one for each of days 16 to 30, giving 16 queries.
                for (int i = 1; i <= daysInMonth; i++)
                {
                    if (currentDayIndex > 0)
                    {
                        if (i < currentDayIndex)
                            repetitionCount = 0;
                        // Today's query has no lower bound on NEXTREPETITION, so overdue exercises
                        // are counted on today. The ISOUTSTANDING='1' branch adds outstanding
                        // exercises to every day that is queried.
                        if (i == currentDayIndex)
                        {
                            // A positive courseId filters on that BASEID. Otherwise the filter
                            // covers every base whose USERID is the logged-in user. Dates are
                            // compared as OLE Automation values, with a half-open range ending at
                            // the next midnight.
                            if (courseId > 0)
                                queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId +
                                   "' AND ( " +
                                        "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND  NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                        "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                        " )";
                            else
                                queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')" +
                                   " AND " +
                                        " ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                        "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                        " )";

                            repetitionCount = MemoBase.ExecuteNonQueryAndGetInt(queryText);
                        }
                        // Days after today count only exercises whose NEXTREPETITION falls within
                        // [that day, next day).
                        if (i > currentDayIndex)
                        {
                            if (courseId > 0)
                                queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId +
                                   "' AND ( " +
                                        "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + theDay.Date.ToOADate() +
                                            "' AND NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                        "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                        " )";
                            else
                                queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')" +
                                   " AND " +
                                        " ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + theDay.Date.ToOADate() +
                                            "' AND NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                        "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                        " )";

                            repetitionCount = MemoBase.ExecuteNonQueryAndGetInt(queryText);
                        }
                    }
                    else
                    {
                        // Branch for a month after the current one, where every day uses the same
                        // one-day range query.
                        if (courseId > 0)
                            queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId +
                                "' AND ( " +
                                     "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + theDay.Date.ToOADate() +
                                            "' AND NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                     "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                     " )";
                        else
                            queryText = "SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID IN (SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')" +
                                " AND " +
                                     " ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + theDay.Date.ToOADate() +
                                            "' AND NEXTREPETITION<'" + theDay.AddDays(1).Date.ToOADate() + "') " +
                                     "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                    " )";

                        repetitionCount = MemoBase.ExecuteNonQueryAndGetInt(queryText);
                    }

                    // Day i is 1-based and matches the scheduler slot. theDay advances in step
                    // with i, so each query uses the date of slot i.
                    scheduler.setRepetitionTable(i, repetitionCount);

                    theDay = theDay.AddDays(1);
                }
            }
            else
            {
                for (int i = 1; i <= daysInMonth; i++)                
                    scheduler.setRepetitionTable(i, 0); 
                
            }
            // Refresh redraws the control so the new counts appear.
            scheduler.Refresh();
        }
                

        
        /// <summary>
        /// Jumps to the current month. Changing the picker selection reloads the counts through the
        /// EditValueChanged handlers, and then the scheduler item flagged as today gets the focus.
        /// </summary>
        private void todayButton_Click(object sender, EventArgs e)
        {
            DateTime date2 = DateTime.Now;

            yearComboBox.SelectedIndex = 0;
            
            int month = date2.Date.Month;
            monthComboBox.SelectedIndex = month - 1;

            // Clears any earlier focus first, so only today's item ends up focused.
            scheduler.resetFocused();
            foreach (SchedulerItem si in scheduler.schedulerItems)
                if (si.IsToday)
                {
                    si.IsFocused = true;
                }
            scheduler.Refresh();
        }


        /// <summary>
        /// Lists the exercises behind the selected day's count, using the same filters as
        /// initRepetitonTable, and opens them in a modal HistoryForm.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string queryText = "";
            // getSelectedDay returns -1 when no day is selected. That case is answered with a
            // message, and no query runs.
            int lp = scheduler.getSelectedDay();
            if (lp == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Select day !", "MemoAccelerator");
                return;
            }    

            // Builds the date from the pickers and the selected day number, with the year parsed
            // from the invariant-culture list text.
            DateTime date2 = new DateTime(Convert.ToInt32(yearComboBox.SelectedItem as string, CultureInfo.InvariantCulture),
                monthComboBox.SelectedIndex + 1,
                               lp);

            DateTime theDate = DateTime.Now.Date;

            // Days before today return without any message, matching the zero counts shown for
            // past days.
            if (theDate > date2) 
                return;

            
            if (lp > -1)
            {//preview
                List<HistoryItem> historyItems = new List<HistoryItem>();
                // For today the query has no lower date bound, so overdue exercises are listed,
                // which matches the count shown on today's cell.
                if (theDate == date2)
                {
                    if (CourseId > 0)
                        queryText = "SELECT ID,EXERCISENAME,(SELECT NAME FROM PSBASES WHERE PSBASES.ID=PSEXERCISES.BASEID) AS NAME FROM PSEXERCISES WHERE BASEID='" + CourseId +
                               "' AND ( " +
                                    "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<'" + date2.AddDays(1).Date.ToOADate() + "') " +
                                    "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                    " )";
                    else
                        queryText = "SELECT ID,EXERCISENAME,(SELECT NAME FROM PSBASES WHERE PSBASES.ID=PSEXERCISES.BASEID) AS NAME FROM PSEXERCISES WHERE BASEID IN " +
                            "(SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')" +
                               " AND (" +
                                    "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND  NEXTREPETITION<'" + date2.AddDays(1).Date.ToOADate() + "') " +
                                    "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                    " )";                 
                }
                else
                {
                    if (CourseId > 0)
                        queryText = "SELECT ID,EXERCISENAME,(SELECT NAME FROM PSBASES WHERE PSBASES.ID=PSEXERCISES.BASEID) AS NAME FROM PSEXERCISES WHERE BASEID='" + CourseId +
                               "' AND ( " +
                                    "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + date2.Date.ToOADate() +
                                                "' AND NEXTREPETITION<'" + date2.AddDays(1).Date.ToOADate() + "') " +
                                    "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                    " )";
                    else
                        queryText = "SELECT ID,EXERCISENAME,(SELECT NAME FROM PSBASES WHERE PSBASES.ID=PSEXERCISES.BASEID) AS NAME FROM PSEXERCISES WHERE BASEID IN " +
                            "(SELECT ID FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "')" +
                             " AND " +
                                    " ( (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION>='" + date2.Date.ToOADate() +
                                            "' AND NEXTREPETITION<'" + date2.AddDays(1).Date.ToOADate() + "') " +
                                     "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1')  " +
                                    " )";
                }

                // The reader is disposed once the while loop finishes. Each row's base NAME and
                // EXERCISENAME go into a HistoryItem stamped with the selected date and a trailing
                // 0.
                using (DbDataReader result = MemoBase.GetDataReader(queryText))
                while (result.Read())
                {

                    historyItems.Add(new HistoryItem(
                        result.GetInt32(result.GetOrdinal("ID")),
                        date2,
                        result.GetString(result.GetOrdinal("NAME")),
                        result.GetString(result.GetOrdinal("EXERCISENAME")),
                        0));
                }

                // HistoryForm opens only when at least one row was found. Otherwise a message
                // tells the user there is nothing to repeat.
                if (historyItems.Count > 0)
                {
                    HistoryForm hf = new HistoryForm();
                    hf.InitRepetitionPreview(historyItems);
                    
                    hf.ShowDialog();
                }
                else
                {                    
                    DevExpress.XtraEditors.XtraMessageBox.Show("No exercises to repetition.", "MemoAccelerator");
                }
                
            }

        }
                
        /// <summary>
        /// Disposing the components container also disposes the tooltip controller registered with
        /// it in InitializeComponent.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsCalendarForm));
            this.scheduler = new MyApplication.Scheduler();
            this.infoLabel = new System.Windows.Forms.Label();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.clearLearningProgressButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeSelectedButton = new DevExpress.XtraEditors.SimpleButton();
            this.deselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.todayButton = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.yearComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.monthComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // scheduler
            // 
            this.scheduler.CurrentMonth = 1;
            this.scheduler.CurrentYear = 2009;
            this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduler.Location = new System.Drawing.Point(5, 34);
            this.scheduler.Name = "scheduler";
            this.scheduler.Size = new System.Drawing.Size(799, 333);
            this.scheduler.TabIndex = 0;
            this.scheduler.TabStop = false;
            this.defaultToolTipController.SetToolTip(this.scheduler, "Scheduler showing planned repetitions.");
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(202)))), ((int)(((byte)(2)))));
            this.infoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoLabel.ForeColor = System.Drawing.Color.White;
            this.infoLabel.Location = new System.Drawing.Point(5, 5);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(799, 19);
            this.infoLabel.TabIndex = 85;
            this.infoLabel.Text = "To repetition";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // previewButton
            // 
            this.previewButton.AllowFocus = false;
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.previewButton.Image = global::MyApplication.Properties.Resources.filefind;
            this.previewButton.Location = new System.Drawing.Point(353, 3);
            this.previewButton.LookAndFeel.SkinName = "iMaginary";
            this.previewButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(79, 30);
            this.previewButton.TabIndex = 44;
            this.previewButton.Text = "Preview";
            // 
            // clearLearningProgressButton
            // 
            this.clearLearningProgressButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.clearLearningProgressButton.Image = ((System.Drawing.Image)(resources.GetObject("clearLearningProgressButton.Image")));
            this.clearLearningProgressButton.Location = new System.Drawing.Point(182, 3);
            this.clearLearningProgressButton.LookAndFeel.SkinName = "iMaginary";
            this.clearLearningProgressButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.clearLearningProgressButton.Name = "clearLearningProgressButton";
            this.clearLearningProgressButton.Size = new System.Drawing.Size(151, 30);
            this.clearLearningProgressButton.TabIndex = 43;
            this.clearLearningProgressButton.Text = "Clear learning progress";
            // 
            // searchButton
            // 
            this.searchButton.AllowFocus = false;
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.searchButton.Image = global::MyApplication.Properties.Resources.find;
            this.searchButton.Location = new System.Drawing.Point(514, 3);
            this.searchButton.LookAndFeel.SkinName = "iMaginary";
            this.searchButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(76, 30);
            this.searchButton.TabIndex = 42;
            this.searchButton.Text = "Search";
            // 
            // editButton
            // 
            this.editButton.AllowFocus = false;
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.editButton.Image = global::MyApplication.Properties.Resources.pencil;
            this.editButton.Location = new System.Drawing.Point(438, 3);
            this.editButton.LookAndFeel.SkinName = "iMaginary";
            this.editButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(70, 30);
            this.editButton.TabIndex = 41;
            this.editButton.Text = "Edit";
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.removeSelectedButton.Image = global::MyApplication.Properties.Resources.edit_remove1;
            this.removeSelectedButton.Location = new System.Drawing.Point(95, 3);
            this.removeSelectedButton.LookAndFeel.SkinName = "iMaginary";
            this.removeSelectedButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.Size = new System.Drawing.Size(81, 30);
            this.removeSelectedButton.TabIndex = 40;
            this.removeSelectedButton.Text = "Remove";
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.AllowFocus = false;
            this.deselectAllButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deselectAllButton.Appearance.Options.UseFont = true;
            this.deselectAllButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.deselectAllButton.Location = new System.Drawing.Point(3, 18);
            this.deselectAllButton.LookAndFeel.SkinName = "Blue";
            this.deselectAllButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(60, 19);
            this.deselectAllButton.TabIndex = 36;
            this.deselectAllButton.Text = "deselect all";
            // 
            // selectAllButton
            // 
            this.selectAllButton.AllowFocus = false;
            this.selectAllButton.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.selectAllButton.Appearance.Options.UseFont = true;
            this.selectAllButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.selectAllButton.Location = new System.Drawing.Point(3, -1);
            this.selectAllButton.LookAndFeel.SkinName = "Blue";
            this.selectAllButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(60, 19);
            this.selectAllButton.TabIndex = 35;
            this.selectAllButton.Text = "select all";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl2.Location = new System.Drawing.Point(5, 367);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(799, 45);
            this.xtraTabControl2.TabIndex = 86;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.todayButton);
            this.xtraTabPage3.Controls.Add(this.label2);
            this.xtraTabPage3.Controls.Add(this.label1);
            this.xtraTabPage3.Controls.Add(this.yearComboBox);
            this.xtraTabPage3.Controls.Add(this.monthComboBox);
            this.xtraTabPage3.Controls.Add(this.simpleButton1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(790, 36);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // todayButton
            // 
            this.todayButton.AllowFocus = false;
            this.todayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todayButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.todayButton.Image = global::MyApplication.Properties.Resources.history;
            this.todayButton.Location = new System.Drawing.Point(620, 3);
            this.todayButton.LookAndFeel.SkinName = "iMaginary";
            this.todayButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.todayButton.Name = "todayButton";
            this.todayButton.Size = new System.Drawing.Size(79, 30);
            this.todayButton.TabIndex = 49;
            this.todayButton.Text = "Today";
            this.todayButton.ToolTip = "Go to today\'s date.";
            this.todayButton.Click += new System.EventHandler(this.todayButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(154, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Year";
            this.defaultToolTipController.SetToolTip(this.label2, "Specifies the year which will be displayed in the scheduler.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Month";
            this.defaultToolTipController.SetToolTip(this.label1, "Specifies the month which will be displayed in the scheduler.");
            // 
            // yearComboBox
            // 
            this.yearComboBox.Location = new System.Drawing.Point(189, 10);
            this.yearComboBox.Name = "yearComboBox";
            this.yearComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.yearComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.yearComboBox.Properties.EditValueChanged += new System.EventHandler(this.yearComboBox_Properties_EditValueChanged);
            this.yearComboBox.Size = new System.Drawing.Size(68, 20);
            this.yearComboBox.TabIndex = 46;
            this.yearComboBox.ToolTip = "Specifies the year which will be displayed in the scheduler.";
            // 
            // monthComboBox
            // 
            this.monthComboBox.Location = new System.Drawing.Point(44, 10);
            this.monthComboBox.Name = "monthComboBox";
            this.monthComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.monthComboBox.Properties.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.monthComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.monthComboBox.Properties.EditValueChanged += new System.EventHandler(this.monthComboBox_Properties_EditValueChanged);
            this.monthComboBox.Size = new System.Drawing.Size(104, 20);
            this.monthComboBox.TabIndex = 45;
            this.monthComboBox.ToolTip = "Specifies the month which will be displayed in the scheduler.";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.simpleButton1.Image = global::MyApplication.Properties.Resources.filefind;
            this.simpleButton1.Location = new System.Drawing.Point(705, 3);
            this.simpleButton1.LookAndFeel.SkinName = "iMaginary";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(79, 30);
            this.simpleButton1.TabIndex = 44;
            this.simpleButton1.Text = "Preview";
            this.simpleButton1.ToolTip = "Show exercises for selected date.";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 10);
            this.panel1.TabIndex = 87;
            // 
            // defaultToolTipController
            // 
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // StatisticsCalendarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 417);
            this.Controls.Add(this.scheduler);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "StatisticsCalendarForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.Text = "StatisticsCalendarForm";
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthComboBox.Properties)).EndInit();
            this.ResumeLayout(false);

        }        
        #endregion
    }
}
