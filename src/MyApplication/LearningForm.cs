/*
 * Runs one learning session inside a borderless form. Exercises are drawn into a scrollable
 * workspace, and each goes through a query phase and then an answer phase, where a 0–4 mark is
 * taken from five grouped check buttons or from the keyboard and saved through LearningClass.
 * Control runs from Init to getNextExercise and showExerciseCompletely, then loops through
 * answerNextButton_Click, the skip and mark-as-learned handlers or ProcessDialogKey, until
 * getNextExercise yields null and noMoreToLearn closes the session. The handlers share queryMode,
 * repetitionMode, newExercisesMode and currentExerciseLearningClass, and they change the main
 * form's title, menus and status-bar labels through ProgramParameters.MainFormPointer.
 */
using System;

using System.Windows.Forms;

using System.Collections.Generic;


namespace MyApplication {
    public partial class LearningForm : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Answers given in this session, newest first: answerNextButton_Click inserts at index 0
        /// and historyButton_Click passes the list to HistoryForm. Init clears it, so history never
        /// carries over between sessions.
        /// </summary>
        private List<HistoryItem> historyList = new List<HistoryItem>();

        #region Kod tworzony przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Only builds the designer layout. Session state such as the modes, the start time and the
        /// first exercise is set up separately by Init.
        /// </summary>
        public LearningForm() {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Stops only after a Yes confirmation. noMoreToLearn then saves the session and shows the
        /// summary, if any repetitions were counted, and returns the main form to its managing tab.
        /// </summary>
        private void stopLearningButton_Click(object sender, EventArgs e) {

            if(DevExpress.XtraEditors.XtraMessageBox.Show("Do you really want to stop learning process ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                noMoreToLearn ();
            
            }
        }


        /// <summary>
        /// Switches between a compact layout and a framed layout. If the table is narrower than 663
        /// or lower than 563 pixels, the logo is hidden and the 63-pixel border rows and columns
        /// collapse to zero. In both cases the workspace panel is one pixel smaller than the table
        /// and capped at 600×500. Example: a table of 700×400 is compact because 400 &lt; 563, so
        /// the panel becomes 600 wide (699 capped) and 399 high.
        /// </summary>
        private void mainTableLayoutPanel_Resize(object sender, EventArgs e) {
            int mainTableLayoutPanelWidth = this.mainTableLayoutPanel.Width;
            int mainTableLayoutPanelHeight = this.mainTableLayoutPanel.Height;
            int width, height;

            // Either dimension alone is enough to choose the compact layout.
            if(mainTableLayoutPanelWidth < 663 || mainTableLayoutPanelHeight < 563) {

                this.logoPictureBox.Visible = false;

                this.mainTableLayoutPanel.ColumnStyles[0].Width = 0;

                this.mainTableLayoutPanel.ColumnStyles[2].Width = 0;

                this.mainTableLayoutPanel.RowStyles[0].Height = 0;
                this.mainTableLayoutPanel.RowStyles[2].Height = 0;

                width = this.mainTableLayoutPanel.Width - 1;
                height = this.mainTableLayoutPanel.Height - 1;

                // These caps match the MaximumSize the designer gives the scrollable control
                // inside the panel.
                if(width > 600) {
                    width = 600;
                }

                if(height > 500) {
                    height = 500;
                }
                
                this.workSpacePanel.Width = width;
                this.workSpacePanel.Height = height;
                
            }else {
                // Restores the framed layout: borders come back and the logo in cell (0,0) is
                // shown again.
                this.logoPictureBox.Visible = true;

                this.mainTableLayoutPanel.ColumnStyles[0].Width = 63F;

                this.mainTableLayoutPanel.ColumnStyles[2].Width = 63F;

                this.mainTableLayoutPanel.RowStyles[0].Height = 63F;
                this.mainTableLayoutPanel.RowStyles[2].Height = 63F;

                width = mainTableLayoutPanelWidth - 1;
                height = mainTableLayoutPanelHeight - 1;

                if(width > 600) {
                    width = 600;
                }

                if(height > 500) {
                    height = 500;
                }
                
                this.workSpacePanel.Width = width;
                this.workSpacePanel.Height = height;
            }
        }

        /// <summary>
        /// Maps a mark of 0 (very bad) to 4 (very good) onto markButton1 to markButton5. Any other
        /// value, such as -1, changes nothing. The designer gives all five buttons GroupIndex 0, so
        /// checking one clears the others.
        /// </summary>
        private void setMark(int mark) {
            switch(mark) {
                case 0:
                    this.markButton1.Checked = true;

                    break;
                case 1:
                    this.markButton2.Checked = true;

                    break;
                case 2:
                    this.markButton3.Checked = true;

                    break;
                case 3:
                    this.markButton4.Checked = true;

                    break;
                case 4:
                    this.markButton5.Checked = true;

                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Returns the index of the checked mark button, or -1 when none is checked. The checks run
        /// from button 1 to button 5, so a later checked button would win.
        /// </summary>
        private int getMark() {
            int mark = -1; // Indicates no mark

            if(this.markButton1.Checked) {
                mark = 0;
            }

            if(this.markButton2.Checked) {
                mark = 1;
            }

            if(this.markButton3.Checked) {
                mark = 2;
            }

            if(this.markButton4.Checked) {
                mark = 3;
            }

            if(this.markButton5.Checked) {
                mark = 4;
            }

            return mark;
        }

        /// <summary>
        /// Starts a session, and the order matters. Key preview moves from the main form to this
        /// form so that ProcessDialogKey gets the keys. Loading a course or restoring a backup is
        /// disabled while learning. The clock and history are reset, LearningClass is initialised,
        /// and then the first exercise is requested.
        /// </summary>
        internal void Init() {

            ProgramParameters.MainFormPointer.KeyPreview = false;
            this.KeyPreview = true;

            ProgramParameters.MainFormPointer.loadCourseToolStripMenuItem.Enabled = false;
            ProgramParameters.MainFormPointer.restoreFromBackupToolStripMenuItem.Enabled = false;

            ProgramParameters.playElementsAutomatically.Clear();

            this.startTime = DateTime.Now;

            this.historyList.Clear();

            LearningClass.Init();

            this.repetitionMode = false;
            this.newExercisesMode = false;
            // A session starts with neither mode set, so the first getNextExercise call runs the
            // one-time repetition set-up.
            this.queryMode = true; // First query and then answer

            this.cleanExerciseFromWorkSpace();

            this.currentExerciseLearningClass = getNextExercise();
            // No repetitions and no new exercises at all: the session ends at once, before
            // anything is drawn.
            if(this.currentExerciseLearningClass == null) {

                noMoreToLearn();

            }

            if(this.currentExerciseLearningClass != null) {

                showExerciseCompletely(this.currentExerciseLearningClass);

            }

            // Fires focusTimer once so that focus moves into the first workspace element after the
            // form has been shown.
            this.focusTimer.Enabled = true;

            showLearningFormBottomInformation();




        }

        /// <summary>
        /// Shows the current exercise for the present phase. It first stops any automatic playback
        /// left from earlier. In query mode it reloads the exercise from the database in query
        /// mode. In answer mode it does not reload: it switches the elements already shown to
        /// answer mode, preselects the mark computed from the user's answers, and plays the
        /// answer-mode media. Callers set queryMode before calling it.
        /// </summary>
        private void showExerciseCompletely(ExerciseLearningClass exerciseLearningClass) {
            ProgramParameters.playElementsAutomatically.Clear();
            if(ProgramParameters.myPlayer.CurrentPlayElement != null) {
                ProgramParameters.myPlayer.CurrentPlayElement.StopMe();
            }

            // Without a current exercise, the answer and mark controls are hidden or disabled, so
            // no handler can act on a null exercise.
            if(this.currentExerciseLearningClass == null) { // E. g. if learning is already stopped

                this.markButtonsPanel.Visible = false;
                this.answerNextButton.Visible = false;

                this.skipButton.Enabled = false;
                this.lastAnswerButton.Enabled = false;
                this.markAsLearnedButton.Enabled = false;

                return;
            }

            ProgramParameters.MainFormPointer.Text = "Current exercise: " + exerciseLearningClass.Name;

            if(queryMode == true) {
                this.markButtonsPanel.Visible = false;
                this.answerNextButton.Visible = true;

                this.skipButton.Enabled = false;
                this.lastAnswerButton.Enabled = false;
                this.markAsLearnedButton.Enabled = false;

                // Presentations have no answer to check, so the same button advances directly (see
                // answerNextButton_Click).
                if(!exerciseLearningClass.IsPresentation) {
                    this.answerNextButton.Image = global::MyApplication.Properties.Resources.showanswer;
                    this.answerNextButton.Text = "ANSWER";
                    this.answerNextButton.ToolTip = "Check my answer and show the correct one.";
                } else {
                    this.answerNextButton.Image = global::MyApplication.Properties.Resources.nextexercise;
                    this.answerNextButton.Text = "NEXT";
                    this.answerNextButton.ToolTip = "Go to learn the next exercise.";
                }
                

                this.showExercise(exerciseLearningClass.Id, CurrentMode.QueryMode);

                // Clears the progress and next-repetition labels, which only make sense once a
                // mark is chosen in answer mode.
                ProgramParameters.MainFormPointer.toolStripLabel5.Text = "";
                ProgramParameters.MainFormPointer.toolStripLabel6.Text = "";
                ProgramParameters.MainFormPointer.toolStripLabel7.Text = "";
                ProgramParameters.MainFormPointer.toolStripLabel8.Text = "";
            }

            if(queryMode == false) {

                this.markButtonsPanel.Visible = true;
                this.answerNextButton.Visible = true;

                this.skipButton.Enabled = true;
                this.lastAnswerButton.Enabled = true;
                this.markAsLearnedButton.Enabled = true;

                this.answerNextButton.Image = global::MyApplication.Properties.Resources.nextexercise;
                this.answerNextButton.Text = "NEXT";
                this.answerNextButton.ToolTip = "Go to learn the next exercise.";

                this.activateModeForAllElements(CurrentMode.AnswerMode);
                // The automatic assessment only preselects a mark; the user can still change it
                // with the buttons or keys before pressing NEXT.
                this.setMark(getMarkFromWorkSpace());

                ProgramParameters.playElementsAutomatically.readPlayElementsFromWorkSpace(this.workSpaceScrollableControl, CurrentMode.AnswerMode);

                ProgramParameters.playElementsAutomatically.play();
            }
        }

        /// <summary>
        /// Derives a suggested mark from the workspace. Only elements whose type number is 2 to 7
        /// are counted, split into correct and wrong answers. The mark is the share of correct
        /// answers scaled to 0–4 and rounded. Example: 3 correct and 1 wrong gives 3/4·4 = 3
        /// (GOOD); 1 correct and 2 wrong gives 1.33, which rounds to 1 (BAD). With no counted
        /// elements the mark stays 4.
        /// </summary>
        private int getMarkFromWorkSpace() {
            int mark = 4; // Very good
            int isOk = 0;
            int isFalse = 0;
            int sum = 0;
            double relacja = 0;
            Ichangable selectableObject = null;
            int typNumer;

            foreach(Control control in this.workSpaceScrollableControl.Controls) {
                selectableObject = control as Ichangable;
                if(selectableObject != null) {
                        typNumer = selectableObject.getTypeNumer();
                        if(typNumer >= 2 && typNumer <= 7) { // Those are exercises elements
                            if(selectableObject.answerIsWrong()) {
                                isFalse++;
                           }else {
                                isOk++;
                            }
                        }


                        sum = isOk + isFalse;

                        if(sum > 0) {
                            relacja = ((double)isOk) / ((double)sum);
                            relacja = relacja * 4;
                            // Math.Round rounds halves to even by default: 1 correct of 8 gives
                            // 0.5, which becomes 0, and 3 of 8 gives 1.5, which becomes 2.
                            relacja = Math.Round(relacja);
                            mark = (int)relacja;
                        }
                }//endif
            }//endforeach

            return mark;

        }

        /// <summary>
        /// Rebuilds the workspace for one exercise. It clears the old controls, sets the background
        /// from the exercise's BACKGROUNDCOLOR value read as an ARGB integer, and lets
        /// DisplayExerciseClass create the element controls. Each control is then put into query
        /// mode and the play elements for the requested mode are queued and played.
        /// </summary>
        private void showExercise(int exerciseId, CurrentMode exerciseCurrentMode) {
            this.cleanExerciseFromWorkSpace();

            this.workSpaceScrollableControl.BackColor = System.Drawing.Color.FromArgb(MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSEXERCISES WHERE ID='" + exerciseId + "'"));

            DisplayExerciseClass.displayExercise(this.workSpaceScrollableControl, exerciseId, exerciseCurrentMode, null, null);

            Ichangable selectableObject = null;

            // Every control is cast and used without a null check, so this loop expects
            // DisplayExerciseClass to add only Ichangable controls.
            foreach(Control control in this.workSpaceScrollableControl.Controls) {
                selectableObject = control as Ichangable;
                selectableObject.setQueryMode();
            }

            ProgramParameters.playElementsAutomatically.readPlayElementsFromWorkSpace(this.workSpaceScrollableControl, exerciseCurrentMode);

            ProgramParameters.playElementsAutomatically.play();
        }

        private void cleanExerciseFromWorkSpace() {

            DisplayExerciseClass.cleanExerciseFromWorkSpace(this.workSpaceScrollableControl);

        }


        /// <summary>
        /// Handler for the SKIP button. It acts only in answer mode, where the button is enabled,
        /// and only after confirmation. After LearningClass records the skip, the session moves on
        /// to the next exercise or ends.
        /// </summary>
        private void dropDownButton1_Click(object sender, EventArgs e) {
            if(DevExpress.XtraEditors.XtraMessageBox.Show("Do you really want to skip current exercise in this learning session ?", "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                if(this.queryMode == false) {

                    LearningClass.skipExercise(repetitionMode, this.currentExerciseLearningClass);

                    if(this.getNextExercise() == null) {
                        noMoreToLearn();

                    } else {
                        this.queryMode = true; // First query and then answer
                        showExerciseCompletely(this.currentExerciseLearningClass);
                        showLearningFormBottomInformation();
                    }
                }
            }
        }


        /// <summary>
        /// Mark changes alter the forecast progress and next repetition date, so the status bar is
        /// rebuilt. The other mark buttons' CheckedChanged handlers do the same.
        /// </summary>
        private void markButton1_CheckedChanged(object sender, EventArgs e) {
            showLearningFormBottomInformation();
        }

        /// <summary>
        /// Opens the editor for the current exercise. If it was edited, the exercise is redrawn for
        /// the present phase: in answer mode it is reloaded in AnswerMode and then re-marked by
        /// showExerciseCompletely, while in query mode showExerciseCompletely reloads it by itself.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e) {
            BaseExerciseInfo summary = null;
            int exerciseId = 0;

            if(this.currentExerciseLearningClass != null) {

                exerciseId = this.currentExerciseLearningClass.Id;

                summary = MainForm.editExercise(exerciseId);
                

                if(summary.WasEdited) {
                    if(this.queryMode == false) {

                        this.showExercise(this.currentExerciseLearningClass.Id, CurrentMode.AnswerMode);

                    }
                    this.showExerciseCompletely(this.currentExerciseLearningClass);
                }
            }
        }


        /// <summary>
        /// Picks the next exercise: repetitions first, then new exercises. The result is stored in
        /// currentExerciseLearningClass as well as returned, and queryMode is reset to true as a
        /// side effect. A null result means nothing is left in either phase.
        /// </summary>
        private ExerciseLearningClass getNextExercise() {
            this.queryMode = true; // First query and then answer

            // First call of a session only: it prepares the repetition list and enters repetition
            // mode. If that yields nothing, control falls into the repetition branch below, which
            // moves the session on to new exercises.
            if(this.repetitionMode == false && this.newExercisesMode == false) {

                LearningClass.InitRepetitions(); // Call this function only once
                this.currentExerciseLearningClass = LearningClass.getNextRepetition();
                this.repetitionMode = true;

                if(this.currentExerciseLearningClass != null) {
                    return this.currentExerciseLearningClass;
                }

            }

            if(this.repetitionMode == true) {
                this.currentExerciseLearningClass = LearningClass.getNextRepetition();
                if(this.currentExerciseLearningClass != null) {
                    return this.currentExerciseLearningClass;
                } else {

                    // Switching phases is one-way: once newExercisesMode is set, later calls go
                    // straight to the else branch.
                    this.repetitionMode = false;
                    this.newExercisesMode = true;

                    LearningClass.InitNewExercises();
                    this.currentExerciseLearningClass = LearningClass.getNextNewExercise();
                    return this.currentExerciseLearningClass;
                }
            } else {
                this.currentExerciseLearningClass = LearningClass.getNextNewExercise();
                return this.currentExerciseLearningClass;
            }
        }

        /// <summary>
        /// Ends the session. It clears the status bar and measures the elapsed time from startTime.
        /// It stops playback. The session is saved and the summary dialog shown only when at least
        /// one repetition was counted. It then returns keyboard preview, menus, title and tab
        /// selection to the main form.
        /// </summary>
        private void noMoreToLearn() {

            this.disableBottomInformation();

            this.deltaTime = DateTime.Now;

            TimeSpan delta = this.deltaTime.Subtract(this.startTime);

            ProgramParameters.playElementsAutomatically.Clear();
            if(ProgramParameters.myPlayer.CurrentPlayElement != null) {
                ProgramParameters.myPlayer.CurrentPlayElement.StopMe();
            }

            if(LearningClass.allRepetitions > 0) {
                LearningClass.SaveSession(this.startTime, delta);
                LearningSummaryForm learningSummaryForm = new LearningSummaryForm();
                learningSummaryForm.Init(delta, LearningClass.allRepetitions, LearningClass.answeredIdList.Count, LearningClass.answers, LearningClass.firstanswers);
                learningSummaryForm.ShowDialog();
            }

            ProgramParameters.MainFormPointer.loadCourseToolStripMenuItem.Enabled = true;
            ProgramParameters.MainFormPointer.restoreFromBackupToolStripMenuItem.Enabled = true;

            base.KeyPreview = false;

            ProgramParameters.MainFormPointer.Text = ProgramInfo.getName() + " [" + ProgramParameters.LoggedUserName + "]";

            // In trial mode the title also shows the trial period counter against the fixed 14-day
            // limit.
            if(UserSecureClass.isTrial()) {
                ProgramParameters.MainFormPointer.Text = ProgramParameters.MainFormPointer.Text + " TRIAL VERSION ( " + UserSecureClass.TrialPeriod + " from 14 days )";
            }

            ProgramParameters.MainFormPointer.KeyPreview = true;

            ProgramParameters.MainFormPointer.mainTabControl.SelectedTabPage = ProgramParameters.MainFormPointer.tabpageManaging;

            ProgramParameters.MainFormPointer.coursesIndexTabControl.SelectedTabPage = ProgramParameters.MainFormPointer.coursesTabPage;
            ProgramParameters.MainFormPointer.coursesTreeView.Focus();
        }

        /// <summary>
        /// Two-step action of the ANSWER/NEXT button. In query mode a normal exercise flips to
        /// answer mode, while a presentation is saved and the session advances at once. In answer
        /// mode a mark is required; it is saved, recorded at the top of the history, and the
        /// session advances. ProcessDialogKey also calls this with null arguments, which are not
        /// used.
        /// </summary>
        private void answerNextButton_Click(object sender, EventArgs e) {
            int mark = -1;

            if(this.currentExerciseLearningClass == null) { // E. g. if learning is already stopped
                return;
            }

            if(queryMode == true) {

                if(!this.currentExerciseLearningClass.IsPresentation) {

                    queryMode = false;
                    this.showExerciseCompletely(this.currentExerciseLearningClass);
                    showLearningFormBottomInformation();

                }else {

                    LearningClass.SavePresentation(repetitionMode, this.currentExerciseLearningClass);

                    if(this.getNextExercise() == null) {
                        noMoreToLearn();

                    } else {
                        this.showExerciseCompletely(this.currentExerciseLearningClass);
                        showLearningFormBottomInformation();
                    }
                }

                // Returns so that the answer-mode block below does not run in the same click after
                // queryMode has just been set to false.
                return;
            }

            if(queryMode == false) {

                showLearningFormBottomInformation();

                mark = this.getMark();

                // -1 from getMark means no button is checked, so nothing is saved until the user
                // picks a mark.
                if(mark < 0) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Check mark !", "MemoAccelerator");
                    
                    return;
                }


                LearningClass.SaveExercise(repetitionMode, this.currentExerciseLearningClass, mark);
                
                string courseName = "";

                // The course name shown and recorded in history is the first entry of coursesList,
                // or empty when the list is empty.
                if(LearningClass.coursesList.Count > 0) {
                    courseName = LearningClass.coursesList[0].Name;
                }

                ProgramParameters.MainFormPointer.toolStripLabel1.Text = "Repetitions | Course:";
                ProgramParameters.MainFormPointer.toolStripLabel2.Text = courseName + " ";

                DateTime timeOfAnswer = DateTime.Now;

                this.historyList.Insert(0, new HistoryItem(this.currentExerciseLearningClass.Id, timeOfAnswer, courseName, this.currentExerciseLearningClass.Name, mark));

                if(this.getNextExercise() == null) { // Get next repetition

                    noMoreToLearn();

                } else {
                    this.queryMode = true; // First query and then answer
                    this.showExerciseCompletely(this.currentExerciseLearningClass);
                    showLearningFormBottomInformation();
                }
            }
        }

        /// <summary>
        /// Session start set by Init; noMoreToLearn subtracts it from deltaTime to get the duration
        /// it saves and reports.
        /// </summary>
        private DateTime startTime;
        private DateTime deltaTime;

        private void markButton1_KeyPress(object sender, KeyPressEventArgs e) {

        }




        /// <summary>
        /// repetitionMode and newExercisesMode track the phase in getNextExercise: both false
        /// before the first call, then repetitions, then new exercises.
        /// </summary>
        private bool repetitionMode;
        private bool newExercisesMode;
        /// <summary>
        /// True while the user answers the query and false while the correct answer and mark
        /// buttons are shown. Many handlers act only in one of these states.
        /// </summary>
        private bool queryMode;

        /// <summary>
        /// The exercise on screen. It is null once getNextExercise finds nothing, and handlers test
        /// for null before using it.
        /// </summary>
        private ExerciseLearningClass currentExerciseLearningClass;

        private void LearningForm_KeyPress(object sender, KeyPressEventArgs e) {


        }

        private void LearningForm_KeyUp(object sender, KeyEventArgs e) {


        }

        private void LearningForm_KeyDown(object sender, KeyEventArgs e) {

        }


        /// <summary>
        /// Keyboard control of the session. A key counts as handled when wasPress is true: the
        /// status bar is refreshed and true is returned, so the base form does not process the key.
        /// Enter is always swallowed, and Space is swallowed in query mode. Unhandled keys go to
        /// the base implementation.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) {

            bool wasPress = false;

            if(keyData == Keys.Enter) {
                wasPress = true;
            }

            if(this.queryMode == true) {

                // In query mode Tab and Shift+Tab move forward and backward through the workspace
                // elements. When changeFocus returns true, focus goes to the answer button.
                if(keyData == (Keys.Shift | Keys.Tab)) {
                    if(DisplayExerciseClass.changeFocus(this.workSpaceScrollableControl, false)) {
                        this.answerNextButton.Focus();
                    }
                    wasPress = true;
                }
                if(keyData == Keys.Tab) {
                    if(DisplayExerciseClass.changeFocus(this.workSpaceScrollableControl, true)) {
                        this.answerNextButton.Focus();
                    }
                    wasPress = true;
                }

                // Ctrl+Enter does the same as clicking ANSWER/NEXT and keeps focus on that button.
                if(keyData == (Keys.Control | Keys.Enter)) {
                    this.answerNextButton_Click(null, null);
                    this.answerNextButton.Focus();
                    wasPress = true;
                }


                if(keyData == Keys.Space) {
                    wasPress = true;
                }

            } else {


                // In answer mode Tab only parks focus on the answer button, since the elements are
                // not edited then.
                if(keyData == (Keys.Shift | Keys.Tab)) {
                    this.answerNextButton.Focus();
                    wasPress = true;
                }
                if(keyData == Keys.Tab) {
                    this.answerNextButton.Focus();
                    wasPress = true;
                }

                if(keyData == Keys.Space) {
                    this.answerNextButton_Click(null, null);
                    wasPress = true;
                }


                // Read before the digit keys are handled, so Up and Down step from the mark as it
                // was when the key arrived.
                int mark = this.getMark();

                if(keyData == Keys.D1) {
                    this.setMark(0);
                    wasPress = true;
                }
                if(keyData == Keys.D2) {
                    this.setMark(1);
                    wasPress = true;
                }
                if(keyData == Keys.D3) {
                    this.setMark(2);
                    wasPress = true;
                }
                if(keyData == Keys.D4) {
                    this.setMark(3);
                    wasPress = true;
                }
                if(keyData == Keys.D5) {
                    this.setMark(4);
                    wasPress = true;
                }

                // Down lowers the mark and Up raises it within 0–4. Example: mark 3 with Up gives
                // 4, and mark 4 with Up stays 4. With no mark (-1), Down does nothing and Up
                // selects 0.
                if(keyData == Keys.Down) {
                    if(mark > 0) {
                        this.setMark(mark - 1);
                    }
                    wasPress = true;
                }
                if(keyData == Keys.Up) {
                    if(mark < 4) {
                        this.setMark(mark + 1);
                    }
                    wasPress = true;
                }
            }


            if(wasPress) {
                showLearningFormBottomInformation();
            }

            if(!wasPress) {
                wasPress = base.ProcessDialogKey(keyData);
            }

            return wasPress;

        }

        /// <summary>
        /// Runs once per session start because it disables itself first. The designer sets no
        /// interval, so the Windows Forms default applies. It moves focus to the first workspace
        /// element, or to the answer button when changeFocus returns true.
        /// </summary>
        private void focusTimer_Tick(object sender, EventArgs e) {
            this.focusTimer.Enabled = false;
            if(DisplayExerciseClass.changeFocus(this.workSpaceScrollableControl, true)) {
                this.answerNextButton.Focus();
            }
        }

        private void lastAnswerButton_Click(object sender, EventArgs e) {
        
        }

        /// <summary>
        /// Holding the SHOW MY ANSWER button puts the elements back into query mode, so the user
        /// sees their own input instead of the correct answer. Releasing the button in MouseUp
        /// switches them back to answer mode.
        /// </summary>
        private void lastAnswerButton_MouseDown(object sender, MouseEventArgs e) {
            if(this.queryMode == false) {

                this.activateModeForAllElements(CurrentMode.QueryMode);

            }
        }

        private void lastAnswerButton_MouseUp(object sender, MouseEventArgs e) {

            this.activateModeForAllElements(CurrentMode.AnswerMode);

        }

        /// <summary>
        /// Changes only how the existing workspace controls appear; nothing is reloaded. Controls
        /// that do not implement Ichangable are left alone.
        /// </summary>
        private void activateModeForAllElements(CurrentMode activeMode) {

            Ichangable selectableObject = null;

            foreach(Control control in this.workSpaceScrollableControl.Controls) {
                selectableObject = control as Ichangable;
                if(selectableObject != null) {
                    if(activeMode == CurrentMode.QueryMode) {
                        selectableObject.setQueryMode();
                    }
                    if(activeMode == CurrentMode.AnswerMode) {
                        selectableObject.setAnswerMode();

                    }
                }
            }
        }

        /// <summary>
        /// Resets all eight status-bar labels of the main form to their idle state when a session
        /// ends.
        /// </summary>
        private void disableBottomInformation() {
            ProgramParameters.MainFormPointer.toolStripLabel1.Text = "Ready";
            ProgramParameters.MainFormPointer.toolStripLabel2.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel3.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel4.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel5.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel6.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel7.Text = "";
            ProgramParameters.MainFormPointer.toolStripLabel8.Text = "";
        }

        /// <summary>
        /// Rebuilds the main form's status bar. Labels 1–4 show the phase, the first course, and
        /// the revised count as course size minus remaining ids: 20 exercises with 5 still queued
        /// gives "15 / 20". In answer mode, for a normal exercise, labels 5–8 show the forecast
        /// stage as progress and the next repetition date. The forecast needs mark 2 or more for
        /// repetitions and mark 3 or more for new material.
        /// </summary>
        private void showLearningFormBottomInformation() {

            ProgramParameters.MainFormPointer.ClearBottomBar();

            if(this.repetitionMode) {
                if(LearningClass.coursesList.Count > 0) {
                    ProgramParameters.MainFormPointer.toolStripLabel1.Text = "Repetitions | Course:";
                    ProgramParameters.MainFormPointer.toolStripLabel2.Text = LearningClass.coursesList[0].Name + " ";
                    ProgramParameters.MainFormPointer.toolStripLabel3.Text = "Revised exercises:";
                    ProgramParameters.MainFormPointer.toolStripLabel4.Text = (LearningClass.coursesList[0].Count - LearningClass.repetitionsIdList.Count) + " / " + LearningClass.coursesList[0].Count + " ";
                }


                if(queryMode == false) { // Answer

                    int mark = this.getMark();

                    if(mark > 1 && currentExerciseLearningClass != null && !currentExerciseLearningClass.IsPresentation) {

                        int stage = this.currentExerciseLearningClass.getNextStageForRepetition(this.currentExerciseLearningClass.Answer, mark, this.currentExerciseLearningClass.Stage, this.currentExerciseLearningClass.LearningProcess);

                        DateTime time = DateTime.Now;
                        time = time.Date;

                        // The next date is counted from today's midnight, so the time of day does
                        // not change the date shown.
                        DateTime nextDateTime = time.AddDays(this.currentExerciseLearningClass.getNumberOfDaysToLearningForRepetition(this.currentExerciseLearningClass.Answer, mark, this.currentExerciseLearningClass.Stage, this.currentExerciseLearningClass.LearningProcess));

                        ProgramParameters.MainFormPointer.toolStripLabel5.Text = "Current exercise - Progress:";

                        // Progress is the stage out of 5, capped at 100: stage 3 gives 60 %, and
                        // stage 6 would give 120, shown as 100 %.
                        int progress = (int)(stage * 100d / 5d);

                        if(progress > 100) {
                            progress = 100;
                        }

                        ProgramParameters.MainFormPointer.toolStripLabel6.Text = progress + " % ";

                        ProgramParameters.MainFormPointer.toolStripLabel7.Text = "Next repetition:";
                        ProgramParameters.MainFormPointer.toolStripLabel8.Text = nextDateTime.Date.ToShortDateString();
                    }
                }

            } else { // New material


                if(LearningClass.coursesList.Count > 0) {
                    ProgramParameters.MainFormPointer.toolStripLabel1.Text = "New material | Course:";
                    ProgramParameters.MainFormPointer.toolStripLabel2.Text = LearningClass.coursesList[0].Name + " ";
                    ProgramParameters.MainFormPointer.toolStripLabel3.Text = "Revised exercises:";
                    ProgramParameters.MainFormPointer.toolStripLabel4.Text = (LearningClass.coursesList[0].Count - LearningClass.newExercisesIdList.Count) + " / " + LearningClass.coursesList[0].Count + " ";
                }

                if(queryMode == false) { // Answer
                    int mark = this.getMark();

                    if(mark > 2 && currentExerciseLearningClass != null && !currentExerciseLearningClass.IsPresentation) {

                        // New material uses its own stage and interval calculations, which take no
                        // current stage, unlike the repetition branch.
                        int stage = this.currentExerciseLearningClass.getNextStageForNewExercise(this.currentExerciseLearningClass.Answer, mark, this.currentExerciseLearningClass.LearningProcess);

                        DateTime time = DateTime.Now;
                        time = time.Date;

                        DateTime nextDateTime = time.AddDays(this.currentExerciseLearningClass.getNumberOfDaysToLearningForNewExercise(this.currentExerciseLearningClass.Answer, mark, this.currentExerciseLearningClass.LearningProcess));

                        ProgramParameters.MainFormPointer.toolStripLabel5.Text = "Current exercise - Progress:";

                        int progress = (int)(stage * 100d / 5d);

                        if(progress > 100) {
                            progress = 100;

                        }

                        ProgramParameters.MainFormPointer.toolStripLabel6.Text = progress + " % ";

                        ProgramParameters.MainFormPointer.toolStripLabel7.Text = "Next repetition:";
                        ProgramParameters.MainFormPointer.toolStripLabel8.Text = nextDateTime.Date.ToShortDateString();

                    }
                }
            }
        }

        private void markButton5_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Mark changes alter the forecast progress and next repetition date, so the status bar is
        /// rebuilt.
        /// </summary>
        private void markButton5_CheckedChanged(object sender, EventArgs e) {
            showLearningFormBottomInformation();
        }

        private void markButton4_CheckedChanged(object sender, EventArgs e) {
            showLearningFormBottomInformation();
        }

        private void markButton3_CheckedChanged(object sender, EventArgs e) {
            showLearningFormBottomInformation();
        }

        private void markButton2_CheckedChanged(object sender, EventArgs e) {
            showLearningFormBottomInformation();
        }

        /// <summary>
        /// Handler for MARK AS LEARNED. Like skip, it acts only in answer mode and only after
        /// confirmation. It then advances to the next exercise or ends the session.
        /// </summary>
        private void markAsLearnedButton_Click(object sender, EventArgs e) {

            if(DevExpress.XtraEditors.XtraMessageBox.Show("Do you really want to mark current exercise as learned ?", "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                if(this.queryMode == false) {// Do the action only in the answer mode

                    LearningClass.SaveExerciseAsLearned(repetitionMode, this.currentExerciseLearningClass);

                    if(this.getNextExercise() == null) {
                        noMoreToLearn();

                } else {
                        this.queryMode = true; // First query and then answer
                        showExerciseCompletely(this.currentExerciseLearningClass);
                        showLearningFormBottomInformation();
                    }

                }
                

            }

        }

        /// <summary>
        /// Shows the answers recorded in this session in a modal dialog, newest first.
        /// </summary>
        private void historyButton_Click(object sender, EventArgs e) {
            HistoryForm historyForm = new HistoryForm();
            historyForm.Init(this.historyList);
            historyForm.ShowDialog();
        }

        /// <summary>
        /// Opens a modal search limited to the session's first course. With no courses the id is 0
        /// and the name is empty.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e) {
            int courseId = 0;
            string courseName = "";

            if(LearningClass.coursesList.Count > 0) {
                courseId = LearningClass.coursesList[0].Id;
                courseName = LearningClass.coursesList[0].Name;
            }

            SearchForm searchForm = new SearchForm();
            searchForm.Init(courseId, courseName, true);
            searchForm.ShowDialog();
        }

    }
}
