/*
 * Shows a drag-and-drop element's appearance and behaviour in a property grid and builds the
 * answer labels in its flowLayoutPanel. Appearance setters write onto the panel and onto each
 * ExtendedLabel in it. getDragAndDropsAttributesToForm copies the labels into the editor form, and
 * setDragAndDropsAttributes rebuilds every label from the form. In query mode the labels are
 * reordered by dragging: MouseDown records draggedLabelIndex, DragOver and DragLeave toggle a flag
 * that Paint uses to draw a red insertion bar, and DragDrop moves the control and renumbers
 * QueryModeOrder. In answer mode, Paint underlines labels whose QueryModeOrder differs from
 * RightOrder.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.Utils;

namespace MyApplication
{
    public class DragAndDropElementProperities : ElementProperities
    {
        /// <summary>
        /// The element whose flowLayoutPanel holds the labels; every appearance property reads and
        /// writes through it.
        /// </summary>
        public DragAndDropElement dragAndDropElement;
        /// <summary>
        /// Panel index of the label being dragged. MouseDown sets it and each drop resets it to -1,
        /// and Paint draws no insertion bar while it is negative; all labels share it because their
        /// handlers belong to this one instance.
        /// </summary>
        int draggedLabelIndex;
        /// <summary>
        /// Label font size, kept apart from the panel font; new labels and TextSize use it.
        /// </summary>
        float fontSize=10;
        List<DragAndDropElementItem> labelList = new List<DragAndDropElementItem>();

        /// <summary>
        /// Both visibility flags start true, and the base changableElement points at the same
        /// element.
        /// </summary>
        public DragAndDropElementProperities(DragAndDropElement currentDragAndDropElement)
        {
            AnswerMode = true;
            QueryMode = true;
            dragAndDropElement = currentDragAndDropElement;
            changableElement = currentDragAndDropElement;
        }


        #region Atrybuty dostępne w zakładce Appearence

        [Description("Set background color")]
        [Category("Colors")]
        public Color BackgroundColor
        {
            get
            {
                return dragAndDropElement.flowLayoutPanel.BackColor;
            }
            set
            {
                // A transparent choice is rejected with a message, and the panel and labels keep
                // their previous color.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                dragAndDropElement.flowLayoutPanel.BackColor = value;
                // Each control is cast to ExtendedLabel, so the panel must hold only ExtendedLabel
                // controls, otherwise the loop throws InvalidCastException.
                foreach (ExtendedLabel et in dragAndDropElement.flowLayoutPanel.Controls)
                    et.BackColor = value;
            }
        }

        [Description("Set text color")]
        [Category("Colors")]
        public Color TextColor
        {
            get
            {
                return dragAndDropElement.flowLayoutPanel.ForeColor;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                dragAndDropElement.flowLayoutPanel.ForeColor = value;
                foreach (ExtendedLabel et in dragAndDropElement.flowLayoutPanel.Controls)
                {
                    et.ForeColor = value;
                    et.Refresh();
                }
            }
        }

        [Description("Set text style")]
        [Category("Font")]
        public FontStyle TextStyle
        {
            get
            {
                return dragAndDropElement.flowLayoutPanel.Font.Style;
            }
            set
            {
                // The panel keeps its own size while the labels get fontSize, so changing the
                // style does not undo TextSize.
                dragAndDropElement.flowLayoutPanel.Font = new Font(dragAndDropElement.flowLayoutPanel.Font.FontFamily, dragAndDropElement.flowLayoutPanel.Font.Size, value);
                foreach (ExtendedLabel et in dragAndDropElement.flowLayoutPanel.Controls)
                    et.Font = new Font(dragAndDropElement.flowLayoutPanel.Font.FontFamily, fontSize, value);
            }

        }

        [Description("Set text size")]
        [Category("Font")]
        public float TextSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                // Clamps the size to 1..1000: for example 0.5 becomes 1, 2000 becomes 1000, and 12
                // stays 12.
                float value2 = value;
                if (value2 < 1)
                    value2 = 1;
                if (value2 > 1000)
                    value2 = 1000;
                fontSize = value2;
                foreach (ExtendedLabel et in dragAndDropElement.flowLayoutPanel.Controls)
                    et.Font = new Font(et.Font.FontFamily, value2, et.Font.Style);
            }
        }
        #endregion

        #region Atrybuty dostępne w zakładce Behavior

        [Description("Edit element")]
        [Category("Edit")]
        [Editor(typeof(DragAndDropElementEditor), typeof(UITypeEditor))]
        /// <summary>
        /// Odpowiada za edycję obiektu
        /// </summary>
        public string Editor
        {
            // A fixed non-null placeholder; the property exists so its Editor attribute puts a
            // "..." button in the grid that opens DragAndDropElementEditor.
            get
            {
                return "click ..."; //nie może być nullem
            }
        }

        [Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        [Category("Visible")]
        [Editor(typeof(DragAndDropElementEditor), typeof(UITypeEditor))]
        public bool QueryMode { get; set; }

        
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        [Category("Visible")]
        [Editor(typeof(DragAndDropElementEditor), typeof(UITypeEditor))]
        public bool AnswerMode { get; set; }

        #endregion
        /// <summary>
        /// Removes every label, then creates one label per item of defaultOrderedAnswersListBox in
        /// that list's order. rightOrder is the item's position in rightAnswersListBox and
        /// displayedOrder its position in the default list, both looked up by Identifier; for
        /// example, identifier 2 at position 0 in the default list and position 1 in the right list
        /// gives RightOrder 1 and DisplayedOrder 0.
        /// </summary>
        public void setDragAndDropsAttributes(DragAndDropElementForm dragAndDropElementForm)
        {
            dragAndDropElement.flowLayoutPanel.Controls.Clear();
            foreach (DragAndDropElementItem element in dragAndDropElementForm.defaultOrderedAnswersListBox.Items)
            {
                addExtendedLabelToPanel(element.Text, dragAndDropElementForm.getIndexOfElementByIdentifierFromRightAnswersListBox(element.Identifier), dragAndDropElementForm.getIndexOfElementByIdentifierFromDefaultOrderedAnswersListBox(element.Identifier));
            }
            // The visibility flags and the hint are copied last, after the labels are rebuilt.
            this.QueryMode = dragAndDropElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = dragAndDropElementForm.answerModeCheckEdit.Checked;
            dragAndDropElement.ElementHint = dragAndDropElementForm.hintText.Text;
        }

        //labelList jest pomocnicza potrzebna do funkcji poniżej
        public void getDragAndDropsAttributesToForm(DragAndDropElementForm dragAndDropElementForm)
        {
            // Cleared so that opening the editor again does not add to an earlier load; only the
            // list boxes of the form passed in are filled.
            labelList.Clear();
            {
                foreach (ExtendedLabel extLabel in dragAndDropElement.flowLayoutPanel.Controls)
                {
                    // Copies text, RightOrder and DisplayedOrder from each label, with identifier
                    // 0 as a placeholder that is replaced below.
                    labelList.Add(new DragAndDropElementItem(extLabel.InnerDragAndDropElementItem.Text, extLabel.InnerDragAndDropElementItem.RightOrder, extLabel.InnerDragAndDropElementItem.DisplayedOrder, 0));
                }
                DragAndDropElementComparer elementComparer = new DragAndDropElementComparer(DragAndDropElementSortKind.ByRightAnswer);
                // Ordered with the ByRightAnswer kind before identifiers are handed out, so
                // identifiers follow that order.
                labelList.Sort(elementComparer);

                int itemIdentifierCounter = 0;
                foreach (DragAndDropElementItem element in labelList)
                {
                    dragAndDropElementForm.rightAnswersListBox.Items.Add(new DragAndDropElementItem(element.Text, element.RightOrder, element.DisplayedOrder, itemIdentifierCounter));
                    // The identifier is also written back into labelList, so the second pass below
                    // gives the same identifier to each item, linking the entries of the two list
                    // boxes. Three labels get identifiers 0, 1 and 2, and ObjectCounter ends at 3.
                    element.Identifier = itemIdentifierCounter;
                    itemIdentifierCounter++;
                    // With no labels the loop never runs and ObjectCounter is left unchanged.
                    dragAndDropElementForm.ObjectCounter = itemIdentifierCounter;
                }

                // The same list is re-sorted with the ByDefault kind; the items keep the
                // identifiers set above.
                elementComparer.SortKind = DragAndDropElementSortKind.ByDefault;
                labelList.Sort(elementComparer);
                foreach (DragAndDropElementItem element in labelList)
                {
                    // New item objects are added, so the two list boxes do not share instances.
                    dragAndDropElementForm.defaultOrderedAnswersListBox.Items.Add(new DragAndDropElementItem(element.Text, element.RightOrder, element.DisplayedOrder, element.Identifier));
                }
                dragAndDropElementForm.queryModeCheckEdit.Checked = this.QueryMode;
                dragAndDropElementForm.answerModeCheckEdit.Checked = this.AnswerMode;
                dragAndDropElementForm.hintText.Text = dragAndDropElement.ElementHint;
            }
        }

        /// <summary>
        /// ParentFlowLayoutPanel is set before the label joins the panel; the drag handlers and
        /// turnOffDragEffectInAllLabels use it to find the sibling labels and their indexes.
        /// </summary>
        internal void addExtendedLabelToPanel(string caption, int rightOrder, int displayedOrder)
        {
            ExtendedLabel newExtendedLabel = addExtendedLabel(caption, rightOrder, displayedOrder);
            newExtendedLabel.ParentFlowLayoutPanel = dragAndDropElement.flowLayoutPanel;
            dragAndDropElement.flowLayoutPanel.Controls.Add(newExtendedLabel);
        }

        /// <summary>
        /// Builds a label using the current fontSize, the panel's style and color, and a fixed
        /// Tahoma family. Its inner item has identifier 0, and QueryModeOrder starts at
        /// displayedOrder, so the answer-mode check compares RightOrder with the starting position
        /// until the label is dragged.
        /// </summary>
        private ExtendedLabel addExtendedLabel(string caption, int rightOrder, int displayedOrder)
        {
            ExtendedLabel newExtendedLabel = new ExtendedLabel();
            newExtendedLabel.Text = caption;
            newExtendedLabel.Font = new Font("Tahoma", fontSize, TextStyle);
            newExtendedLabel.ForeColor = TextColor;
            newExtendedLabel.AutoSize = true;
            
            //Inner item
            newExtendedLabel.InnerDragAndDropElementItem = new DragAndDropElementItem(caption, rightOrder, displayedOrder, 0);
            newExtendedLabel.InnerDragAndDropElementItem.QueryModeOrder = displayedOrder;
            
            //Design
            newExtendedLabel.Margin = new Padding(1, 0, 1, 0);
            newExtendedLabel.Cursor = Cursors.Hand;

            //Dragons
            newExtendedLabel.AllowDrop = true;
            // The handlers are methods of this instance, which is how they all share
            // draggedLabelIndex.
            newExtendedLabel.MouseDown += new MouseEventHandler(newExtendedLabel_MouseDown);
            newExtendedLabel.Leave += new EventHandler(newExtendedLabel_Leave);
            newExtendedLabel.DragEnter += new DragEventHandler(newExtendedLabel_DragEnter);
            newExtendedLabel.DragOver += new DragEventHandler(newExtendedLabel_DragOver);
            newExtendedLabel.DragDrop += new DragEventHandler(newExtendedLabel_DragDrop);
            newExtendedLabel.DragLeave += new EventHandler(newExtendedLabel_DragLeave);
            newExtendedLabel.Paint += new PaintEventHandler(newExtendedLabel_Paint);

            //Graphical hints
            newExtendedLabel.ToolTipController =this.dragAndDropElement.toolTipController;

            newExtendedLabel.SuperTip = new SuperToolTip();
            newExtendedLabel.SuperTip.Items.Add("-");

            newExtendedLabel.ParentDragAndDropElement = dragAndDropElement;
            // The delegate is copied when the label is created; labels built after a change to the
            // element's delegate pick up the new one.
            newExtendedLabel.doItAfterMouseClickOnElement = dragAndDropElement.doItAfterMouseClickOnElement;
            newExtendedLabel.Click += new EventHandler(newExtendedLabel_Click);

            return newExtendedLabel;
        }


        /// <summary>
        /// Runs the element's callback with the owning element only in EditMode, and skips it when
        /// no callback is set.
        /// </summary>
        private void newExtendedLabel_Click(object sender, EventArgs e)
        {
            ExtendedLabel clickedLabel = sender as ExtendedLabel;
            if (clickedLabel.SelectedMode ==CurrentMode.EditMode )
            {
                if (clickedLabel.doItAfterMouseClickOnElement != null)
                {
                    clickedLabel.doItAfterMouseClickOnElement(clickedLabel.ParentDragAndDropElement);
                }
            }
        }

        #region combined methods - generates graphical effects
        /// <summary>
        /// Works only in query mode. The dragged label lands before or after the target depending
        /// on which half was hit. With A B C D at 0..3, dragging A onto the right half of C gives
        /// final index 2 and B C A D, and onto the left half gives 1 and B A C D. Dragging D onto
        /// the left half of B gives 1 and A D B C.
        /// </summary>
        private void newExtendedLabel_DragDrop(object sender, DragEventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode != CurrentMode.QueryMode)
                return;

            int occupiedIndex=occupiedLabel.ParentFlowLayoutPanel.Controls.IndexOf(occupiedLabel);
            if (draggedLabelIndex > -1 && occupiedIndex != draggedLabelIndex&&occupiedLabel.turnOnDragEffect)
            {
                int x;
                x=e.X;
                // DragEventArgs gives screen coordinates, so X is converted to the label's client
                // space; only the horizontal half matters.
                x=occupiedLabel.PointToClient(new Point(x,2)).X;
                int occupiedLabelIndex = occupiedLabel.ParentFlowLayoutPanel.Controls.IndexOf(occupiedLabel);

                int finalIndex=0;
                if (x < occupiedLabel.Width / 2)
                {
                    // When the dragged label sits earlier, taking it out shifts the target down by
                    // one, hence the -1 for landing before the target and no +1 for landing after
                    // it.
                    if (draggedLabelIndex < occupiedLabelIndex)
                        finalIndex = occupiedLabelIndex - 1;
                    else
                        finalIndex = occupiedLabelIndex;
                }
                else
                {
                    if (draggedLabelIndex < occupiedLabelIndex)
                        finalIndex = occupiedLabelIndex;
                    else
                        finalIndex = occupiedLabelIndex + 1;
                }

                occupiedLabel.ParentFlowLayoutPanel.Controls.SetChildIndex(occupiedLabel.ParentFlowLayoutPanel.Controls[draggedLabelIndex], finalIndex);                
                int localCounter = 0;
                // Renumbers QueryModeOrder 0..n-1 to match the new visual order; the answer-mode
                // check in Paint compares these values with RightOrder.
                foreach (ExtendedLabel label in occupiedLabel.ParentFlowLayoutPanel.Controls)
                {
                    label.InnerDragAndDropElementItem.QueryModeOrder = localCounter;
                    localCounter++;
                }
            }
            // Runs even when no move took place, clearing every bar and ending the drag state.
            occupiedLabel.turnOffDragEffectInAllLabels();
            draggedLabelIndex = -1; //set to default
            
        }

        /// <summary>
        /// Losing focus in query mode clears the insertion bars on all labels.
        /// </summary>
        private void newExtendedLabel_Leave(object sender, EventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode != CurrentMode.QueryMode)
                return;
            occupiedLabel.turnOffDragEffectInAllLabels();
        }

        /// <summary>
        /// In query mode, draws a 3-pixel red bar on the side where the dragged label would land,
        /// using the same half-width test as DragDrop. Paint has no mouse position, so
        /// Cursor.Position in screen coordinates is converted instead.
        /// </summary>
        private void newExtendedLabel_Paint(object sender, PaintEventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode == CurrentMode.QueryMode)
            {
                if (draggedLabelIndex < 0)
                    return;
                int occupiedLabelIndex = occupiedLabel.ParentFlowLayoutPanel.Controls.IndexOf(occupiedLabel);
                if (occupiedLabelIndex != draggedLabelIndex && occupiedLabel.turnOnDragEffect)
                {
                    int x;
                    x = Cursor.Position.X;
                    x=occupiedLabel.PointToClient(new Point(x,2)).X;
                    if (x < occupiedLabel.Width / 2)
                    {
                        e.Graphics.FillRectangle(Brushes.Red,new Rectangle  (0 ,0, 3,occupiedLabel.Height));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(Brushes.Red, new Rectangle(occupiedLabel.Width - 3, 0, 3, occupiedLabel.Height));
                    }
                }
            }

            if (occupiedLabel.SelectedMode == CurrentMode.AnswerMode)
            {
                // In answer mode, a misplaced label gets a red strip along its bottom 2 pixels,
                // unless the program is in printing mode.
                if (occupiedLabel.InnerDragAndDropElementItem.RightOrder != occupiedLabel.InnerDragAndDropElementItem.QueryModeOrder&&!ProgramParameters.PrintingMode)
                {
                    e.Graphics.FillRectangle(Brushes.Red, new Rectangle(0, occupiedLabel.Height - 2, occupiedLabel.Width, occupiedLabel.Height));
                }
            }
        }

        /// <summary>
        /// Clears this label's flag and repaints it, so its bar disappears when the cursor leaves.
        /// </summary>
        private void newExtendedLabel_DragLeave(object sender, EventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode != CurrentMode.QueryMode)
                return;
            occupiedLabel.turnOnDragEffect = false;
            occupiedLabel.Refresh();
        }

        /// <summary>
        /// DragOver keeps firing while the cursor moves, and each Refresh redraws the bar on the
        /// current half.
        /// </summary>
        private void newExtendedLabel_DragOver(object sender, DragEventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode != CurrentMode.QueryMode)
                return;
            occupiedLabel.turnOnDragEffect = true;
            occupiedLabel.Refresh();
        }

        /// <summary>
        /// Accepts only text data, which MouseDown supplies as the index string; DragDrop itself
        /// reads draggedLabelIndex, not that string.
        /// </summary>
        private void newExtendedLabel_DragEnter(object sender, DragEventArgs e)
        {
            ExtendedLabel occupiedLabel = sender as ExtendedLabel;
            if (occupiedLabel.SelectedMode != CurrentMode.QueryMode)
                return;
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// In query mode, records the label's index before DoDragDrop, because DoDragDrop does not
        /// return until the drag ends and the target handlers need the index during it.
        /// </summary>
        private void newExtendedLabel_MouseDown(object sender, MouseEventArgs e)
        {
            ExtendedLabel draggedLabel = sender as ExtendedLabel;
            if (draggedLabel.SelectedMode != CurrentMode.QueryMode)
                return;
            draggedLabelIndex = -1;
            if (draggedLabel != null)
            {
                draggedLabelIndex = draggedLabel.ParentFlowLayoutPanel.Controls.IndexOf(draggedLabel);
                draggedLabel.DoDragDrop(draggedLabelIndex.ToString(CultureInfo.InvariantCulture), DragDropEffects.Copy | DragDropEffects.Move);
            }
        }
        #endregion

    }


    /// <summary>
    /// Label carrying its display mode, answer item, owning panel and element, and the drag-hover
    /// flag that the shared handlers read.
    /// </summary>
    class ExtendedLabel : LabelControl
    {
        public CurrentMode SelectedMode { get; set; }
        public DragAndDropElementItem InnerDragAndDropElementItem { get; set; }
        public FlowLayoutPanel ParentFlowLayoutPanel { get; set; }
        public DragAndDropElement ParentDragAndDropElement { get; set; }
        public MouseClickOnElement doItAfterMouseClickOnElement;

        /// <summary>
        /// True while a drag hovers over this label; Paint draws the insertion bar only when it is
        /// set.
        /// </summary>
        public bool turnOnDragEffect { get; set; }
        /// <summary>
        /// Clears the flag on every label in the same panel, this one included, and repaints each
        /// so no bar is left behind.
        /// </summary>
        public void turnOffDragEffectInAllLabels()
        {
            foreach (ExtendedLabel extLabel in ParentFlowLayoutPanel.Controls)
            {
                extLabel.turnOnDragEffect = false;
                extLabel.Refresh();
            }
        }
    }
}
