/*
 * Implements a single-choice quiz element: a user control whose flow panel holds one
 * ExtendedRadioEdit per option, plus a property object that the property grid and the edit dialog
 * use to read and change it. RadioGroupElementProperities builds the options and stores each
 * option's right-answer flag and learner choice in its CheckItemTag. The element's mode methods
 * switch all options together between editing, asking and showing answers. ElementProperities
 * turns position and size edits into clamped calls back on the element through Ichangable,
 * correcting for the scroll offset of an XtraScrollableControl parent. Option event handlers
 * record the learner's pick while an option is editable, forward clicks in edit mode and underline
 * options in answer mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Drawing.Design;
using DevExpress.XtraEditors.Controls;


namespace MyApplication
{
    public partial class RadioGroupElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        /// <summary>
        /// Selection callback from the host. setSelectionMode sets it, and it is also copied into
        /// each option so that clicking an option reports this element.
        /// </summary>
        internal MouseClickOnElement doItAfterMouseClickOnElement;
        /// <summary>
        /// Created in the constructor, whose own constructor adds the two default options.
        /// getProperities returns this instance.
        /// </summary>
        public RadioGroupElementProperities radioGroupElementProperties;
        /// <summary>
        /// Backing field for ElementHint. It may stay null until the getter turns it into an empty
        /// string.
        /// </summary>
        string elementHint;


        /// <summary>
        /// InitializeComponent must run first, because the properties object adds its options to
        /// flowLayoutPanel at once. The element starts in query mode, and the colour is applied to
        /// the panel and both default options. A Color.Transparent argument is refused by the
        /// setter with a message box, which leaves the designer colour in place.
        /// </summary>
        public RadioGroupElement(Color backColor)
        {
            InitializeComponent();
            radioGroupElementProperties = new RadioGroupElementProperities(this);
            this.SelectedMode = CurrentMode.QueryMode;

            radioGroupElementProperties.BackgroundColor = backColor;
        }

        internal CurrentMode SelectedMode { get; set; }



        /// <summary>
        /// Hooked to the panel only in edit mode, so a click on empty panel space selects the
        /// element. A null callback makes it do nothing.
        /// </summary>
        private void radioGroup_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        /// <summary>
        /// The getter never returns null, so the tooltip and the edit dialog can use the value
        /// directly.
        /// </summary>
        public string ElementHint
        {
            get
            {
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

        /// <summary>
        /// Reports a wrong answer only in answer mode with the element shown in that mode;
        /// otherwise it returns false. Every option's learner choice must equal its right-answer
        /// flag. With right answer B, picking A fails on both A and B, picking B passes, and
        /// picking nothing fails on B.
        /// </summary>
        public bool answerIsWrong()
        {
            bool answerIsWrong = false;

            if ((SelectedMode == CurrentMode.AnswerMode) && (radioGroupElementProperties.AnswerMode == true))
            {
                foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
                {
                    if (rd.InnerCheckItemTag.IsRightAnswer != rd.InnerCheckItemTag.IsCheckedInLearningMode)
                    {
                        answerIsWrong = true;
                    }
                }
            }
            return answerIsWrong;
        }

        /// <summary>
        /// Returns the location in the parent's coordinates; ElementProperities corrects it for
        /// scrolling.
        /// </summary>
        public Rectangle getLocationAndSize()
        {
            Rectangle rectToReturn = new Rectangle(this.Location, this.Size);
            return rectToReturn;
        }

        /// <summary>
        /// The lower bounds 8 and 16 equal ElementProperities' left margin (7 + 1) and top margin
        /// (16). For example, setPosition(3, 40) puts the control at Left 8, Top 40. There is no
        /// upper bound here.
        /// </summary>
        public void setPosition(int x, int y)
        {
            if (x > 8)
            {
                this.Left = x;
            }
            else
            {
                this.Left = 8;
            }

            if (y > 16)
            {
                this.Top = y;
            }
            else
            {
                this.Top = 16;
            }
        }

        /// <summary>
        /// Applies the size unchanged; the Width and Height properties clamp values before calling
        /// this.
        /// </summary>
        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            Point newPoint = this.PointToScreen(point);
            return newPoint;
        }

        /// <summary>
        /// Returned as the base type so that callers can use the same Location properties for any
        /// element kind.
        /// </summary>
        public ElementProperities getProperities()
        {
            return (radioGroupElementProperties);
        }

        /// <summary>
        /// Copies the options, mode flags and hint into a new dialog and writes them back only on
        /// OK. Any other dialog result leaves the element unchanged.
        /// </summary>
        public void activateEditForm()
        {
            RadioGroupElementForm rdf = new RadioGroupElementForm();
            radioGroupElementProperties.getRadioGroupsAttributesToForm(rdf);
            if (rdf.ShowDialog() == DialogResult.OK)
            {
                radioGroupElementProperties.setRadioGroupsAttributes(rdf);
            }
        }

        /// <summary>
        /// Fixed identifiers for this element kind, required by Ichangable.
        /// </summary>
        public int getTypeNumer()
        {
            return 3;
        }

        public string getTypeName()
        {
            return "RadioGroup";
        }

        public Control getParentControl()
        {
            return this;
        }

        /// <summary>
        /// Nothing to release here; the designer's Dispose disposes the components container that
        /// owns the tooltip controller.
        /// </summary>
        public void DisposeElement()
        {
            ;
        }

        /// <summary>
        /// Switches to edit mode and shows the element whatever its QueryMode and AnswerMode flags
        /// say. The panel Click handler is removed before it is added, so there is never more than
        /// one subscription.
        /// </summary>
        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            this.Visible = true;
            this.doItAfterMouseClickOnElement = mouseClickOnElement;
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;

                flowLayoutPanel.Click -= new EventHandler(radioGroup_Click);
                flowLayoutPanel.Click += new EventHandler(radioGroup_Click);
            }

            // ReadOnly is set first, so EditValueChanging ignores the unchecking. The learner's
            // choice is therefore cleared explicitly, and each option receives the callback so
            // that option clicks select the element.
            foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
            {
                rd.Properties.ReadOnly = true;
                rd.InnerCheckItemTag.IsCheckedInLearningMode = false;
                rd.Checked = false;
                rd.SelectedMode = CurrentMode.EditMode;
                rd.doItAfterMouseClickOnElement = mouseClickOnElement;

            }
        }

        /// <summary>
        /// Learning view: the element shows only if QueryMode is set, and the panel stops reacting
        /// to clicks. Options become editable and show the learner's earlier choice again, so
        /// coming back from answer mode restores the pick.
        /// </summary>
        public void setQueryMode()
        {
            this.SelectedMode = CurrentMode.QueryMode;
            flowLayoutPanel.Click -= new EventHandler(radioGroup_Click);
            if (radioGroupElementProperties.QueryMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }

            foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
            {
                rd.Properties.ReadOnly = false;
                if (rd.InnerCheckItemTag.IsCheckedInLearningMode)
                {
                    rd.Checked = true;
                }
                else
                {
                    rd.Checked = false;
                }
                rd.SelectedMode = CurrentMode.QueryMode;
            }

        }

        /// <summary>
        /// Shows the right answers by checking them. Options are made read-only first, so these
        /// checks pass through EditValueChanging without touching IsCheckedInLearningMode. The
        /// learner's pick stays stored for answerIsWrong and for the Paint underlines.
        /// </summary>
        public void setAnswerMode()
        {
            this.SelectedMode = CurrentMode.AnswerMode;
            flowLayoutPanel.Click -= new EventHandler(radioGroup_Click);
            if (radioGroupElementProperties.AnswerMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }

            foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
            {
                rd.Properties.ReadOnly = true;
                if (rd.InnerCheckItemTag.IsRightAnswer)
                {
                    rd.Checked = true;
                }
                else
                {
                    rd.Checked = false;
                }

                rd.SelectedMode = CurrentMode.AnswerMode;
            }
        }


        /// <summary>
        /// Runs before every tooltip display and replaces the placeholder items with the current
        /// hint, so hint edits show without rebuilding the options.
        /// </summary>
        void toolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }




    }

    /// <summary>
    /// Exposes Left, Top, Width and Height in the property grid's Location category. Each setter
    /// clamps the value into the workspace and writes it back through the Ichangable element.
    /// </summary>
    public class ElementProperities
    {
        /// <summary>
        /// The margins derive from these two values: the left margin is 7 + 1 = 8 and the top
        /// margin is 16, the same minimums that setPosition enforces.
        /// </summary>
        static int miniSquareDimension = 7;
        static int moveMarkDimension = 16;
        private static int displayTopMargin = moveMarkDimension;
        private static int displayLeftMargin = miniSquareDimension + 1;

        /// <summary>
        /// Width ranges over 44..5000 and height over 10..5000; positions are also capped at 5000.
        /// </summary>
        private static int minElementWidth = 44;
        private static int minElementHeight = 10;
        private static int maxDimensionOfWorkspace = 5000;

        /// <summary>
        /// Set by the subclass constructor. Every property dereferences it, so it must be assigned
        /// before any property is used.
        /// </summary>
        protected Ichangable changableElement;

        private delegate void editElement();

        /// <summary>
        /// Reported in scrolled content coordinates, because AutoScrollPosition.X is zero or
        /// negative when the view is scrolled. With the view scrolled 100 px right and the control
        /// at Left 50, the property reads 50 - (-100) = 150. Without an XtraScrollableControl
        /// parent it reads 0.
        /// </summary>
        [Description("Left")]
        [Category("Location")]
        public int Left
        {
            get
            {
            	int x=0;
                XtraScrollableControl xtraScrollableControl= null;
                Control control = changableElement as Control;
                if (control!=null)
                {
                   xtraScrollableControl = control.Parent as XtraScrollableControl; 
                }
                
				if (xtraScrollableControl != null)
				{
					x = changableElement.getLocationAndSize().Left - xtraScrollableControl.AutoScrollPosition.X;
				}
				return x;
            }
            // Clamps the value to 8..5000 in content coordinates, then adds the scroll offset
            // back. In the example above, setting 150 gives 150 + (-100) = 50. Top is kept as it
            // is.
            set
            {
            	int x;
                x = value;
                if (x < displayLeftMargin)
                {
                    x = displayLeftMargin;
                }
                if (x > maxDimensionOfWorkspace)
                {
                    x = maxDimensionOfWorkspace;
                }
				XtraScrollableControl xtraScrollableControl=null;
                Control control = changableElement as Control;
                if (control!=null)
                {
                   xtraScrollableControl = control.Parent as XtraScrollableControl; 
                }
				if (xtraScrollableControl != null)
				{
					x = x + xtraScrollableControl.AutoScrollPosition.X;
				}
                int y = changableElement.getLocationAndSize().Top;
                changableElement.setPosition(x, y);
            }
        }

        /// <summary>
        /// Same conversion as Left on the vertical axis, with the setter clamping to 16..5000 and
        /// keeping Left.
        /// </summary>
        [Description("Top")]
        [Category("Location")]
        public int Top
        {
            get
            {
                int y = 0;
                XtraScrollableControl xtraScrollableControl = null;
                Control control = changableElement as Control;
                if (control != null)
                {
                    xtraScrollableControl = control.Parent as XtraScrollableControl;
                }
                if (xtraScrollableControl != null)
                {
                    y = changableElement.getLocationAndSize().Top - xtraScrollableControl.AutoScrollPosition.Y;
                }

                return y;
            }
            set
            {
				int y;
                y = value;
                if (y < displayTopMargin)
                {
                    y = displayTopMargin;
                }
                if (y > maxDimensionOfWorkspace)
                {
                    y = maxDimensionOfWorkspace;
                }
				XtraScrollableControl xtraScrollableControl = null;
				Control control = changableElement as Control;
				if (control != null)
				{
					xtraScrollableControl = control.Parent as XtraScrollableControl;
				}
				if (xtraScrollableControl != null)
				{
					y = y + xtraScrollableControl.AutoScrollPosition.Y;
				}
                int x = changableElement.getLocationAndSize().Left;
                changableElement.setPosition(x, y);
            }
        }

        /// <summary>
        /// Sizes need no scroll correction. The setter clamps to 44..5000, so 20 becomes 44, and it
        /// keeps the current height.
        /// </summary>
        [Category("Location")]
        [Description("Width")]
        public int Width
        {
            get
            {
                return changableElement.getLocationAndSize().Width; ;
            }
            set
            {
                int width = value;
                if (width < minElementWidth)
                {
                    width = minElementWidth;
                }
                if (width > maxDimensionOfWorkspace)
                {
                    width = maxDimensionOfWorkspace;
                }
                int height = changableElement.getLocationAndSize().Height;
                changableElement.setSize(width, height);
            }
        }

        /// <summary>
        /// The setter clamps to 10..5000 and keeps the current width.
        /// </summary>
        [Category("Location")]
        [Description("Height")]
        public int Height
        {
            get
            {
                return changableElement.getLocationAndSize().Height;
            }
            set
            {
                int height = value;
                if (height < minElementHeight)
                {
                    height = minElementHeight;
                }
                if (height > maxDimensionOfWorkspace)
                {
                    height = maxDimensionOfWorkspace;
                }
                int width = changableElement.getLocationAndSize().Width;
                changableElement.setSize(width, height);
            }
        }
    }

    /// <summary>
    /// Property-grid face of one RadioGroupElement. Colours and font are applied to the panel and
    /// to every option, and the edit dialog round-trips the option list, the mode flags and the
    /// hint.
    /// </summary>
    public class RadioGroupElementProperities : ElementProperities
    {
        public RadioGroupElement radioGroupElement;
        /// <summary>
        /// Point size given to the options. The panel's own font size is not changed, so TextSize
        /// reads this field.
        /// </summary>
        float fontSize = 8;

        /// <summary>
        /// Both mode flags start true, so a new element shows in query and answer modes.
        /// radioGroupElement must be set before the two default options are added; both are created
        /// with isSelected false.
        /// </summary>
        public RadioGroupElementProperities(RadioGroupElement currentRadioGroupElement)
        {
   
            AnswerMode = true;
            QueryMode = true;
            this.radioGroupElement = currentRadioGroupElement;
            this.changableElement = currentRadioGroupElement;
            addExtendedCheckEditToPanel("answer 1", false);
            addExtendedCheckEditToPanel("answer 2", false);

        }

        [Description("Set background color")]
        [Category("Colors")]
        public Color BackgroundColor
        {
            get
            {
                return radioGroupElement.flowLayoutPanel.BackColor;
            }
            // The colour goes to the panel and every existing option. Transparent is refused with
            // a message and changes nothing.
            set
            {
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }


                radioGroupElement.flowLayoutPanel.BackColor = value;
                foreach (ExtendedRadioEdit rd in radioGroupElement.flowLayoutPanel.Controls)
                {
                    rd.BackColor = value;
                }
            }
        }

        [Description("Set text color")]
        [Category("Colors")]
        public Color TextColor
        {
            get
            {
                return radioGroupElement.flowLayoutPanel.ForeColor;
            }
            // Same rules as BackgroundColor; Refresh repaints each option straight away.
            set
            {
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                radioGroupElement.flowLayoutPanel.ForeColor = value;
                foreach (ExtendedRadioEdit rd in radioGroupElement.flowLayoutPanel.Controls)
                {
                    rd.ForeColor = value;
                    rd.Refresh();
                }
            }
        }

        [Description("Set text style")]
        [Category("Font")]
        public System.Drawing.FontStyle TextStyle
        {
            get
            {
                return radioGroupElement.flowLayoutPanel.Font.Style;
            }
            // Keeps the panel font's family and size, but options are rebuilt with fontSize, so
            // the panel and the options can differ in size.
            set
            {
                radioGroupElement.flowLayoutPanel.Font = new System.Drawing.Font(radioGroupElement.flowLayoutPanel.Font.FontFamily,
                        radioGroupElement.flowLayoutPanel.Font.Size,
                        value);
                foreach (ExtendedRadioEdit rd in radioGroupElement.flowLayoutPanel.Controls)
                {
                    rd.Font = new System.Drawing.Font(radioGroupElement.flowLayoutPanel.Font.FontFamily,
                        fontSize,
                        value);
                }
            }
        }

        [Category("Font")]
        [Description("Set text size")]
        public float TextSize
        {
            get
            {

                return fontSize;
            }
            // Clamps to 1..1000 points, so 0.5 becomes 1, then rebuilds each option's font with
            // its family and style kept.
            set
            {
                float size = value;
                if (size < 1)
                {
                    size = 1;
                }
                if (size > 1000)
                {
                    size = 1000;
                }

                fontSize = size;

                foreach (ExtendedRadioEdit rd in radioGroupElement.flowLayoutPanel.Controls)
                {
                    rd.Font = new System.Drawing.Font(rd.Font.FontFamily,
                        size,
                        rd.Font.Style);
                }
            }
        }

        /// <summary>
        /// Placeholder text for the grid row; the Editor attribute opens RadioGroupElementEditor
        /// from it.
        /// </summary>
        [Category("Edit")]
        [Description("Edit element")]
        [Editor(typeof(RadioGroupElementEditor), typeof(UITypeEditor))]
        public string Editor
        {
            get
            {
                return "click ...";
            }
        }

        [Editor(typeof(RadioGroupElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        [Category("Visible")]
        public bool QueryMode { get; set; }

        [Category("Visible")]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        [Editor(typeof(RadioGroupElementEditor), typeof(UITypeEditor))]
        public bool AnswerMode { get; set; }


        /// <summary>
        /// Replaces all options with one per dialog list item, in list order. A checked item is
        /// created with isSelected true. Rebuilt options take the current font size, style and text
        /// colour.
        /// </summary>
        public void setRadioGroupsAttributes(RadioGroupElementForm radioGroupElementForm)
        {
            radioGroupElement.flowLayoutPanel.Controls.Clear();
            foreach (CheckedListBoxItem rb in radioGroupElementForm.checkedListBoxControl.Items)
            {
                this.addExtendedCheckEditToPanel((string)rb.Value, rb.CheckState == System.Windows.Forms.CheckState.Checked ? true : false);
            }

            this.QueryMode = radioGroupElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = radioGroupElementForm.answerModeCheckEdit.Checked;
            radioGroupElement.ElementHint = radioGroupElementForm.hintText.Text;
        }

        /// <summary>
        /// Fills the dialog from the live options: each caption with its right-answer flag as the
        /// check state, plus the two mode flags and the hint.
        /// </summary>
        public void getRadioGroupsAttributesToForm(RadioGroupElementForm radioGroupElementForm)
        {
            radioGroupElementForm.checkedListBoxControl.Items.Clear();
            foreach (ExtendedRadioEdit rd in radioGroupElement.flowLayoutPanel.Controls)
            {
                radioGroupElementForm.checkedListBoxControl.Items.Add(new CheckedListBoxItem(rd.Text, rd.InnerCheckItemTag.IsRightAnswer));
            }

            radioGroupElementForm.queryModeCheckEdit.Checked = this.QueryMode;
            radioGroupElementForm.answerModeCheckEdit.Checked = this.AnswerMode;
            radioGroupElementForm.hintText.Text = radioGroupElement.ElementHint;
        }

        /// <summary>
        /// Options appear in the order they are added, because the panel flows top-down.
        /// </summary>
        internal void addExtendedCheckEditToPanel(string caption, bool isSelected)
        {
            ExtendedRadioEdit newExtendedRadioEdit = addExtendedCheckEdit(caption, isSelected);
            radioGroupElement.flowLayoutPanel.Controls.Add(newExtendedRadioEdit);
        }

        /// <summary>
        /// The font family is always Tahoma here; the style comes from the panel font and the size
        /// from fontSize. RadioGroupIndex 0 makes the options in a panel exclusive, so checking one
        /// unchecks the rest. The one-item placeholder tip gives the controller something to show,
        /// and BeforeShow swaps in the hint.
        /// </summary>
        ExtendedRadioEdit addExtendedCheckEdit(string caption, bool isSelected)
        {
            ExtendedRadioEdit newExtendedRadioEdit = new ExtendedRadioEdit();
            newExtendedRadioEdit.Text = caption;
            newExtendedRadioEdit.Font = new System.Drawing.Font(
                "Tahoma",
                fontSize,
                this.TextStyle);
            newExtendedRadioEdit.ForeColor = this.TextColor;
            newExtendedRadioEdit.Size = new System.Drawing.Size(33, 33);
            newExtendedRadioEdit.Properties.AutoWidth = true;
            newExtendedRadioEdit.Properties.AutoHeight = true;
            newExtendedRadioEdit.Properties.RadioGroupIndex = 0;
            newExtendedRadioEdit.Properties.CheckStyle = CheckStyles.Standard;
            newExtendedRadioEdit.TabStop = false;
            newExtendedRadioEdit.Checked = false;

            newExtendedRadioEdit.ToolTipController = radioGroupElement.toolTipController;
            newExtendedRadioEdit.SuperTip = new SuperToolTip();
            newExtendedRadioEdit.SuperTip.Items.Add("-");


            newExtendedRadioEdit.InnerCheckItemTag = new CheckItemTag(isSelected, false);
            newExtendedRadioEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(newExtendedCheckEdit_EditValueChanging);
            newExtendedRadioEdit.Paint += new PaintEventHandler(newExtendedCheckEdit_Paint);
            newExtendedRadioEdit.Click += new EventHandler(newExtendedCheckEdit_Click);

            newExtendedRadioEdit.ParentRadioGroupElement = radioGroupElement;
            // Copies the callback held at creation time; setSelectionMode refreshes it on every
            // option later.
            newExtendedRadioEdit.doItAfterMouseClickOnElement = radioGroupElement.doItAfterMouseClickOnElement;

            return newExtendedRadioEdit;
        }



        /// <summary>
        /// Acts only in edit mode and reports the parent element, so picking an option in the
        /// designer selects the whole group.
        /// </summary>
        void newExtendedCheckEdit_Click(object sender, EventArgs e)
        {
            ExtendedRadioEdit ceClicked = sender as ExtendedRadioEdit;
            if (ceClicked.SelectedMode != CurrentMode.EditMode)
            {
                return;
            }

            if (ceClicked.doItAfterMouseClickOnElement != null)
            {
                ceClicked.doItAfterMouseClickOnElement(ceClicked.ParentRadioGroupElement);
            }
        }

        /// <summary>
        /// Draws two-pixel underlines in answer mode only. Right answers get a green line when the
        /// learner picked nothing. A wrong pick gets a red line unless
        /// ProgramParameters.PrintingMode is set. With right answer B and pick A, A gets red and B
        /// gets nothing; with no pick, B gets green.
        /// </summary>
        void newExtendedCheckEdit_Paint(object sender, PaintEventArgs e)
        {
            ExtendedRadioEdit ceClicked = sender as ExtendedRadioEdit;
            if (ceClicked != null)
            {
                if (ceClicked.SelectedMode != CurrentMode.AnswerMode)
                {
                    return;
                }
                else
                {
                    if (ceClicked.checkIfThereAreAnyAnswers() == false)
                    {
                        if (ceClicked.InnerCheckItemTag.IsRightAnswer)
                        {
                            Graphics g = e.Graphics;
                            g.DrawLine(Pens.Green, 0, ceClicked.Height - 2, ceClicked.Width, ceClicked.Height - 2);
                            g.DrawLine(Pens.Green, 0, ceClicked.Height - 1, ceClicked.Width, ceClicked.Height - 1);
                        }
                    }
                    if (ceClicked.InnerCheckItemTag.IsCheckedInLearningMode)
                    {
                        if (ceClicked.InnerCheckItemTag.IsRightAnswer == false)
                        {
                            if (ProgramParameters.PrintingMode == false)
                            {
                                Graphics g = e.Graphics;
                                g.DrawLine(Pens.Red, 0, ceClicked.Height - 2, ceClicked.Width, ceClicked.Height - 2);
                                g.DrawLine(Pens.Red, 0, ceClicked.Height - 1, ceClicked.Width, ceClicked.Height - 1);
                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignored while the option is read-only, so the mode switches can set Checked freely. When
        /// an option turns on, all sibling learner flags are cleared before this one is set,
        /// keeping at most one pick per panel. A change to false is not recorded.
        /// </summary>
        void newExtendedCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ExtendedRadioEdit ceClicked = sender as ExtendedRadioEdit;
            if (ceClicked.Properties.ReadOnly)
            {
                return;
            }

            if ((bool)e.NewValue == true)
            {
                ceClicked.resetIsCheckedInLearningMode();
                ((ExtendedRadioEdit)sender).InnerCheckItemTag.IsCheckedInLearningMode = true;
            }
        }
    }
}
