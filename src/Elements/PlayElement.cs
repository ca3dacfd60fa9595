/*
 * A WinForms user control that plays one sound, chosen by a numeric id, through an audio interface
 * obtained from the shared ProgramParameters.myPlayer, with a drop-down button for play and stop
 * and a progress bar for position. Assigning SoundId resets the element and stops any sound. Init
 * subscribes once to the player's PlayElementChanged event and fetches the audio interface,
 * falling back to id 0 when none comes back. A timer then polls the audio to refresh the bar and
 * button image and raises PlayingFinished when playback stops running. PlayElementProperities and
 * PlayElementEditor carry attributes between the element, its edit form and a property grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using MyApplication.Properties;

namespace MyApplication
{
    // element label

    public class PlayElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        /// <summary>
        /// Edit-mode click callback, assigned by setSelectionMode and invoked by the button and
        /// progress bar handlers only while in edit mode.
        /// </summary>
        private MouseClickOnElement doItAfterMouseClickOnElement; // event

        /// <summary>
        /// Created in the constructor with a back-reference to this element; holds the visibility
        /// and auto-play flags read by the mode methods and the edit form.
        /// </summary>
        public PlayElementProperities playElementProperties;
        /// <summary>
        /// Null until a hint is assigned; the tooltip handler reads this field directly.
        /// </summary>
        private string elementHint = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DropDownButton dropDownButton;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private System.Windows.Forms.Timer controlTimer;
        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Set to QueryMode by the constructor; EditMode makes clicks go to the callback instead of
        /// playing.
        /// </summary>
        internal CurrentMode SelectedMode
        {   get; set;
        }
 
        /// <summary>
        /// Init is not called here, so no audio interface exists until SoundId is set through Init,
        /// for example from the edit form.
        /// </summary>
        public PlayElement()
        {
            InitializeComponent();
            playElementProperties = new PlayElementProperities( this);
            SelectedMode = CurrentMode.QueryMode;
        }

        /// <summary>
        /// Never returns null: a null backing field becomes an empty string on first read.
        /// </summary>
        public string ElementHint
        {
            get
            {
                if (elementHint == null) elementHint = "";
                return elementHint;
            }
            set
            {
                this.elementHint = value;
            }
        }

        public bool answerIsWrong()
        {
            // this element cannot be wrong !
            return false;
        }

        // implements Ichangable
        public Rectangle getLocationAndSize()
        {
            Rectangle rect = new Rectangle(this.Location, this.Size);
            return rect;
        }

        /// <summary>
        /// Same clamp as the label element: the left edge is at least 8 and the top at least 16.
        /// </summary>
        public void setPosition(int x, int y)
        {
            if (x > 8) this.Left = x;
            else this.Left = 8;
            if (y > 16) this.Top = y;
            else this.Top = 16;
        }

        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            Point ptn = this.PointToScreen(point);
            return ptn;
        }

        public ElementProperities getProperities()
        {
            return this.playElementProperties;
        }

        /// <summary>
        /// Opens the edit form modally; on OK the properties object re-initialises the sound with
        /// the id chosen in the form.
        /// </summary>
        public void activateEditForm()
        {
            PlayElementForm form = new PlayElementForm();
            this.playElementProperties.getLabelsAttributesToForm(form);
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.playElementProperties.setLabelsAttributes(form);
 
            }
        }

        /// <summary>
        /// Fixed type code for play elements; the label element returns 1.
        /// </summary>
        public int getTypeNumer()
        {
            return 9;
        }

        public string getTypeName()
        {
            return "PlayElement";
        }

        public Control getParentControl()
        {
            return this;
        }

        /// <summary>
        /// Unsubscribes from the shared player only if Init subscribed. Clearing the flag makes
        /// repeated calls do nothing and lets a later Init subscribe again. Removing with a new
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        public void DisposeElement()
        {
            if (this.isEventInitialized)
            {
                ProgramParameters.myPlayer.PlayElementChanged -= new EventHandler(PlayElement_PlayElementChanged);
                isEventInitialized = false;
            }
            
        }


        /// <summary>
        /// Assigning the property to itself runs the SoundId setter, which stops the current audio,
        /// clears initialized, zeroes the bar and resets the image and timer, without changing the
        /// id.
        /// </summary>
        private void turnOffPlaying()
        {
            // set sound id is used to stop all sound of play elements
            SoundId = SoundId;
        }

        /// <summary>
        /// Playback is stopped only on the switch into edit mode; the callback is updated on every
        /// call.
        /// </summary>
        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;
                turnOffPlaying();
            }
        }

        /// <summary>
        /// Leaving for query mode always stops playback first, then shows or hides the element by
        /// the QueryMode flag.
        /// </summary>
        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            turnOffPlaying();
            if (playElementProperties.QueryMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Same as query mode, but visibility follows the AnswerMode flag.
        /// </summary>
        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            turnOffPlaying();
            if (this.playElementProperties.AnswerMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        // ==========================================
        private int soundId;
        /// <summary>
        /// True only after Init got a non-null audio interface; while false, setProgressBar just
        /// zeroes the bar, and setButtonState and the timer tick return at once.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Kept after SoundId changes, so the setter can still stop the old sound; it is not read
        /// for progress or state while initialized is false.
        /// </summary>
        private IAudio ICurrentAudio = null;
        /// <summary>
        /// Makes Init subscribe to PlayElementChanged only once and lets DisposeElement unsubscribe
        /// only when a subscription exists.
        /// </summary>
        private bool isEventInitialized = false;

        /// <summary>
        /// Raised from setButtonState when a poll finds the audio not running after an earlier poll
        /// found it running.
        /// </summary>
        public event EventHandler PlayingFinished;
        /// <summary>
        /// Remembers a running state seen on an earlier poll, so the finish event fires once per
        /// playback rather than on every idle tick.
        /// </summary>
        private bool  previousStateWasRunning = false;

        public int SoundId
        {
            get
            {
                return this.soundId;
            }
            // Every assignment, even of the same value, resets the element. initialized goes false
            // so the bar returns to 0, and any current audio is stopped. The image and timer then
            // follow whether the id is 0. A nonzero id enables the timer, but its tick returns
            // early until Init succeeds.
            set
            {
                this.soundId = value;

                this.initialized = false;
                setProgressBar();

                if (this.ICurrentAudio != null)
                {
                    ICurrentAudio.StopSound();
                }

                if (this.soundId == 0)
                {
                    this.dropDownButton.Image = global::MyApplication.Properties.Resources.cancel1;
                    controlTimer.Enabled = false;
                }
                else
                {
                    this.dropDownButton.Image = global::MyApplication.Properties.Resources.player_play;
                    controlTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Order matters: the SoundId assignment first stops and resets any earlier audio, then a
        /// nonzero id asks the player for an interface bound to this element. On success the bar
        /// shows the current position. A null interface resets the id to 0, which switches to the
        /// cancel image and stops the timer.
        /// </summary>
        public void Init(int _soundId)
        {
            if (!this.isEventInitialized)
            {
                ProgramParameters.myPlayer.PlayElementChanged += new EventHandler(PlayElement_PlayElementChanged);
                isEventInitialized = true;
            }

            SoundId = _soundId;
            if (SoundId == 0) return;

            this.ICurrentAudio = ProgramParameters.myPlayer.getAudioInterface(this.SoundId, this);

            if (ICurrentAudio != null)
            {
                this.initialized = true;
                setProgressBar(); // progress bar can be initialized only if by the interface
            }
            else
            {
                SoundId = 0; // if someone deleted the file, the the sound element has to be set to 0 
            }
        }

        /// <summary>
        /// For every subscribed element other than the player's CurrentPlayElement, this stops the
        /// timer, clears initialized and resets the bar and image. Its next playMe therefore goes
        /// through Init again.
        /// </summary>
        void PlayElement_PlayElementChanged(object sender, EventArgs e)
        {
            if (this != ProgramParameters.myPlayer.CurrentPlayElement)
            {
                this.controlTimer.Enabled = false;
                this.initialized = false;
                setProgressBar();
                this.dropDownButton.Image = global::MyApplication.Properties.Resources.player_play;
            }
        }

        /// <summary>
        /// Shows position as a rounded percentage: Position 30 of Duration 120 gives 30 / 120 * 100
        /// = 25. A Duration of 0 or less leaves 0 and avoids a division by zero. The bar is
        /// assigned only when the value changes.
        /// </summary>
        private void setProgressBar()
        {
            if (!this.initialized)
            {
                this.progressBar.Position = 0;
                return; // there is no need to  do anyting
            }

            int tmpProgressBarPosition = 0;
            if (ICurrentAudio.Duration > 0) tmpProgressBarPosition = (int)Math.Round((double)ICurrentAudio.Position / (double)ICurrentAudio.Duration * 100);
            if (tmpProgressBarPosition != this.progressBar.Position) this.progressBar.Position = tmpProgressBarPosition;
        }

        private void OnPlayingFinished()
        {
            EventArgs e = new EventArgs();
            if (this.PlayingFinished != null)
            {
                this.PlayingFinished(this, e);
            }
        }

        /// <summary>
        /// Running shows the stop image. Any other state shows the play image and, if the previous
        /// poll saw running, raises PlayingFinished once before clearing the flag.
        /// </summary>
        private void setButtonState()
        {
            if (!initialized) return;
            if (this.ICurrentAudio.GetState() ==StateFlags.Running) previousStateWasRunning = true;

            if (this.ICurrentAudio.GetState() != StateFlags.Running)
            {
                this.dropDownButton.Image = global::MyApplication.Properties.Resources.player_play;

                if (previousStateWasRunning) OnPlayingFinished();
                previousStateWasRunning = false;
            }
            else
            {
                this.dropDownButton.Image = global::MyApplication.Properties.Resources.player_stop1;
            }
        }


        /// <summary>
        /// Any manual click clears the shared automatic-play list first. In edit mode the click
        /// only selects the element. With sounds turned off in settings, a message is shown instead
        /// of playing.
        /// </summary>
        private void dropDownButton_Click(object sender, EventArgs e)
        {
            ProgramParameters.playElementsAutomatically.Clear();

            if (SelectedMode == CurrentMode.EditMode && this.doItAfterMouseClickOnElement != null)
            {
                if (this.doItAfterMouseClickOnElement != null) doItAfterMouseClickOnElement(this);
                return;
            }

            if (!Settings.Default.PlaySounds)
            {
                XtraMessageBox.Show("You have to turn on the sounds in the general options !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.playMe();
        }

        /// <summary>
        /// Toggles playback. When sounds are off in settings it stops instead. An uninitialised
        /// element tries Init, and if that fails or the id is 0 the automatic-play list is cleared
        /// and nothing plays. The element is registered with the shared player before the audio is
        /// touched. Running audio is stopped and the timer disabled; otherwise playback starts at 0
        /// and the timer resumes polling.
        /// </summary>
        public void playMe()
        {
            if (!Settings.Default.PlaySounds)
            {
                this.StopMe();
                return;
            }

            if (!initialized)
            {
                if (SoundId == 0)
                {
                    ProgramParameters.playElementsAutomatically.Clear();
                    return; // nothing to play
                }
                else
                {
                    this.Init(SoundId); // can be stopped here
                    if (!initialized)
                    {
                        ProgramParameters.playElementsAutomatically.Clear();
                        return;
                    }
                } 
            }

            ProgramParameters.myPlayer.setPlayElementChanged(this);

            if (this.ICurrentAudio.GetState() != StateFlags.Running)
            {
                this.ICurrentAudio.PlaySound(0);
                setButtonState();
                controlTimer.Enabled = true;
            }
            else
            {
                this.ICurrentAudio.StopSound();

                setProgressBar();
                setButtonState();
                controlTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Only the audio stop needs a null check: with no interface, setProgressBar zeroes the bar
        /// and setButtonState returns early.
        /// </summary>
        public void StopMe() // stoped from outside
        {
            if (this.ICurrentAudio != null) this.ICurrentAudio.StopSound();
            setProgressBar();
            setButtonState();
            controlTimer.Enabled = false;
        }

        /// <summary>
        /// Same guards as the main button, but instead of toggling it opens a modal PlayerForm
        /// bound to the current audio interface.
        /// </summary>
        private void dropDownButton_ArrowButtonClick(object sender, EventArgs e)
        {
            ProgramParameters.playElementsAutomatically.Clear();

            if (SelectedMode == CurrentMode.EditMode && this.doItAfterMouseClickOnElement != null)
            {
                if (this.doItAfterMouseClickOnElement != null) doItAfterMouseClickOnElement(this);
                return;
            }

            if (!Properties.Settings.Default.PlaySounds)
            {
                XtraMessageBox.Show("You have to turn on the sounds in the general options !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!initialized)
            {
                if (SoundId == 0)
                {
                    return; // nothing to play
                }
                else
                {
                    this.Init(SoundId); // can be stopped here
                }
            }

            ProgramParameters.myPlayer.setPlayElementChanged(this);
            PlayerForm playerForm = new PlayerForm();
            playerForm.Init(ICurrentAudio);
            playerForm.ShowDialog();
        }

        /// <summary>
        /// Pausing the timer around the refresh keeps further ticks from firing while the bar and
        /// button update and any PlayingFinished handlers run. When not initialised the tick
        /// returns and leaves the timer as it was.
        /// </summary>
        private void controlTimer_Tick(object sender, EventArgs e)
        {
            if (!initialized) return;

            controlTimer.Enabled = false; // dually checked

            setProgressBar();
            setButtonState();

            controlTimer.Enabled = true; // should not run when not initialized
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // What occurs before the SuperTip is displayed.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(this.elementHint);
        }

        private void progressBar_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Progress bar clicks act only in edit mode, where they select the element; there is no
        /// seeking.
        /// </summary>
        private void progressBar_Click(object sender, EventArgs e)
        {
            if (SelectedMode == CurrentMode.EditMode)
            {
                if (this.doItAfterMouseClickOnElement != null) doItAfterMouseClickOnElement(this);
            }
        }

        /// <summary>
        /// DisposeElement runs on both dispose paths, so the shared player's event no longer holds
        /// a handler for this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DisposeElement();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.dropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.controlTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dropDownButton
            // 
            this.dropDownButton.AllowFocus = false;
            this.dropDownButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dropDownButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.dropDownButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dropDownButton.Location = new System.Drawing.Point(0, 0);
            this.dropDownButton.LookAndFeel.SkinName = "iMaginary";
            this.dropDownButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dropDownButton.Name = "dropDownButton";
            this.dropDownButton.Size = new System.Drawing.Size(68, 34);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.dropDownButton.SuperTip = superToolTip1;
            this.dropDownButton.TabIndex = 0;
            this.dropDownButton.TabStop = false;
            this.dropDownButton.ToolTipController = this.toolTipController;
            this.dropDownButton.Click += new System.EventHandler(this.dropDownButton_Click);
            this.dropDownButton.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 34);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.LookAndFeel.SkinName = "iMaginary";
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Properties.Step = 1;
            this.progressBar.Size = new System.Drawing.Size(68, 10);
            toolTipItem2.Text = "-";
            superToolTip2.Items.Add(toolTipItem2);
            this.progressBar.SuperTip = superToolTip2;
            this.progressBar.TabIndex = 1;
            this.progressBar.ToolTipController = this.toolTipController;
            this.progressBar.EditValueChanged += new System.EventHandler(this.progressBar_EditValueChanged);
            this.progressBar.Click += new System.EventHandler(this.progressBar_Click);
            // 
            // controlTimer
            // 
            this.controlTimer.Tick += new System.EventHandler(this.controlTimer_Tick);
            // 
            // PlayElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dropDownButton);
            this.Controls.Add(this.progressBar);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "PlayElement";
            this.Size = new System.Drawing.Size(68, 44);
            this.toolTipController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    //=======================================================================

    public class PlayElementProperities : ElementProperities
    {
        /// <summary>
        /// Back-reference to the element, also stored in the base class's changableElement.
        /// </summary>
        public PlayElement playElement;

        /// <summary>
        /// Defaults: visible in query and answer mode, with no automatic play in either.
        /// </summary>
        public PlayElementProperities(PlayElement currentPlayElement)
        {
            this.AnswerMode = true;
            this.QueryMode = true;
            this.playAutomaticllyInQueryMode = false;
            this.playAutomaticllyInAnswerMode = false;


            this.playElement = currentPlayElement;
            this.changableElement = currentPlayElement;
        }



        /// <summary>
        /// Automatic-play flags, copied to and from the edit form's check boxes.
        /// </summary>
        public bool playAutomaticllyInQueryMode
        { get; set; }

        public bool playAutomaticllyInAnswerMode
        { get; set; }

        /// <summary>
        /// Read-only entry that gives the property grid a "click ..." row; its editor opens the
        /// element's edit form.
        /// </summary>
        [DescriptionAttribute("Edit element")]
        [Editor(typeof(PlayElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [CategoryAttribute("Edit")]
        public String Editor
        {
            get { return "click ..."; }
        }

        /// <summary>
        /// Visibility flag read by PlayElement.setQueryMode; its editor opens the same edit form.
        /// </summary>
        [CategoryAttribute("Visible"),
        Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session )."),
        Editor(typeof(PlayElementEditor), typeof(System.Drawing.Design.UITypeEditor))
        ]
        public bool QueryMode
        {
            get;
            set;
        }

        /// <summary>
        /// Visibility flag read by PlayElement.setAnswerMode.
        /// </summary>
        [CategoryAttribute("Visible"),
        Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session )."),
        Editor(typeof(PlayElementEditor), typeof(System.Drawing.Design.UITypeEditor))
        ]
        public bool AnswerMode
        {
            get;
            set;
        }

        /// <summary>
        /// Calls RemoveCurrentFile on the shared player before re-initialising the element with the
        /// form's sound id, even when the id is unchanged. Init's SoundId assignment also stops and
        /// resets any current sound.
        /// </summary>
        public void setLabelsAttributes(PlayElementForm playElementForm)
        {
            ProgramParameters.myPlayer.RemoveCurrentFile();

            playElement.Init(playElementForm.CurrentSoundId);

            QueryMode = playElementForm.queryModeCheckEdit.Checked;
            AnswerMode = playElementForm.answerModeCheckEdit.Checked;

            playAutomaticllyInQueryMode = playElementForm.playInQueryModeCheckEdit.Checked;
            playAutomaticllyInAnswerMode = playElementForm.playInAnswerModeCheckEdit.Checked;

            playElement.ElementHint = playElementForm.hintText.Text;
        }

        /// <summary>
        /// Inverse of setLabelsAttributes; the form receives the current sound id through its own
        /// Init.
        /// </summary>
        public void getLabelsAttributesToForm(PlayElementForm playElementForm)
        {
            playElementForm.Init(playElement.SoundId);

            playElementForm.queryModeCheckEdit.Checked = this.QueryMode;
            playElementForm.answerModeCheckEdit.Checked = this.AnswerMode;

            playElementForm.playInQueryModeCheckEdit.Checked = this.playAutomaticllyInQueryMode;
            playElementForm.playInAnswerModeCheckEdit.Checked = this.playAutomaticllyInAnswerMode;

            playElementForm.hintText.Text = this.playElement.ElementHint;
        }
    }


    /// <summary>
    /// Property-grid editor that opens a modal PlayElementForm for a PlayElementProperities object.
    /// </summary>
    public class PlayElementEditor : UITypeEditor
    {
        //  UITypeEditorEditStyle.Modal for a form
        //  UITypeEditorEditStyle.DropDown for a pop-up

        public override UITypeEditorEditStyle
            GetEditStyle(ITypeDescriptorContext context)
        {
            //  UITypeEditorEditStyle.Modal for a form
            //  UITypeEditorEditStyle.DropDown for a pop-up
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The dialog writes straight into the properties object. The value is then read back from
        /// the property descriptor, so the grid receives the current value. Without the editor
        /// service the incoming value is returned unchanged.
        /// </summary>
        public override object EditValue(
            ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService =
                provider.GetService(typeof(IWindowsFormsEditorService))
                    as IWindowsFormsEditorService;

            // Stays null when the grid is editing some other type, and then no dialog is shown.
            PlayElementProperities temp = null;
            if (context.Instance is PlayElementProperities)
            {
                temp = context.Instance as PlayElementProperities;
            }

            if (editorService != null)
            {
                PlayElementForm PlayPropForm = new PlayElementForm();
                PlayPropForm.TopLevel = true;

                if (temp != null) // sprawdzenie czy obiekt nie jest pusty
                {
                    temp.getLabelsAttributesToForm(PlayPropForm);
                    if (editorService.ShowDialog(PlayPropForm) == DialogResult.OK)
                    {
                         temp.setLabelsAttributes(PlayPropForm);
                    }
                }

                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;

        }


    }
}
