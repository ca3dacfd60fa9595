/*
 * A one-line text answer control made of a memo editor, an optional popup with virtual-keyboard
 * buttons loaded from the database, and a thin red bar at the bottom that marks a mismatch. It
 * cycles through the same three modes as the other Ichangable elements. In edit mode it shows
 * DefaultText read-only and clears the stored answer. In query mode it is editable, and every
 * change is stored in WrittenAnswerInQueryMode and checked as a prefix of the possible answers. In
 * answer mode the trimmed answer is compared with each trimmed possible answer; on a mismatch the
 * text is replaced by all possible answers and the red bar appears unless printing. answerIsWrong
 * reads the bar's visibility.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MyApplication.Properties;
using System.Globalization;
using System.Data.SQLite;
using System.Data.Common;

namespace MyApplication
{
    public class TextElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.Utils.ToolTipController toolTipController;

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel panel1;
        internal DevExpress.XtraEditors.MemoEdit memoEdit;
        internal DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
        private System.Windows.Forms.Panel errorPanel;

        private MouseClickOnElement doItAfterMouseClickOnElement;
        public TextElementProperities textElementProperties;
        /// <summary>
        /// The hint actually shown by the tooltip: equal to elementHint in edit and query modes,
        /// and blanked in answer mode.
        /// </summary>
        private string displayedElementHint;
        private string elementHint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.errorPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.Controls.Add(this.flowLayoutPanel);
            this.popupContainerControl.Location = new System.Drawing.Point(172, 2);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(148, 112);
            this.toolTipController.SetSuperTip(this.popupContainerControl, null);
            this.popupContainerControl.TabIndex = 2;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(148, 112);
            this.toolTipController.SetSuperTip(this.flowLayoutPanel, null);
            this.flowLayoutPanel.TabIndex = 13;
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.memoEdit);
            this.panel1.Controls.Add(this.popupContainerEdit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 17);
            this.toolTipController.SetSuperTip(this.panel1, null);
            this.panel1.TabIndex = 5;
            // 
            // memoEdit
            // 
            this.memoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit.Location = new System.Drawing.Point(0, 0);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Properties.AcceptsReturn = false;
            this.memoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.memoEdit_Properties_CustomDisplayText);
            this.memoEdit.Size = new System.Drawing.Size(132, 17);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.memoEdit.SuperTip = superToolTip1;
            this.memoEdit.TabIndex = 5;
            this.memoEdit.ToolTipController = this.toolTipController;
            this.memoEdit.EditValueChanged += new System.EventHandler(this.memoEdit_EditValueChanged);
            // 
            // popupContainerEdit
            // 
            this.popupContainerEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.popupContainerEdit.Location = new System.Drawing.Point(132, 0);
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.popupContainerEdit.Properties.Appearance.Options.UseFont = true;
            this.popupContainerEdit.Properties.AutoHeight = false;
            this.popupContainerEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::MyApplication.Properties.Resources.k, null)});
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popupContainerEdit.Size = new System.Drawing.Size(28, 17);
            toolTipItem2.Text = "-";
            superToolTip2.Items.Add(toolTipItem2);
            this.popupContainerEdit.SuperTip = superToolTip2;
            this.popupContainerEdit.TabIndex = 4;
            this.popupContainerEdit.ToolTipController = this.toolTipController;
            // 
            // errorPanel
            // 
            this.errorPanel.BackColor = System.Drawing.Color.Red;
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorPanel.Location = new System.Drawing.Point(0, 15);
            this.errorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(160, 2);
            this.toolTipController.SetSuperTip(this.errorPanel, null);
            this.errorPanel.TabIndex = 6;
            this.errorPanel.Visible = false;
            // 
            // TextElement
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.errorPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.popupContainerControl);
            this.Name = "TextElement";
            this.Size = new System.Drawing.Size(160, 17);
            this.toolTipController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        internal CurrentMode SelectedMode
        {
            get;
            set;
        }

        public TextElement()
        {
            InitializeComponent();

            textElementProperties = new TextElementProperities(this);
            // Starting from an empty string keeps the Trim calls in checkIsAnswerCorrect and the
            // length check in memoEdit_EditValueChanged from meeting null.
            textElementProperties.WrittenAnswerInQueryMode = "";
            // A keyboard id of 0 hides the popup button. Any other id fills the popup with keys
            // for that keyboard.
            if (textElementProperties.VirtualKeyboardId == 0)
                popupContainerEdit.Visible = false;
            else
            {
                popupContainerEdit.Visible = true;
                addButtonToPopUp(textElementProperties.VirtualKeyboardId);
            }
            SelectedMode = CurrentMode.QueryMode;

            memoEdit.BackColor = Color.White;
        }

        private void textElement_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
                doItAfterMouseClickOnElement(this);
        }

        public string ElementHint
        {
            get 
            {
                if (elementHint == null)
                    elementHint = "";

                return elementHint; 
            }
            set 
            { 
                // Both fields are set so the new hint appears at once, even before the next mode
                // switch.
                elementHint = value;
                displayedElementHint = value;
            }
        }

        public bool answerIsWrong()
        {
            bool isProperty = false;
            // The result mirrors errorPanel, so in printing mode, where the bar stays hidden, a
            // wrong answer still reports false.
            if (SelectedMode == CurrentMode.AnswerMode && textElementProperties.AnswerMode)
                if (errorPanel.Visible)
                    isProperty = true;

            return isProperty;
        }

        public System.Drawing.Rectangle getLocationAndSize()
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(this.Location, this.Size);
            return rect;
        }

        public void setPosition(int x, int y)
        {
            if (8 < x)
                this.Left = x;
            else
                this.Left = 8;

            if (16 < y)
                this.Top = y;
            else
                this.Top = 16;
        }

        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public System.Drawing.Point pntToScreen(System.Drawing.Point point)
        {
            System.Drawing.Point otherPoint = this.PointToScreen(point);
            return otherPoint;
        }

        public ElementProperities getProperities()
        {
            return this.textElementProperties;
        }

        public void activateEditForm()
        {
            TextElementForm form = new TextElementForm();
            form.init();
            textElementProperties.getTextElementAttributesToForm(form);
            DialogResult dialogResult = form.ShowDialog();

            if (dialogResult == DialogResult.OK)
                textElementProperties.setTextElementAttributes(form);
        }

        public int getTypeNumer()
        {
            return 2;
        }

        public string getTypeName()
        {
            return "TextElement";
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

            // The handler is detached before it is attached, so repeated calls never attach it
            // twice.
            if (SelectedMode != CurrentMode.EditMode)
            {
                SelectedMode = CurrentMode.EditMode;
                memoEdit.Click -= textElement_Click;
                memoEdit.Click += textElement_Click;
            }

            // memoEdit_EditValueChanged stores text only in query mode, and SelectedMode is
            // already EditMode here, so showing DefaultText does not overwrite the stored answer.
            displayedElementHint = elementHint;
            memoEdit.Text = textElementProperties.DefaultText; 
            memoEdit.Properties.ReadOnly = true;
            errorPanel.Visible = false;
            SelectedMode = CurrentMode.EditMode;
            textElementProperties.WrittenAnswerInQueryMode = "";
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            memoEdit.Click -= textElement_Click;

            if (textElementProperties.QueryMode)
                Visible = true;
            else
                Visible = false;

            displayedElementHint = elementHint;

            // A null answer is normalised before Trim is called. Whitespace-only answers count as
            // empty, so the default text is shown instead.
            if (textElementProperties.WrittenAnswerInQueryMode == null)
                textElementProperties.WrittenAnswerInQueryMode = "";

            if (textElementProperties.WrittenAnswerInQueryMode.Trim().Length == 0)
                memoEdit.Text = textElementProperties.DefaultText;
            else
                memoEdit.Text = textElementProperties.WrittenAnswerInQueryMode;
            memoEdit.Properties.ReadOnly = false;
            errorPanel.Visible = false;
        }

        public void setAnswerMode()
        {
            // SelectedMode is set first so the text replacements below are ignored by
            // memoEdit_EditValueChanged, which keeps the stored answer intact for answerIsWrong
            // and later modes.
            SelectedMode = CurrentMode.AnswerMode;
            memoEdit.Click -= textElement_Click;

            if (textElementProperties.AnswerMode)
                Visible = true;
            else
                Visible = false;

            displayedElementHint = "";

            bool correctAnswer = checkIsAnswerCorrect();

            if (correctAnswer == false)
            {
                // Possible answers are joined with " | ". For example, "Rome" and "Roma" give
                // "Rome | Roma".
                memoEdit.Text = "";
                foreach (string item in textElementProperties.PossibleAnswers)
                {
                    if (memoEdit.Text.Length == 0)
                        memoEdit.Text = item;
                    else
                        memoEdit.Text = memoEdit.Text + " | " + item;
                }
                if (ProgramParameters.PrintingMode == false) // poka¿ ramkê jeœli nie jest w trybie drukowania
                    errorPanel.Visible = true;
                else
                    errorPanel.Visible = false;

            }            
            else
                errorPanel.Visible = false;

            memoEdit.Properties.ReadOnly = true;
        }

        private bool checkIsAnswerCorrect()
        {
            bool isCorrect = false;

            // The comparison trims both sides but is case-sensitive. " Paris " matches "Paris",
            // while "paris" does not. An empty PossibleAnswers list always yields false.
            foreach (string item in textElementProperties.PossibleAnswers)
            {
                if (textElementProperties.WrittenAnswerInQueryMode.Trim() == item.Trim())
                {
                    isCorrect = true;
                    break;
                }
            }
            return isCorrect;
        }  

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(displayedElementHint);
        }

        internal void addButtonToPopUp(int virtualKeyboardId)
        {
            // Existing keys are removed first, so reloading does not duplicate buttons.
            flowLayoutPanel.Controls.Clear();
            DbDataReader dtr = MemoBase.GetDataReader("SELECT VIRTUALKEY FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + virtualKeyboardId + "' ORDER BY ID");
            while (dtr.Read())
            {
                // Only the first character of each VIRTUALKEY value becomes a button, in ID order,
                // and each value must be non-empty for the [0] index.
                flowLayoutPanel.Controls.Add(NewButton(dtr.GetString(0)[0]));
            }
        }

        private System.Windows.Forms.Button NewButton(Char displayedChar)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            // Each 33x33 flat button shows its character over the keyboard image, and its click
            // appends that character in newButton_Click.
            button.Text = displayedChar.ToString(CultureInfo.InvariantCulture);
            button.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold);
            button.Size = new System.Drawing.Size(33, 33);
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.TextAlign = ContentAlignment.TopCenter;
            button.BackgroundImage = MyApplication.Properties.Resources.keyboard;
            button.BackgroundImageLayout = ImageLayout.Center;
            button.Click += new System.EventHandler(this.newButton_Click);
            return button;
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button clickedButton = sender as System.Windows.Forms.Button;
            if (SelectedMode == CurrentMode.QueryMode)
                if (clickedButton != null) 
                    memoEdit.Text = memoEdit.Text + clickedButton.Text;
        }

        private void memoEdit_Paint(object sender, PaintEventArgs e)
        {

        }

        private void memoEdit_Properties_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {

        }

        private void memoEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (SelectedMode == CurrentMode.QueryMode)
            {
                textElementProperties.WrittenAnswerInQueryMode = memoEdit.Text;
                bool isError = false;
                bool isCorrectBeginningWriting = false;
                // Empty text never counts as an error, so clearing the box hides the bar.
                if (textElementProperties.WrittenAnswerInQueryMode.Length > 0)
                {
                    foreach (var possibleAnswer in textElementProperties.PossibleAnswers)
                    {
                        // The length test runs first, so Substring is never asked for more
                        // characters than possibleAnswer holds. The prefix check is exact, with no
                        // trimming and case-sensitive. For example, with "Warsaw" the text "War"
                        // passes while "Wax" shows the bar.
                        if (textElementProperties.WrittenAnswerInQueryMode.Length <= possibleAnswer.Length &&
                            textElementProperties.WrittenAnswerInQueryMode == possibleAnswer.Substring(0, textElementProperties.WrittenAnswerInQueryMode.Length))
                        {
                            isCorrectBeginningWriting = true; //tekst na pewno pasuje do przynajmniej jednej mo¿liwej odpowiedzi
                            break;
                        }
                    }
                    if (!isCorrectBeginningWriting)
                        isError = true;
                }

                // The red bar is suppressed during printing, whatever the check found.
                if (ProgramParameters.PrintingMode)
                    errorPanel.Visible = false;
                else
                    errorPanel.Visible = isError;
            }
        }
    }
}
