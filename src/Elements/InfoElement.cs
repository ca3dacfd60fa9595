/*
 * A user control showing an Info button whose click depends on SelectedMode. In EditMode the click
 * passes the element to the callback stored by setSelectionMode. In any other mode it opens the
 * note whose id is in infoElementProperties.NoteId in a modal preview. InfoElementProperities
 * holds the note id and the two visibility flags, and copies them to and from InfoElementForm.
 * activateEditForm drives that round trip, while setQueryMode and setAnswerMode show or hide the
 * control from those flags. The tooltip is rebuilt from ElementHint each time it is about to show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;

namespace MyApplication
{
    // Info element: a button that shows a note of the note library (PSNOTES) to the learner.

    public class InfoElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        /// <summary>
        /// Container created in InitializeComponent that owns toolTipController; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraEditors.SimpleButton infoButton;
        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Null until setSelectionMode stores it; invoked on click only while SelectedMode is
        /// EditMode.
        /// </summary>
        private MouseClickOnElement doItAfterMouseClickOnElement;
        /// <summary>
        /// Created in the constructor after InitializeComponent; it keeps a back reference to this
        /// control, and setInfoAttributes writes ElementHint through that reference.
        /// </summary>
        public InfoElementProperities infoElementProperties;
        private string elementHint;

        /// <summary>
        /// Switched by setSelectionMode, setQueryMode and setAnswerMode; infoButton_Click reads it
        /// to choose between selecting the element and opening the note.
        /// </summary>
        internal CurrentMode SelectedMode { get; set; }

        protected override void Dispose(bool disposing)
        {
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
            this.infoButton = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // infoButton
            // 
            this.infoButton.AllowFocus = false;
            this.infoButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoButton.Image = global::MyApplication.Properties.Resources.info2;
            this.infoButton.Location = new System.Drawing.Point(0, 0);
            this.infoButton.LookAndFeel.SkinName = "iMaginary";
            this.infoButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.infoButton.Name = "infoButton";
            this.infoButton.Size = new System.Drawing.Size(80, 32);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.infoButton.SuperTip = superToolTip1;
            this.infoButton.TabIndex = 0;
            this.infoButton.Text = "Info";
            this.infoButton.ToolTipController = this.toolTipController;
            this.infoButton.Click += new System.EventHandler(this.infoButton_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // InfoElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoButton);
            this.Name = "InfoElement";
            this.Size = new System.Drawing.Size(80, 32);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);
        }

        #endregion

        public InfoElement()
        {
            InitializeComponent();
            infoElementProperties = new InfoElementProperities(this);
            // Starts in query mode, so a click before any mode call opens the note rather than
            // calling the null callback.
            SelectedMode = CurrentMode.QueryMode;
        }

        public string ElementHint
        {
            get
            {
                // A null value, whether never set or set explicitly, is replaced by "" on read, so
                // the tooltip and the edit form always receive a string.
                if (elementHint == null)
                {
                    elementHint = "";
                }
                return elementHint;
            }
            set
            {
                elementHint = value;
            }
        }

        private void infoButton_Click(object sender, EventArgs e)
        {
            // In edit mode the click never opens the note; with no callback stored it does nothing
            // at all.
            if (SelectedMode == CurrentMode.EditMode)
            {
                if (doItAfterMouseClickOnElement != null)
                {
                    doItAfterMouseClickOnElement(this);
                }
                return;
            }
            // Reached in QueryMode and AnswerMode alike.
            showNote(infoElementProperties.NoteId);
        }

        // shows the note of the library in a preview window
        internal static void showNote(int noteId)
        {
            // 0 means no note; negative ids are treated the same way and never reach the database.
            if (noteId <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No note is assigned to this element.");
                return;
            }
            // The NOTEDATA blob of the PSNOTES row; a null result leaves the preview text empty
            // (checked below).
            byte[] noteData = MemoBase.LoadPicture("PSNOTES", noteId, "NOTEDATA");
            int backgroundColor = MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSNOTES WHERE ID='" + noteId + "'");
            NoteElementForm form = new NoteElementForm();
            form.InitPreview();
            // The column holds an ARGB int; 0 keeps the preview box's default colour, while for
            // example -1 gives opaque white through Color.FromArgb.
            if (backgroundColor != 0)
            {
                form.extendedRichTextBox.BackColor = Color.FromArgb(backgroundColor);
            }
            if (noteData != null)
            {
                // The bytes are decoded as UTF-8 and assigned to the Rtf property, so the stored
                // data has to be RTF text.
                form.extendedRichTextBox.Rtf = new UTF8Encoding().GetString(noteData);
            }
            form.ShowDialog();
        }

        public bool answerIsWrong()
        {
            // this element cannot be wrong !
            return false;
        }

        public Rectangle getLocationAndSize()
        {
            return new Rectangle(this.Location, this.Size);
        }

        public void setPosition(int x, int y)
        {
            // Clamps the position to at least 8 on the left and 16 on the top; setPosition(3, 40)
            // gives Left 8 and Top 40.
            this.Left = (x > 8) ? x : 8;
            this.Top = (y > 16) ? y : 16;
        }

        public void setSize(int width, int height)
        {
            // Unlike setPosition, no minimum is enforced here.
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            return this.PointToScreen(point);
        }

        public ElementProperities getProperities()
        {
            return infoElementProperties;
        }

        /// <summary>
        /// The form is filled from the properties and written back only on OK, so Cancel leaves the
        /// element unchanged.
        /// </summary>
        public void activateEditForm()
        {
            InfoElementForm form = new InfoElementForm();
            infoElementProperties.getInfoAttributesToForm(form);
            if (form.ShowDialog() == DialogResult.OK)
            {
                infoElementProperties.setInfoAttributes(form);
            }
        }

        public int getTypeNumer()
        {
            return 11;
        }

        public string getTypeName()
        {
            return "Info";
        }

        public Control getParentControl()
        {
            return this;
        }

        /// <summary>
        /// Empty; the control's own components are released in Dispose.
        /// </summary>
        public void DisposeElement()
        {
        }

        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            // Edit mode always shows the element, whatever the QueryMode and AnswerMode flags say.
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            SelectedMode = CurrentMode.EditMode;
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Visibility in each learning mode comes from the matching flag of
            // infoElementProperties.
            this.Visible = infoElementProperties.QueryMode;
        }

        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            this.Visible = infoElementProperties.AnswerMode;
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Replaces the "-" placeholder item from InitializeComponent with the current hint
            // before every display, so a changed hint shows without rebuilding the tooltip.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }
    }

    /// <summary>
    /// Settings of one InfoElement: note id, visibility per mode, and the dialog copy in both
    /// directions.
    /// </summary>
    public class InfoElementProperities : ElementProperities
    {
        public InfoElement infoElement;

        /// <summary>
        /// Both modes start visible; the element is stored both here and in the inherited
        /// changableElement field.
        /// </summary>
        public InfoElementProperities(InfoElement currentInfoElement)
        {
            AnswerMode = true;
            QueryMode = true;
            infoElement = currentInfoElement;
            changableElement = currentInfoElement;
        }

        // ID of the shown note in PSNOTES, 0 when none
        [Browsable(false)]
        public int NoteId { get; set; }

        /// <summary>
        /// The value is a fixed placeholder; the Editor attribute attaches InfoElementEditor to it
        /// in the property grid.
        /// </summary>
        [Category("Edit"), Description("Edit element"), Editor(typeof(InfoElementEditor), typeof(UITypeEditor))]
        public string Editor
        {
            get
            {
                return "click ...";
            }
        }

        [Category("Visible"), Editor(typeof(InfoElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Info Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode { get; set; }

        [Category("Visible"), Editor(typeof(InfoElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Info Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode { get; set; }

        /// <summary>
        /// Called by activateEditForm only after OK; the hint goes to the element itself, not to
        /// these properties.
        /// </summary>
        public void setInfoAttributes(InfoElementForm infoElementForm)
        {
            NoteId = infoElementForm.CurrentNoteId;
            QueryMode = infoElementForm.queryModeCheckEdit.Checked;
            AnswerMode = infoElementForm.answerModeCheckEdit.Checked;
            infoElement.ElementHint = infoElementForm.hintText.Text;
        }

        public void getInfoAttributesToForm(InfoElementForm infoElementForm)
        {
            infoElementForm.queryModeCheckEdit.Checked = QueryMode;
            infoElementForm.answerModeCheckEdit.Checked = AnswerMode;
            infoElementForm.hintText.Text = infoElement.ElementHint;
            // Called last, so the form receives the note id and looks up its name after the other
            // fields are set.
            infoElementForm.Init(NoteId);
        }
    }
}
