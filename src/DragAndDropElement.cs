/*
 * A word-ordering question element built from ExtendedLabel controls in a FlowLayoutPanel. Each
 * label carries an item with a displayed order, a right order and the order the learner has given
 * in query mode. The three mode setters switch SelectedMode, hand the mode and the click callback
 * to every label, and set visibility from dragAndDropElementProperties. restoreDisplayedOrder lays
 * the labels out by displayed order and resets the learner's order. queryOrderIsSet makes query
 * and answer mode do this only once after edit mode or an edit, so switching between those two
 * modes keeps the learner's arrangement. answerIsWrong compares each label's right order with its
 * query order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MyApplication
{
    // Drag-and-drop element: the learner drags the words (ExtendedLabel) into the right order.

    public class DragAndDropElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        internal DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Set in setSelectionMode, handed to each label by setLabelsMode and called by
        /// dragAndDrop_Click.
        /// </summary>
        internal MouseClickOnElement doItAfterMouseClickOnElement;
        public DragAndDropElementProperities dragAndDropElementProperties;
        private string elementHint;
        private bool queryOrderIsSet; // false until the words are laid out in their displayed order for the learner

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
            this.flowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(200, 20);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController.SetSuperTip(this.flowLayoutPanel, superToolTip1);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // DragAndDropElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "DragAndDropElement";
            this.Size = new System.Drawing.Size(200, 20);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);
        }

        #endregion

        public DragAndDropElement()
        {
            InitializeComponent();
            dragAndDropElementProperties = new DragAndDropElementProperities(this);
            SelectedMode = CurrentMode.QueryMode;
            dragAndDropElementProperties.addExtendedLabelToPanel("Drag", 0, 1);
            dragAndDropElementProperties.addExtendedLabelToPanel("me", 1, 0);
        }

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
        /// Attached to the panel only in edit mode; the query and answer setters detach it.
        /// </summary>
        private void dragAndDrop_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        // puts the words in their displayed order and numbers them so for the learner
        private void restoreDisplayedOrder()
        {
            // A ControlCollection cannot be sorted, so the labels are sorted in a list and then
            // moved with SetChildIndex.
            List<ExtendedLabel> labels = new List<ExtendedLabel>();
            // Every child of the panel must be an ExtendedLabel, because the foreach cast throws
            // otherwise.
            foreach (ExtendedLabel label in flowLayoutPanel.Controls)
            {
                labels.Add(label);
            }
            labels.Sort(delegate(ExtendedLabel x, ExtendedLabel y)
            {
                return x.InnerDragAndDropElementItem.DisplayedOrder.CompareTo(y.InnerDragAndDropElementItem.DisplayedOrder);
            });
            for (int i = 0; i < labels.Count; i++)
            {
                flowLayoutPanel.Controls.SetChildIndex(labels[i], i);
                // The learner's order starts from the displayed layout: labels A, B and C with
                // displayed orders 2, 0 and 1 are laid out as B, C, A and get QueryModeOrder 0, 1
                // and 2.
                labels[i].InnerDragAndDropElementItem.QueryModeOrder = i;
            }
        }

        public bool answerIsWrong()
        {
            // The answer is wrong as soon as any label's right order differs from its query order.
            // Outside answer mode, or when the answer-mode flag is off, the result is false.
            if (SelectedMode == CurrentMode.AnswerMode && dragAndDropElementProperties.AnswerMode)
            {
                foreach (ExtendedLabel label in flowLayoutPanel.Controls)
                {
                    if (label.InnerDragAndDropElementItem.RightOrder != label.InnerDragAndDropElementItem.QueryModeOrder)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public Rectangle getLocationAndSize()
        {
            return new Rectangle(this.Location, this.Size);
        }

        public void setPosition(int x, int y)
        {
            // Clamps the position to a minimum of 8 on the left and 16 at the top.
            this.Left = (x > 8) ? x : 8;
            this.Top = (y > 16) ? y : 16;
        }

        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            return this.PointToScreen(point);
        }

        public ElementProperities getProperities()
        {
            return dragAndDropElementProperties;
        }

        public void activateEditForm()
        {
            DragAndDropElementForm form = new DragAndDropElementForm();
            dragAndDropElementProperties.getDragAndDropsAttributesToForm(form);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dragAndDropElementProperties.setDragAndDropsAttributes(form);
                // The words may have changed, so the next query or answer mode lays them out
                // again.
                queryOrderIsSet = false;
            }
        }

        public int getTypeNumer()
        {
            return 6;
        }

        public string getTypeName()
        {
            return "DragAndDrop";
        }

        public Control getParentControl()
        {
            return this;
        }

        public void DisposeElement()
        {
        }

        private void setLabelsMode(CurrentMode mode)
        {
            foreach (ExtendedLabel label in flowLayoutPanel.Controls)
            {
                label.SelectedMode = mode;
                // Each label gets the element's mode and callback, and Refresh repaints it for the
                // new mode.
                label.doItAfterMouseClickOnElement = doItAfterMouseClickOnElement;
                label.Refresh();
            }
        }

        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            // The handler is attached only when edit mode is entered; removing it before adding it
            // keeps it from being attached twice.
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;
                flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);
                flowLayoutPanel.Click += new EventHandler(dragAndDrop_Click);
            }
            // Entering edit mode always shows the displayed order again and drops the learner's
            // arrangement.
            restoreDisplayedOrder();
            queryOrderIsSet = false;
            setLabelsMode(CurrentMode.EditMode);
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Detaching a handler that is not attached does nothing, so this line works whatever
            // the previous mode was.
            flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);
            this.Visible = dragAndDropElementProperties.QueryMode;
            // Only the first switch after edit mode or an edit lays the words out; later switches
            // keep the order the learner has made.
            if (!queryOrderIsSet)
            {
                restoreDisplayedOrder();
                queryOrderIsSet = true;
            }
            setLabelsMode(CurrentMode.QueryMode);
        }

        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            flowLayoutPanel.Click -= new EventHandler(dragAndDrop_Click);
            this.Visible = dragAndDropElementProperties.AnswerMode;
            // Coming straight from edit mode, answer mode also lays the words out first, so every
            // label has a QueryModeOrder to compare.
            if (!queryOrderIsSet)
            {
                restoreDisplayedOrder();
                queryOrderIsSet = true;
            }
            setLabelsMode(CurrentMode.AnswerMode);
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Swaps the placeholder tooltip item for the current hint each time the tooltip opens.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }
    }
}
