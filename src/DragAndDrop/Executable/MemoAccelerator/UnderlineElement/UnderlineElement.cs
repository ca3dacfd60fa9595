using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyApplication
{
    /// <summary>
    /// Base class of an Element for molding an Exercise (e.g. a Task or a Question to be asked) that is separated from other elements.
    /// Inherited from the User Control that can contain  anything in its own space.
    /// Implements <see cref="Ichangable"/>.
    /// Containes standard methods of an Element (e.g. <see cref="DisposeElement"/> or <see cref="activateEditForm"/>.
    /// </summary>
    public partial class UnderlineElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        #region @Variables

        /// <summary>
        /// The action that is called when the element is clicked in Edit Mode.
        /// </summary>
        internal MouseClickOnElement doItAfterMouseClickOnElement;

        /// <summary>
        /// An Element Properities includes all visual and activity atributes of the element needeed to be connected to its edit form.
        /// </summary>
        public UnderlineElementProperities underlineElementProperties;

        /// <summary>
        /// The declaration of the place holder for a hint (explanation) that is visible when the cursor stays on the element.
        /// </summary>
        private string elementHint;

        #endregion
        #region @Constructors

        /// <summary>
        /// Standard constructor - inserting the Control items, inserting the items of <see cref="underlineElementProperties"/>
        /// and setting Query Mode for the Element by default.
        /// </summary>
        public UnderlineElement()
        {
            // InitializeComponent creates flowLayoutPanel and errorPanel, so it must run before
            // anything below touches them.
            InitializeComponent();
            underlineElementProperties = new UnderlineElementProperities(this);

            SelectedMode = CurrentMode.QueryMode;

            flowLayoutPanel.BackColor = Color.FromArgb(247, 245, 241);

            // A new element starts with two default words.
            underlineElementProperties.addUnderlineLabelToPanel("Underline", false);
            underlineElementProperties.addUnderlineLabelToPanel("me", false);
        }
        #endregion
        #region @Properties

         /// <summary>
        /// The property that determines the status of the element (can be Answer Mode, Edit Mode or Query Mode).
        /// </summary>
        internal CurrentMode SelectedMode { get; set; }

        #endregion
        #region EventHandlers

        /// <summary>
        /// Absorbs mouse clicks when items of the element are activated for direct moving to other place on the page.
        /// </summary>
        /// <param name="sender">Standard sender</param>
        /// <param name="e">Standard e</param>
        /// <remarks>(Activated in <see cref="setSelectionMode"/>.</remarks>
        private void dragAndDrop_Click(object sender, EventArgs e)
        {
            // The handler is assigned only in setSelectionMode. A click before that does nothing.
            if (doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }
        #endregion

        #region Standard methods of an Element (e.g. Dispose or ActivateEditForm etc.)

        /// <summary>
        /// The property that contains an explanation of an item or element.
        /// </summary>
        public string ElementHint
        {
            get    
            {
                // A null hint reads back as an empty string, so the tooltip and the form never
                // receive null.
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
        /// Assembles the current state of the Element because in the Element cpould be special state (e.g. Underline) that needs to be evaluated.
        /// </summary>
        /// <returns>Result of the evaluation for the user.</returns>
        public bool answerIsWrong()
        {
            bool result = false;

            // An answer can be wrong only in Answer Mode with AnswerMode visibility on. The result
            // depends on errorPanel, so setAnswerMode must run first. In printing mode the bar
            // stays hidden, so this reports false.
            if (SelectedMode == CurrentMode.AnswerMode && underlineElementProperties.AnswerMode )
            {

                if (errorPanel.Visible == true)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the location and size of the item or element needed for example for drawing oval color around the item.
        /// </summary>
        /// <returns></returns>
        public Rectangle getLocationAndSize()
        {

            Rectangle result = new Rectangle(this.Location, this.Size);
            return result;
        }

        /// <summary>
        /// Sets the position of the element.
        /// </summary>
        /// <param name="x">x position</param>
        /// <param name="y">y position</param>
        public void setPosition(int x, int y)
        {
            // Left is kept at 8 or more and Top at 16 or more. For example, setPosition(3, 40)
            // gives Left 8 and Top 40.
            if (8 < x)
            {
                this.Left = x;
            }
            else
            {
                this.Left = 8;
            }

            if (16 < y)
            {
                this.Top = y;
            }
            else
            {
                this.Top = 16;
            }

        }

        /// <summary>
        /// Sets the size of the element.
        /// </summary>
        /// <param name="width">width of the element</param>
        /// <param name="height">height of the element</param>
        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Takes the point in the parent control and evaluates where it is on the program screen. It is used for setting of lates window position.
        /// </summary>
        /// <param name="point">Point in parent window</param>
        /// <returns>Point on the screen.</returns>
        public Point pntToScreen(Point point)
        {
            Point result = this.PointToScreen(point);
            return result;
        }

        /// <summary>
        /// Get the erquested query mode, regardless of which element is asked. Neccesary for MyApplication.ChangablesList class. 
        /// </summary>
        /// <returns>Current element's properities.</returns>
        public ElementProperities getProperities()
        {
            return this.underlineElementProperties;
        }

        /// <summary>
        /// Activates the edit form of the element when lodging the element is complete. 
        /// </summary>
        public void activateEditForm()
        {
            // A new form is used on each call, and the changes are applied only on OK.
            UnderlineElementForm editForm = new UnderlineElementForm();
            this.underlineElementProperties.getUnderlineElementAttributesToForm(editForm);

            if (editForm.ShowDialog() == DialogResult.OK)
            {
                this.underlineElementProperties.setUnderlineElementAttributes(editForm);
            }
        }

        /// <summary>
        /// Gets the number of elements for identification while saving to DB file.
        /// </summary>
        /// <returns></returns>
        public int getTypeNumer()
        {
            // The saved data identifies the element type by this number. Changing it breaks the
            // link to elements already saved.
            return 7;
        }

        /// <summary>
        /// Gets the name of element for identification while saving to DB file.
        /// </summary>
        /// <returns></returns>
        public string getTypeName()
        {

            // The saved type name must stay unchanged for the same reason as the number.
            return "UnderlineElement";
        }

        /// <summary>
        /// Returns the main control of the element. Needed for a few methods in <see cref="ChangablesList"/> class.
        /// </summary>
        /// <returns></returns>
        public Control getParentControl()
        {
            return this;
        }

        /// <summary>
        /// Disposes the element and its elements.
        /// </summary>
        public void DisposeElement()
        {
        }

        #endregion
        #region @ChangeModeMethods

        /// <summary>
        /// Changes the state of the element to Edit Mode.
        /// </summary>
        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;

            // Removing before adding keeps exactly one click handler attached. Removing a delegate
            // that is not attached does nothing.
            if (this.SelectedMode != CurrentMode.EditMode)
            {
                this.SelectedMode = CurrentMode.EditMode;
                flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);
                flowLayoutPanel.Click += new EventHandler(dragAndDrop_Click);
            }

            // Every child of the panel is cast to UnderlineLabel. Any other control type there
            // throws InvalidCastException.
            foreach (UnderlineLabel item in flowLayoutPanel.Controls)
            {
                item.SelectedMode = CurrentMode.EditMode;
                item.doItAfterMouseClickOnElement = mouseClickOnElement;
                // Entering Edit Mode clears the learner's selections.
                item.SelectedInQueryMode = false;
                item.Refresh();
            }
            errorPanel.Visible = false;
        }

        /// <summary>
        /// Changes the state of the element to Query Mode.
        /// </summary>
        public void setQueryMode()
        {
            this.SelectedMode = CurrentMode.QueryMode;
            // Clicks stop reaching doItAfterMouseClickOnElement outside Edit Mode.
            flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);

            if (this.underlineElementProperties.QueryMode == true)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }

            foreach (UnderlineLabel item in flowLayoutPanel.Controls)
            {
                item.SelectedMode = CurrentMode.QueryMode;
                item.Refresh();
            }
            errorPanel.Visible = false;
        }

        /// <summary>
        /// Changes the state of the element to Answer Mode.
        /// </summary>
        public void setAnswerMode()
        {

            this.SelectedMode = CurrentMode.AnswerMode;
            this.flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);

            if (this.underlineElementProperties.AnswerMode == true)
            {
                this.Visible = true;
            }
            else
            {

                this.Visible = false;
            }

            // Evaluation runs even when the element is hidden. An empty panel counts as correct.
            bool answerIsOkay = true;
            foreach (UnderlineLabel item in flowLayoutPanel.Controls)
            {
                item.SelectedMode = CurrentMode.AnswerMode;
                item.Refresh();
                // One label whose selection differs from ProperAnswer makes the whole element
                // wrong.
                if (item.ProperAnswer != item.SelectedInQueryMode)
                {
                    answerIsOkay = false;
                }
            }
            if (answerIsOkay == true)
            {
                errorPanel.Visible = false;
            }
            else if (ProgramParameters.PrintingMode == false)
            {
                errorPanel.Visible = true;
            }
            else
            {
                errorPanel.Visible = false;
            }
        }

        #endregion

        private void toolTipController_BeforeShow_1(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // The tip is rebuilt on each show, so a changed ElementHint appears at once. The
            // designer's "-" item is only a placeholder.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }

    }
}
