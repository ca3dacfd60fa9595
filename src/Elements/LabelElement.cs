/*
 * A WinForms user control that shows a text label and implements Ichangable, so it can be
 * positioned, resized and edited like other elements. It switches among edit, query and answer
 * modes. Edit mode makes it visible and routes label clicks to the callback passed to
 * setSelectionMode. Query and answer modes detach that click handler and show or hide the control
 * according to the matching flag in its LabelElementProperities. A DevExpress tooltip controller
 * replaces the tooltip content with the current hint each time the tooltip is about to appear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.ComponentModel;

namespace MyApplication
{
    // element label

    public class LabelElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label label;
        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Assigned by setSelectionMode and invoked from label_Click; it stays null until edit mode
        /// has been entered once, so the null check in label_Click is needed.
        /// </summary>
        private MouseClickOnElement doItAfterMouseClickOnElement; // event

        /// <summary>
        /// Created in the constructor with a back-reference to this control; it holds the
        /// visibility flags read by setQueryMode and setAnswerMode and moves attributes to and from
        /// the edit form.
        /// </summary>
        public LabelElementProperities labelElementProperties;
        /// <summary>
        /// Null until a hint is assigned; the tooltip handler reads this field directly, while
        /// ElementHint turns null into an empty string.
        /// </summary>
        private string elementHint = null;

        internal CurrentMode SelectedMode
        { get; set; }

        /// <summary>
        /// The properties reference is dropped only on the disposing path when the designer
        /// container exists; disposing the container also releases the tooltip controller created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.labelElementProperties = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.label = new System.Windows.Forms.Label();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.ForeColor = System.Drawing.Color.Black;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(113, 17);
            toolTipItem3.Text = "-";
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTipController.SetSuperTip(this.label, superToolTip3);
            this.label.TabIndex = 0;
            this.label.Text = "some text";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // LabelElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Name = "LabelElement";
            this.Size = new System.Drawing.Size(113, 17);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The back color is set on the inner label because it is docked with DockStyle.Fill and
        /// covers the user control's own background. The element starts in query mode, so no click
        /// handler is attached until setSelectionMode runs.
        /// </summary>
        public LabelElement(Color backColor)
        {
            InitializeComponent();
            this.labelElementProperties = new LabelElementProperities(this);
            SelectedMode = CurrentMode.QueryMode;
            this.label.BackColor = backColor;
        }

        private void label_Click(object sender, EventArgs e)
        {
            if (this.doItAfterMouseClickOnElement != null) doItAfterMouseClickOnElement(this);
        }

        /// <summary>
        /// Never returns null: a null backing field is replaced with an empty string on first read,
        /// and that value is stored.
        /// </summary>
        public string ElementHint
        {
            get
            {
                if (elementHint == null) this.elementHint = "";
                if (this.elementHint == null) this.elementHint = "";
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
        /// Clamps the position so the left edge is at least 8 and the top at least 16; for example
        /// setPosition(3, 40) gives Left 8 and Top 40.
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
            return this.labelElementProperties;
        }

        /// <summary>
        /// Current attributes are copied into a new modal form and written back only when it closes
        /// with OK, so Cancel leaves the element unchanged.
        /// </summary>
        public void activateEditForm()
        {
            LabelElementForm form = new LabelElementForm();
            this.labelElementProperties.getLabelsAttributesToForm(form);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.labelElementProperties.setLabelsAttributes(form);
            }
        }

        /// <summary>
        /// Fixed type code for label elements; the play element returns 9.
        /// </summary>
        public int getTypeNumer()
        {
            return 1;
        }

        public string getTypeName()
        {
            return "Label";
        }

        public Control getParentControl()
        {
            return this;
        }

        public void DisposeElement()
        {
            
        }


        /// <summary>
        /// The callback is replaced on every call, but the handler is rewired only when entering
        /// edit mode; removing before adding keeps a single subscription on label.Click.
        /// </summary>
        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;
                this.label.Click -= this.label_Click;
                this.label.Click += this.label_Click;
            }
        }

        /// <summary>
        /// Detaching the handler makes clicks do nothing outside edit mode; visibility then follows
        /// the QueryMode flag.
        /// </summary>
        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            this.label.Click -= this.label_Click;
            if (labelElementProperties.QueryMode)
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
            this.label.Click -= this.label_Click;
            if (this.labelElementProperties.AnswerMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilding the items on every show makes a changed hint appear at once and discards the
        /// designer's placeholder item.
        /// </summary>
        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // What occurs before the SuperTip is displayed.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(this.elementHint);
        }
    }
}
