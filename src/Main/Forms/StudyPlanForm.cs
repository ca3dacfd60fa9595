/*
 * Shows the logged-in user's courses in a grid, with per-course counts of new, outstanding and due
 * exercises and a progress percentage. From the grid the user can switch a course active or
 * inactive, reorder active courses, edit a course or start a learning session. Init reads one row
 * per course from the database and appends grid rows. Every action that writes to the database
 * then clears the grid, calls Init again, reselects the affected course by ID and refreshes the
 * up/down buttons. Handlers find cells by column position, and the hidden ISACTIVE column holds
 * "1" or "0" as text, which drives the icon, button enabling, session totals and reordering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    public class StudyPlanForm : XtraForm
	{
		/// <summary>
		/// Holds designer components; Dispose releases it only when disposing is true.
		/// </summary>
		private IContainer components = null;
		private PictureBox pictureBox1;
		private DataGridView dataGridView;
		private DataGridViewTextBoxColumn ID;
		private DataGridViewImageColumn Column3;
		/// <summary>
		/// Hidden column holding the activity flag as the string "1" or "0"; code compares it as
		/// text, so it must stay a string.
		/// </summary>
		private DataGridViewTextBoxColumn ISACTIVE;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn EXERCISES;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn Column7;
		private DataGridViewLinkColumn Column4;
		private Panel panel1;
		private Panel panel2;
		private Label label1;
		private SimpleButton goToLearnButton;
        private DropDownButton courseUpButton;
        private DropDownButton courseDownButton;

		// Methods
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the grid, button and form events. The order passed to
		/// Columns.AddRange fixes the cell indexes the handlers use: 0 ID, 1 activity icon, 2
		/// ISACTIVE, 3 name, 4 exercise count, 5 "today / total", 6 outstanding, 7 repetitions, 8
		/// progress, 9 "change" link. The grid's edit mode is EditProgrammatically, so users only
		/// change cells through the click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle style = new DataGridViewCellStyle();
			DataGridViewCellStyle style2 = new DataGridViewCellStyle();
			DataGridViewCellStyle style3 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudyPlanForm));
			this.dataGridView = new DataGridView();
			this.ID = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewImageColumn();
			this.ISACTIVE = new DataGridViewTextBoxColumn();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.EXERCISES = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewLinkColumn();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.label1 = new System.Windows.Forms.Label();
            this.courseDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.courseUpButton = new DevExpress.XtraEditors.DropDownButton();
			this.goToLearnButton = new SimpleButton();
			this.pictureBox1 = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			base.SuspendLayout();
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.BackgroundColor = Color.White;
			this.dataGridView.BorderStyle = BorderStyle.None;
			this.dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			this.dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			style.BackColor = Color.White;
			style.Font = new Font("Tahoma", 8.25f);
			style.ForeColor = Color.Black;
			style.SelectionBackColor = SystemColors.Highlight;
			style.SelectionForeColor = SystemColors.HighlightText;
			style.WrapMode = DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = style;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {this.ID, this.Column3, this.ISACTIVE, this.Column1, this.EXERCISES, this.Column2, this.Column5, this.Column6, this.Column7, this.Column4});
			this.dataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.dataGridView.EnableHeadersVisualStyles = false;
			this.dataGridView.GridColor = Color.DarkGray;
			this.dataGridView.Location = new Point(180, 55);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			style2.BackColor = SystemColors.Control;
			style2.Font = new Font("Tahoma", 8.25f);
			style2.ForeColor = SystemColors.WindowText;
			style2.SelectionBackColor = SystemColors.Highlight;
			style2.SelectionForeColor = SystemColors.HighlightText;
			style2.WrapMode = DataGridViewTriState.True;
			this.dataGridView.RowHeadersDefaultCellStyle = style2;
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			style3.ForeColor = Color.Black;
			style3.SelectionBackColor = Color.WhiteSmoke;
			style3.SelectionForeColor = Color.Black;
			this.dataGridView.RowsDefaultCellStyle = style3;
			this.dataGridView.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
			this.dataGridView.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			this.dataGridView.ScrollBars = ScrollBars.Vertical;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(0x25c, 290);
			this.dataGridView.TabIndex = 12;
			this.dataGridView.CellMouseLeave += new DataGridViewCellEventHandler(this.dataGridView_CellMouseLeave);
			this.dataGridView.RowEnter += new DataGridViewCellEventHandler(this.dataGridView_RowEnter);
			this.dataGridView.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGridView_CellMouseEnter);
			this.dataGridView.CellClick += new DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
			this.dataGridView.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView_CellContentClick_1);
			this.ID.HeaderText = "ID";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			this.ID.Resizable = DataGridViewTriState.False;
			this.ID.Visible = false;
			this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column3.FillWeight = 101.5228f;
			this.Column3.HeaderText = "ACTIVE";
			this.Column3.Name = "Column3";
			this.Column3.Resizable = DataGridViewTriState.False;
			this.Column3.ToolTipText = "Activity in learning process. Click to change it.";
			this.Column3.Width = 50;
			this.ISACTIVE.HeaderText = "ISACTIVE";
			this.ISACTIVE.Name = "ISACTIVE";
			this.ISACTIVE.Resizable = DataGridViewTriState.False;
			this.ISACTIVE.Visible = false;
			this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.Column1.FillWeight = 99.49239f;
			this.Column1.HeaderText = "COURSE";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = DataGridViewTriState.False;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.ToolTipText = "The name of the course.";
			this.EXERCISES.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.EXERCISES.HeaderText = "EXERCISES";
			this.EXERCISES.Name = "EXERCISES";
			this.EXERCISES.Resizable = DataGridViewTriState.False;
			this.EXERCISES.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.EXERCISES.ToolTipText = "The number of all exercises in the course.";
			this.EXERCISES.Width = 60;
			this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column2.FillWeight = 99.49239f;
			this.Column2.HeaderText = "TODAY TO LEARN";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = DataGridViewTriState.False;
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.ToolTipText = "The number of exercises that  should be learned today / The number of all exercises to learn in the course";
			this.Column2.Width = 65;
			this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column5.HeaderText = "TODAY OUTSTANDING EXERCISES";
			this.Column5.Name = "Column5";
			this.Column5.Resizable = DataGridViewTriState.False;
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.ToolTipText = "The number of exercises from previous sessions that  should be learned today";
			this.Column5.Width = 80;
			this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column6.HeaderText = "TODAY REPETITIONS";
			this.Column6.Name = "Column6";
			this.Column6.Resizable = DataGridViewTriState.False;
			this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column6.ToolTipText = "The number of exercises that  should be repeated today.";
			this.Column6.Width = 80;
			this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column7.HeaderText = "PROGRESS";
			this.Column7.Name = "Column7";
			this.Column7.Resizable = DataGridViewTriState.False;
			this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column7.ToolTipText = "Progress in learning the course.";
			this.Column7.Width = 60;
			this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Column4.FillWeight = 99.49239f;
			this.Column4.HeaderText = "";
			this.Column4.LinkBehavior = LinkBehavior.HoverUnderline;
			this.Column4.MinimumWidth = 50;
			this.Column4.Name = "Column4";
			this.Column4.Resizable = DataGridViewTriState.False;
			this.Column4.TrackVisitedState = false;
			this.Column4.Width = 50;
			this.panel1.BackColor = Color.FromArgb(0xff, 0xcb, 8);
			this.panel1.Location = new Point(0x99, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(0x1b4, 2);
			this.panel1.TabIndex = 13;
			this.panel2.BackColor = Color.FromArgb(0xff, 0xcb, 8);
			this.panel2.Location = new Point(170, 0x1a);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(2, 0x136);
			this.panel2.TabIndex = 15;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.White;
			this.label1.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
			this.label1.ForeColor = Color.FromArgb(140, 33, 0x20);
			this.label1.Location = new Point(0x139, 0x16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0xd5, 0x19);
			this.label1.TabIndex = 0x12;
			this.label1.Text = "YOUR STUDY PLAN";
			this.courseDownButton.AllowFocus = false;
			this.courseDownButton.Enabled = false;
            this.courseDownButton.Image = (System.Drawing.Image)resources.GetObject("courseDownButton.Image");
			this.courseDownButton.ImageLocation = ImageLocation.TopCenter;
			this.courseDownButton.Location = new Point(0xd0, 0x19);
			this.courseDownButton.Name = "courseDownButton";
            this.courseDownButton.ShowArrowButton = false;
            this.courseDownButton.Size = new System.Drawing.Size(22, 22);
			this.courseDownButton.TabIndex = 0x2f;
			this.courseDownButton.TabStop = false;
			this.courseDownButton.ToolTip = "Change selected course order in learning process.";
			this.courseDownButton.Click += new EventHandler(this.courseDownButton_Click);
            this.courseUpButton.AllowFocus = false;
			this.courseUpButton.Enabled = false;
            this.courseUpButton.Image = (System.Drawing.Image)resources.GetObject("courseUpButton.Image");
			this.courseUpButton.ImageLocation = ImageLocation.TopCenter;
			this.courseUpButton.Location = new Point(180, 0x19);
			this.courseUpButton.Name = "courseUpButton";
            this.courseUpButton.ShowArrowButton = false;
            this.courseUpButton.Size = new System.Drawing.Size(22, 22);
			this.courseUpButton.TabIndex = 0x2e;
			this.courseUpButton.TabStop = false;
			this.courseUpButton.ToolTip = "Change selected course order in learning process.";
			this.courseUpButton.Click += new EventHandler(this.courseUpButton_Click);
			this.goToLearnButton.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
			this.goToLearnButton.Appearance.Options.UseFont = true;
			this.goToLearnButton.BackgroundImageLayout = ImageLayout.None;
			this.goToLearnButton.Image = Properties.Resources.learn;
			this.goToLearnButton.Location = new Point(13, 0x135);
			this.goToLearnButton.Name = "goToLearnButton";
			this.goToLearnButton.Size = new Size(0x97, 0x37);
			this.goToLearnButton.TabIndex = 0x13;
			this.goToLearnButton.Text = "START";
			this.goToLearnButton.ToolTip = "Start learning.";
			this.goToLearnButton.Click += new EventHandler(this.goToLearnButton_Click);
			this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(110, 0x77);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			base.Appearance.BackColor = Color.White;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x313, 0x178);
			base.Controls.Add(this.courseDownButton);
			base.Controls.Add(this.courseUpButton);
			base.Controls.Add(this.goToLearnButton);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.dataGridView);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.pictureBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.LookAndFeel.SkinName = "iMaginary";
			base.LookAndFeel.UseDefaultLookAndFeel = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "StudyPlanForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Your Study Plan";
			base.Load += new EventHandler(this.StudyPlanForm_Load);
            base.HelpRequested += new HelpEventHandler(this.StudyPlanForm_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Builds the controls but loads no data; the caller must call Init to fill the grid.
		/// </summary>
		public StudyPlanForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Appends one grid row per course of ProgramParameters.LoggedUserId without clearing the
		/// grid first, so every caller clears the rows before calling it again.
		/// </summary>
		internal void Init()
		{
            DateTime today = DateTime.Now;
			// Today's date as an OLE Automation day number in invariant format, so the
			// NEXTREPETITION comparison in the query uses a dot decimal separator whatever the
			// culture.
			string todayString = today.Date.ToOADate().ToString(CultureInfo.InvariantCulture);

			int baseId = 0;
			bool isActive = false;
			string nameOfBase = "";
			int countExercises = 0;
			int countDonePresentations = 0;
			int learnGroup = 0;
			int todayNewExercises = 0;
			int outstandingExercises = 0;			
			double todayDateAsDouble = 0;
			int todayRepetitions = 0;
			int toLearn = 0;
			int learned = 0;
			int toLearnAdjusted = 0;
			int progress = 0;
			
			// Correlated subqueries count, per course: all exercises; presented exercises with
			// repetitions; outstanding ones at stage 0; due repetitions, meaning past presentation
			// at stage above 0 and either scheduled on or before today or flagged outstanding;
			// exercises still to learn, meaning untouched or presented without repetitions; and
			// exercises above stage 4. Ordering by ACTIVE DESC puts all active courses first,
			// which the reorder buttons depend on.
			string query = "SELECT ID,ACTIVE,NAME,"
				+ "( SELECT COUNT(ID)  FROM PSEXERCISES WHERE BASEID=PSBASES.ID) AS COUNTEXERCISES,"
				+ "( SELECT COUNT(ID)  FROM PSEXERCISES WHERE BASEID=PSBASES.ID AND PRESENTATION='1' AND REPETITIONS>'0') AS COUNTDONEPRESENTATIONS,"
				+ "LEARNGROUP,TODAYNEWEXERCISES,TODAYDATE,"
				+ "( SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID=PSBASES.ID AND ISOUTSTANDING='1' AND STAGE='0') AS OUTSTANDINGEXERCIES,"
				+ "(SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID=PSBASES.ID " 
				+ " AND ( "
				+ "(PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='0' AND NEXTREPETITION<>0 AND NEXTREPETITION<='" + todayString + "') " 
				+ "OR (PRESENTATION='0' AND STAGE>0 AND ISOUTSTANDING='1') " 
				+ " ) "
				+ ") AS TODAYREPETITIONS,"
				+ "( SELECT COUNT(ID)"
				+ " FROM PSEXERCISES WHERE BASEID=PSBASES.ID"
				+ " AND ((ISOUTSTANDING='0' AND STAGE='0' AND PRESENTATION='0') OR (PRESENTATION='1' AND REPETITIONS='0') " 
				+ " ) " 
				+ " ) AS TOLEARN ,"
				+ "( SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID=PSBASES.ID AND STAGE>'4') AS LEARNED "
				+ "FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "' ORDER BY ACTIVE DESC,LEARNINGORDER,NAME";
			
			DbDataReader reader = MemoBase.GetDataReader(query);

			while(reader.Read())
			{
				baseId = reader.GetInt32(reader.GetOrdinal("ID"));
				isActive = Convert.ToBoolean(reader.GetInt32(reader.GetOrdinal("ACTIVE")));
				nameOfBase = reader.GetString(reader.GetOrdinal("NAME"));
				countExercises = reader.GetInt32(reader.GetOrdinal("COUNTEXERCISES"));
				countDonePresentations = reader.GetInt32(reader.GetOrdinal("COUNTDONEPRESENTATIONS"));
				learnGroup = reader.GetInt32(reader.GetOrdinal("LEARNGROUP"));
				todayNewExercises = reader.GetInt32(reader.GetOrdinal("TODAYNEWEXERCISES"));
				todayDateAsDouble = reader.GetDouble(reader.GetOrdinal("TODAYDATE"));
				outstandingExercises = reader.GetInt32(reader.GetOrdinal("OUTSTANDINGEXERCIES"));
				todayRepetitions = reader.GetInt32(reader.GetOrdinal("TODAYREPETITIONS"));
				toLearn = reader.GetInt32(reader.GetOrdinal("TOLEARN"));
				learned = reader.GetInt32(reader.GetOrdinal("LEARNED"));

                // New exercises still allowed today is the group size minus those already taken
                // today, floored at zero.
                toLearnAdjusted = learnGroup - todayNewExercises;

                if (toLearnAdjusted < 0) { toLearnAdjusted = 0; }

                // When the stored TODAYDATE is not today, the daily count belongs to an earlier
                // day, so the full group is allowed again.
                if (todayDateAsDouble != System.DateTime.Now.Date.ToOADate())
                {
                    toLearnAdjusted = learnGroup;
                }

                // The allowance never exceeds what is actually left to learn. Example: LEARNGROUP
                // 20, TODAYNEWEXERCISES 5 gives 15, or 20 if TODAYDATE is another day. With
                // TOLEARN 12 either value is capped to 12, shown as "12 / 12".
                if (toLearnAdjusted > toLearn)
                {
                    toLearnAdjusted = toLearn;
                }
                
                // Reset per row so a course with no exercises shows 0 % and never divides by zero.
                progress = 0;
                if (countExercises > 0)
                {
                    // Each exercise counts twice, once for leaving the to-learn set and once for
                    // being learned or presented with repetitions; the double is truncated.
                    // Example: 10 exercises, TOLEARN 4, LEARNED 3, done presentations 2 gives
                    // (10-4+3+2)/20*100 = 55.
                    progress = (int)(((double)(countExercises - toLearn + (learned + countDonePresentations)) / (double)(countExercises * 2)) * 100);
                }

                if (isActive)
                {
                    // The cell order must match the column order set in InitializeComponent; only
                    // the icon differs between active and inactive rows.
                    dataGridView.Rows.Add(new object[] { baseId.ToString(CultureInfo.InvariantCulture), Properties.Resources.learned, Convert.ToInt32(isActive).ToString(CultureInfo.InvariantCulture), 
                            nameOfBase, countExercises.ToString(CultureInfo.InvariantCulture), toLearnAdjusted.ToString(CultureInfo.InvariantCulture) + " / " + toLearn, outstandingExercises.ToString(CultureInfo.InvariantCulture),
                            todayRepetitions.ToString(CultureInfo.InvariantCulture), progress.ToString(CultureInfo.InvariantCulture) + " %", "change" });
                }
                else
                {
                    dataGridView.Rows.Add(new object[] { baseId.ToString(CultureInfo.InvariantCulture), Properties.Resources.noactive, Convert.ToInt32(isActive).ToString(CultureInfo.InvariantCulture), 
                            nameOfBase, countExercises.ToString(CultureInfo.InvariantCulture), toLearnAdjusted.ToString(CultureInfo.InvariantCulture) + " / " + toLearn, outstandingExercises.ToString(CultureInfo.InvariantCulture),
                            todayRepetitions.ToString(CultureInfo.InvariantCulture), progress.ToString(CultureInfo.InvariantCulture) + " %", "change" });
                }

            } //while
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Opens the learning tab only when the active courses have something to do. The total is
		/// the left number of column 5 plus columns 6 and 7 for each row whose ISACTIVE cell is
		/// "1".
		/// </summary>
		private void goToLearnButton_Click(object sender, EventArgs e)
		{
			int numberOfExercisesToLearn = 0;
			string recognizingOrAssociation = "0";
			
			if (dataGridView.Rows.Count > 0)
			{
				foreach (DataGridViewRow S in dataGridView.Rows)
				{
					if (Convert.ToInt32((string) S.Cells[2].Value, CultureInfo.InvariantCulture) == 1)
					{
						recognizingOrAssociation = (string) S.Cells[5].Value;
						// Takes the text before " / ". For "15 / 40", IndexOf("/") is 3, so
						// Substring(0, 2) gives "15". This relies on the exact format Init writes.
						recognizingOrAssociation = recognizingOrAssociation.Substring(0, recognizingOrAssociation.IndexOf("/", System.StringComparison.Ordinal) - 1);
						
						numberOfExercisesToLearn = numberOfExercisesToLearn + Convert.ToInt32(recognizingOrAssociation, CultureInfo.InvariantCulture)
							+ Convert.ToInt32(S.Cells[6].Value, CultureInfo.InvariantCulture) + Convert.ToInt32(S.Cells[7].Value, CultureInfo.InvariantCulture);
					}
				}
			}

			if (numberOfExercisesToLearn == 0)
			{
				XtraMessageBox.Show("There is nothing to learn !", "MemoAccelerator");
				return;
			}

			// The learning form is created once, embedded in the main form's learning tab page and
			// reused on later starts; Init is called each time to reload it.
			if (ProgramParameters.MainFormPointer.learningForm == null)
			{
				ProgramParameters.MainFormPointer.learningForm = new LearningForm();
				ProgramParameters.MainFormPointer.learningForm.TopLevel = false;
				ProgramParameters.MainFormPointer.learningForm.Visible = true;
				ProgramParameters.MainFormPointer.learningTabPage.Controls.Add(ProgramParameters.MainFormPointer.learningForm);
				ProgramParameters.MainFormPointer.learningForm.Dock = DockStyle.Fill;
			}

			ProgramParameters.MainFormPointer.mainTabControl.SelectedTabPage = ProgramParameters.MainFormPointer.learningTabPage;
			ProgramParameters.MainFormPointer.learningForm.Init();
			this.Close();
		}

		private void StudyPlanForm_Load(object sender, EventArgs e)
		{
		}

		private void dataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Column 1 is the clickable activity icon, so only its data cells get the hand cursor;
			// the header row has RowIndex -1.
			if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
			{
				dataGridView.Cursor = Cursors.Hand;
			}
			else
			{
				dataGridView.Cursor = Cursors.Arrow;
			}
		}

		private void dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			dataGridView.Cursor = Cursors.Arrow;
		}

		private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

        private void dataGridView_SelectionChanged(object sender, EventArgs e)
        {
            refreshUpAndDownCourseButtons();
        }

        private void dataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            refreshUpAndDownCourseButtons();
        }

        /// <summary>
        /// Up is enabled when the selected row is not first and is active; down is enabled when the
        /// selected row is not last and the next row is active. Active rows come first, so this
        /// keeps moves inside the active block. With no selection the buttons keep their previous
        /// state.
        /// </summary>
        private void refreshUpAndDownCourseButtons()
        {
            if (dataGridView.SelectedRows.Count == 0)
            {
                return;
            }

            courseDownButton.Enabled = false;
            courseUpButton.Enabled = false;

            if (dataGridView.SelectedRows[0].Index >= 0)
            {
                // button up enabled
                if (
                        (dataGridView.SelectedRows[0].Index > 0) 
                        && ( ((string) dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[2].Value) == "1" ) // active
                   )
                {
                    courseUpButton.Enabled = true;
                }

                // button down enabled
                if (
                        (dataGridView.SelectedRows[0].Index < dataGridView.Rows.Count - 1) 
                        && ( ((string) dataGridView.Rows[dataGridView.SelectedRows[0].Index + 1].Cells[2].Value) == "1" ) // active
                   )
                {
                    courseDownButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Matches the ID cell as text, because Init stores IDs as invariant strings; stops at the
        /// first match.
        /// </summary>
        private void selectRow(int courseId)
        {
            if (courseId < 0)
            {
                return;
            }

            if (dataGridView.Rows.Count == 0)
            {
                return;
            }

            // select given course
            foreach (DataGridViewRow S in dataGridView.Rows)
            {
                if ((string)S.Cells[0].Value == courseId.ToString(CultureInfo.InvariantCulture))
                {
                    S.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Handles clicks on the activity icon (column 1) and the "change" link (column 9), then
        /// refreshes the grid and buttons.
        /// </summary>
        private void dataGridView_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            int selectedCourseId = -1;

            #region --- activity ---
            if ((e.ColumnIndex == 1) && (e.RowIndex >= 0))
            {
                selectedCourseId = Convert.ToInt32(dataGridView.Rows[e.RowIndex].Cells[0].Value, CultureInfo.InvariantCulture);
                
                string query = "";
                // active: learned -> non active: noactive
                if ((string)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value == "1")
                {
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "0";
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.noactive;
                    // A deactivated course gets learning order 0; ordering by ACTIVE DESC still
                    // places it after every active course.
                    query = "UPDATE PSBASES SET ACTIVE='0',LEARNINGORDER='0' WHERE ID='" + dataGridView.Rows[e.RowIndex].Cells[0].Value + "'";
                }
                // not active: noactive -> active: learned
                else
                {
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "1";
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.learned;
                    // A newly activated course takes the user's highest learning order plus one,
                    // so it goes to the end of the active block.
                    query = "UPDATE PSBASES SET ACTIVE='1',LEARNINGORDER="
                        + "(SELECT MAX(LEARNINGORDER)+1 FROM PSBASES WHERE USERID='" + ProgramParameters.LoggedUserId + "') "
                        + "WHERE ID='" + selectedCourseId + "'";
                }
                MemoBase.ExecuteNonQuery(query);

                // The grid is rebuilt from the database so every count reflects the change, and
                // the same course is reselected by ID.
                dataGridView.Rows.Clear();
                Init();
                selectRow(selectedCourseId);
                refreshUpAndDownCourseButtons();
            }
            #endregion

            //	change course
            if ((e.ColumnIndex == 9) && (e.RowIndex >= 0))
            {
                selectedCourseId = Convert.ToInt32(dataGridView.Rows[e.RowIndex].Cells[0].Value, CultureInfo.InvariantCulture);
                BasesTreeView.editBase(selectedCourseId);
                // Sets the main form's reload flag and calls its home tab visibility handler with
                // null arguments after the course is edited.
                ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
                ProgramParameters.MainFormPointer.homeTabPage_VisibleChanged(null, null);

                dataGridView.Rows.Clear();
                Init();
                selectRow(selectedCourseId);
                refreshUpAndDownCourseButtons();
            }

            // Runs for every cell click, including columns that change nothing.
            refreshUpAndDownCourseButtons();
        }

        /// <summary>
        /// Swaps only the ID cells of the selected row and the row below, then has getOrderFromGrid
        /// renumber active rows in grid order, so the two courses trade learning order. The other
        /// cells stay stale until the grid is cleared and reloaded from the database just after.
        /// The button is only enabled when a next active row exists, which keeps the Index + 1
        /// access in range.
        /// </summary>
        private void courseDownButton_Click(object sender, EventArgs e)
        {
            int courseId = Convert.ToInt32(dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value, CultureInfo.InvariantCulture);
            string tmp = (string) dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value;

            dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value = dataGridView.Rows[dataGridView.SelectedRows[0].Index+1].Cells[0].Value;
            dataGridView.Rows[dataGridView.SelectedRows[0].Index+1].Cells[0].Value = tmp;

            getOrderFromGrid(courseId);

            dataGridView.Rows.Clear();
            Init();
            selectRow(courseId);
            refreshUpAndDownCourseButtons();
        }

        /// <summary>
        /// Mirror of the down handler using the row above. The button is only enabled when the
        /// selected row is active and not first.
        /// </summary>
        private void courseUpButton_Click(object sender, EventArgs e)
        {
            int courseId = Convert.ToInt32(dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value, CultureInfo.InvariantCulture);
            string tmp = (string) dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value;

            dataGridView.Rows[dataGridView.SelectedRows[0].Index].Cells[0].Value = dataGridView.Rows[dataGridView.SelectedRows[0].Index-1].Cells[0].Value;
            dataGridView.Rows[dataGridView.SelectedRows[0].Index-1].Cells[0].Value = tmp;

            getOrderFromGrid(courseId);

            dataGridView.Rows.Clear();
            Init();
            selectRow(courseId);
            refreshUpAndDownCourseButtons();
        }

        /// <summary>
        /// Writes LEARNINGORDER 0, 1, 2, … to active rows in their current grid order, one UPDATE
        /// per row; inactive rows are left untouched.
        /// </summary>
        private void getOrderFromGrid(int selectedCourseId)
        {
            string updateQuery = "";

            int learingOrder = 0;
            foreach (DataGridViewRow Drow in dataGridView.Rows)
            {
                if ((string)Drow.Cells[2].Value == "1")
                {
                    updateQuery = "UPDATE PSBASES SET LEARNINGORDER='" + learingOrder + "' WHERE ID='" + (string)Drow.Cells[0].Value + "'";
                    MemoBase.ExecuteNonQuery(updateQuery);
                    learingOrder++;
                }
            }
        }

        /// <summary>
        /// Passes the help key "studyplan" to MyUtilities.showHelp when the user presses F1 on this
        /// form.
        /// </summary>
        private void StudyPlanForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("studyplan");
        }
    }
}
