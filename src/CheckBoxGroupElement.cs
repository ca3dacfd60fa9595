/*
 * A user control that stacks ExtendedCheckEdit items top-down in a flow panel and switches them
 * between edit, query and answer modes through the Ichangable methods. setSelectionMode makes the
 * group visible, routes panel clicks to the supplied callback and clears and locks every item.
 * setQueryMode restores each item's check from IsCheckedInLearningMode and unlocks it.
 * setAnswerMode checks exactly the right answers and locks them. In query and answer modes,
 * visibility follows the QueryMode and AnswerMode flags of the properties object. Every child of
 * the panel must be an ExtendedCheckEdit, or the foreach casts throw InvalidCastException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace MyApplication
{
    public class CheckBoxGroupElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        /// <summary>
        /// Owns toolTipController, so Dispose releases the controller along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal DevExpress.Utils.ToolTipController toolTipController;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;

        /// <summary>
        /// Set by setSelectionMode and called with this element when the panel is clicked in edit
        /// mode.
        /// </summary>
        internal MouseClickOnElement doItAfterMouseClickOnElement;
        internal CheckBoxGroupElementProperties checkBoxGroupElementProperties;
        private string elementHint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(97, 52);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController.SetSuperTip(this.flowLayoutPanel, superToolTip1);
            this.flowLayoutPanel.TabIndex = 1;
            // 
            // CheckBoxGroupElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "CheckBoxGroupElement";
            this.Size = new System.Drawing.Size(97, 52);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);
        }

        public CheckBoxGroupElement(System.Drawing.Color backColor)
        {
            InitializeComponent();

            // The properties object is built after InitializeComponent because it receives this
            // control. SelectedMode is set directly, so the per-item updates in setQueryMode do
            // not run at construction.
            checkBoxGroupElementProperties = new CheckBoxGroupElementProperties(this);
            SelectedMode = CurrentMode.QueryMode;
            checkBoxGroupElementProperties.BackgroundColor = backColor;

        }

        internal CurrentMode SelectedMode
        {
            get;
            set;
        }

        private void checkBoxGroup_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
                doItAfterMouseClickOnElement(this);
        }

        public string ElementHint
        {
            get
            {
                // Null is turned into an empty string here, so the tooltip handler and other
                // callers never receive null.
                if (elementHint == null)
                    elementHint = "";
                return elementHint;
            }
            set { elementHint = value; }
        }

        public bool answerIsWrong()
        {
            bool isNotWell = false;

            // Outside answer mode, or when the answer-mode flag is off, the result is false. For
            // example, an item with IsRightAnswer true that was not checked in learning mode makes
            // the result true.
            if (SelectedMode == CurrentMode.AnswerMode && checkBoxGroupElementProperties.AnswerMode)
            {
                foreach (ExtendedCheckEdit item in flowLayoutPanel.Controls)
                {
                    if (item.InnerCheckItemTag.IsRightAnswer != item.InnerCheckItemTag.IsCheckedInLearningMode)
                        isNotWell = true;
                }
            }

            return isNotWell;
        }

        public System.Drawing.Rectangle getLocationAndSize()
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(this.Location, this.Size);
            return rect;
        }

        public void setPosition(int x, int y)
        {
            // Coordinates are clamped to a minimum of 8 for Left and 16 for Top. For example,
            // setPosition(3, 40) gives Left 8 and Top 40.
            if (8 < x)
                this.Left = x;
            else
                this.Left = 8;

            if (16 < y)
                this.Top = y;
            else
                this.Top = 16;
        }

        public void setSize(int newWidth, int newHeight)
        {
            this.Width = newWidth;
            this.Height = newHeight;
        }

        public System.Drawing.Point pntToScreen(System.Drawing.Point point)
        {
            System.Drawing.Point otherPoint = this.PointToScreen(point);
            return otherPoint;
        }

        public ElementProperities getProperities()
        {
            return this.checkBoxGroupElementProperties;
        }

        public void activateEditForm()
        {
            CheckBoxGroupElementForm form = new CheckBoxGroupElementForm();
            // The form is filled from the current attributes before it is shown. Attributes are
            // copied back only on OK, so Cancel leaves the element unchanged.
            checkBoxGroupElementProperties.getCheckBoxGroupsAttributesToForm(form);
            DialogResult dialogResult = form.ShowDialog();

            if (dialogResult == DialogResult.OK)
                checkBoxGroupElementProperties.setCheckBoxGroupsAttributes(form);
        }

        public int getTypeNumer()
        {
            return 4;
        }

        public string getTypeName()
        {
            return "CheckBoxGroup";
        }

        public Control getParentControl()
        {
            return this;
        }

        public void DisposeElement()
        {

        }

        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;

            // The click handler is removed before it is added, so repeated calls never attach it
            // twice.
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;
                flowLayoutPanel.Click -= checkBoxGroup_Click;
                flowLayoutPanel.Click += checkBoxGroup_Click;
            }

            foreach (ExtendedCheckEdit item in flowLayoutPanel.Controls)
            {
                item.Properties.ReadOnly = true;
                // Clearing the learning-mode flag discards any answers given in query mode, so a
                // later setQueryMode shows every item unchecked.
                item.InnerCheckItemTag.IsCheckedInLearningMode = false;
                item.Checked = false;

                item.SelectedMode = CurrentMode.EditMode;
                item.doItAfterMouseClickOnElement = mouseClickOnElement;
            }
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Removing a handler that was never attached does nothing, so this is harmless when
            // coming from answer mode.
            flowLayoutPanel.Click -= checkBoxGroup_Click;

            if (checkBoxGroupElementProperties.QueryMode)
                Visible = true;
            else
                Visible = false;

            foreach (ExtendedCheckEdit item in flowLayoutPanel.Controls)
            {
                item.Properties.ReadOnly = false;

                if (item.InnerCheckItemTag.IsCheckedInLearningMode)
                    item.Checked = true;
                else
                    item.Checked = false;

                item.SelectedMode = CurrentMode.QueryMode;
            }
        }

        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            flowLayoutPanel.Click -= checkBoxGroup_Click;


            if (checkBoxGroupElementProperties.AnswerMode)
                Visible = true;
            else
                Visible = false;

            foreach (ExtendedCheckEdit item in flowLayoutPanel.Controls)
            {
                item.Properties.ReadOnly = true;

                // Answer mode shows the answer key, not the user's choices. The choices stay in
                // IsCheckedInLearningMode for answerIsWrong.
                if (item.InnerCheckItemTag.IsRightAnswer)
                    item.Checked = true;
                else
                    item.Checked = false;

                item.SelectedMode = CurrentMode.AnswerMode;
            }
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // The tooltip is rebuilt from the current hint each time it opens, so later changes to
            // ElementHint show up without further wiring.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }
    }
}
