/*
 * A drop-down question element that runs in three modes. setSelectionMode makes the combo
 * read-only for editing, clears the learner's pick and lets a click pass the element to a stored
 * callback. setQueryMode lets the learner choose, and comboBoxEdit_SelectedIndexChanged records
 * that choice. setAnswerMode shows the right option and a red bar under the combo when the
 * learner's pick is wrong or missing. dropListElementProperties holds the options for the edit
 * dialog and the per-mode flags that decide visibility and whether answerIsWrong reports errors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Drop-down list element: the learner picks one option; the option with Id 1 is the correct one.

    public class DropListElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
        internal DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.Panel errorPanel;

        /// <summary>
        /// Set by setSelectionMode; comboBoxEdit_Click calls it only while SelectedMode is
        /// EditMode.
        /// </summary>
        private MouseClickOnElement doItAfterMouseClickOnElement;
        public DropListElementProperities dropListElementProperties;
        private string elementHint;
        private ComboItemString selectedInQueryMode; // the option chosen by the learner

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
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.errorPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit
            // 
            this.comboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit.Size = new System.Drawing.Size(120, 20);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.comboBoxEdit.SuperTip = superToolTip1;
            this.comboBoxEdit.TabIndex = 0;
            this.comboBoxEdit.TabStop = false;
            this.comboBoxEdit.ToolTipController = this.toolTipController;
            this.comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SelectedIndexChanged);
            this.comboBoxEdit.Click += new System.EventHandler(this.comboBoxEdit_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // errorPanel
            // 
            this.errorPanel.BackColor = System.Drawing.Color.Red;
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorPanel.Location = new System.Drawing.Point(0, 20);
            this.errorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(120, 2);
            this.errorPanel.TabIndex = 1;
            this.errorPanel.Visible = false;
            // 
            // DropListElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit);
            this.Controls.Add(this.errorPanel);
            this.Name = "DropListElement";
            this.Size = new System.Drawing.Size(120, 22);
            this.toolTipController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public DropListElement()
        {
            InitializeComponent();
            dropListElementProperties = new DropListElementProperities(this);
            SelectedMode = CurrentMode.QueryMode;
            // Default options: the first, with Id 1, counts as right and the second, with Id 0, as
            // wrong.
            comboBoxEdit.Properties.Items.Add(new ComboItemString(1, "answer 1"));
            comboBoxEdit.Properties.Items.Add(new ComboItemString(0, "answer 2"));
        }

        public string ElementHint
        {
            get
            {
                // Turns a null hint into an empty string, so the tooltip handler never adds null.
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

        private void comboBoxEdit_Click(object sender, EventArgs e)
        {
            if (SelectedMode == CurrentMode.EditMode && doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        private void comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Records only picks made in query mode. The mode setters change SelectedMode before
            // they change SelectedItem, so their own selections are not stored as the learner's
            // choice.
            if (SelectedMode == CurrentMode.QueryMode)
            {
                selectedInQueryMode = comboBoxEdit.SelectedItem as ComboItemString;
            }
        }

        private ComboItemString getRightAnswer()
        {
            // Returns the first option whose Id is 1, or null if no option has it, in which case
            // answer mode shows no selection.
            foreach (ComboItemString item in comboBoxEdit.Properties.Items)
            {
                if (item.Id == 1)
                {
                    return item;
                }
            }
            return null;
        }

        private bool chosenAnswerIsWrong()
        {
            // No pick at all counts as wrong.
            return selectedInQueryMode == null || selectedInQueryMode.Id != 1;
        }

        public bool answerIsWrong()
        {
            // Errors are reported only while answer mode is active and the properties flag for
            // answer mode is on; in every other case the result is false.
            if (SelectedMode == CurrentMode.AnswerMode && dropListElementProperties.AnswerMode)
            {
                return chosenAnswerIsWrong();
            }
            return false;
        }

        public Rectangle getLocationAndSize()
        {
            return new Rectangle(this.Location, this.Size);
        }

        public void setPosition(int x, int y)
        {
            // Keeps the element at least 8 from the left and 16 from the top; for example,
            // setPosition(3, 40) puts it at (8, 40).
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
            return dropListElementProperties;
        }

        public void activateEditForm()
        {
            DropListElementForm form = new DropListElementForm();
            // The form is filled from the current properties, and its values are written back only
            // when the dialog ends with OK.
            dropListElementProperties.getDropListElementAttributesToForm(form);
            if (form.ShowDialog() == DialogResult.OK)
            {
                dropListElementProperties.setDropListElementAttributes(form);
            }
        }

        public int getTypeNumer()
        {
            return 5;
        }

        public string getTypeName()
        {
            return "DropList";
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
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            // The mode is switched before SelectedItem is cleared, so the change handler does not
            // wipe a query-mode pick through its own path; the pick is then cleared explicitly.
            SelectedMode = CurrentMode.EditMode;
            selectedInQueryMode = null;
            comboBoxEdit.Properties.ReadOnly = true;
            comboBoxEdit.SelectedItem = null;
            errorPanel.Visible = false;
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Visibility in query mode follows the properties flag, while edit mode always shows
            // the element.
            this.Visible = dropListElementProperties.QueryMode;
            comboBoxEdit.Properties.ReadOnly = false;
            comboBoxEdit.SelectedItem = selectedInQueryMode; // shows the learner's own choice again
            errorPanel.Visible = false;
        }

        public void setAnswerMode()
        {
            // The mode is set first, so selecting the right answer below is not recorded as the
            // learner's pick.
            SelectedMode = CurrentMode.AnswerMode;
            this.Visible = dropListElementProperties.AnswerMode;
            comboBoxEdit.Properties.ReadOnly = true;
            comboBoxEdit.SelectedItem = getRightAnswer();
            // The red bar appears for a wrong or missing pick, but never in printing mode.
            errorPanel.Visible = chosenAnswerIsWrong() && !ProgramParameters.PrintingMode;
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Replaces the designer's placeholder item with the current hint each time the tooltip
            // opens.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }
    }
}
