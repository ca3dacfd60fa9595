/*
 * Exposes an UnderlineElement's appearance and visibility settings to a property grid and keeps
 * its flowLayoutPanel of UnderlineLabel words in step with them. Color, style and size setters
 * write to the panel and to each label in it, and addUnderlineLabel builds new labels from those
 * same settings. The Editor property opens UnderlineElementEditor, which copies the labels into an
 * UnderlineElementForm's checked list and, on OK, rebuilds the panel from the list, a checked item
 * marking a proper answer. Each label draws its own underline according to its SelectedMode, and a
 * click toggles its query-mode selection or, in edit mode, calls the element's callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace MyApplication
{
    public class UnderlineElementProperities : ElementProperities
    {
        public UnderlineElement underlineElement;
        /// <summary>
        /// Size for every label, kept here because the panel's own font keeps a separate size.
        /// </summary>
        private float fontSize = 10.0F;
        public UnderlineElementProperities(UnderlineElement currentUnderlineElement)
        {
            // A new element starts visible in both modes.
            this.AnswerMode = true;
            this.QueryMode = true;
            this.underlineElement = currentUnderlineElement;
            // The same element is stored in both fields.
            this.changableElement = currentUnderlineElement;
        }

        #region Properites
        [Category("Colors"), Description("Set background color")]
        public Color BackgroundColor
        {
            get
            {
                return underlineElement.flowLayoutPanel.BackColor;
            }
            set
            {
                // Transparent is refused with a message and the current color stays unchanged.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                underlineElement.flowLayoutPanel.BackColor = value;

                // Every control in the panel is cast to UnderlineLabel, so the panel may hold only
                // those; any other control type throws InvalidCastException here and in the loops
                // below.
                foreach (UnderlineLabel label in underlineElement.flowLayoutPanel.Controls)
                {
                    label.BackColor = value;
                }

            }
        }

        [Category("Colors"), Description("Set text color")]
        public Color TextColor
        {
            get
            {
                return underlineElement.flowLayoutPanel.ForeColor;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }

                underlineElement.flowLayoutPanel.ForeColor = value;

                foreach (UnderlineLabel label in underlineElement.flowLayoutPanel.Controls)
                {
                    label.ForeColor = value;
                    // Refresh repaints at once so the underline, drawn with the label's ForeColor
                    // in Paint, changes color too.
                    label.Refresh();
                }

            }
        }

        [Category("Font"), Description("Set text style")]
        public FontStyle TextStyle
        {
            get
            {
                return underlineElement.flowLayoutPanel.Font.Style;
            }
            set
            {
                // The panel keeps its own font size while labels take fontSize; new labels read
                // their style from the panel through TextStyle.
                underlineElement.flowLayoutPanel.Font = new System.Drawing.Font(underlineElement.flowLayoutPanel.Font.FontFamily, underlineElement.flowLayoutPanel.Font.Size, value);

                foreach (UnderlineLabel label in underlineElement.flowLayoutPanel.Controls)
                {
                    label.Font = new System.Drawing.Font(underlineElement.flowLayoutPanel.Font.FontFamily, fontSize, value);
                }
            }
        }

        [Category("Font"), Description("Set text size")]
        public float TextSize
        {
            get
            {
                return fontSize;
            }

            set
            {
                float newFontSize = value;
                // Clamped to 1..1000 points: 0.5 becomes 1 and 2000 becomes 1000.
                if (newFontSize < 1.0F) newFontSize = 1.0F;
                if (newFontSize > 1000.0F) newFontSize = 1000.0F;
                fontSize = newFontSize;

                foreach (UnderlineLabel label in underlineElement.flowLayoutPanel.Controls)
                {
                    // Each label keeps its family and style and changes only its size.
                    label.Font = new System.Drawing.Font(label.Font.FontFamily, newFontSize, label.Font.Style);
                }
            }
        }

        /// <summary>
        /// Read-only placeholder text; the Editor attribute makes the grid show a button that opens
        /// UnderlineElementEditor.
        /// </summary>
        [Category("Edit"), Editor(typeof(UnderlineElementEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Edit element")]
        public string Editor
        {
            get
            {
                return "click ...";
            }
        }

        [Category("Visible"), Editor(typeof(UnderlineElementEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode
        {
            get;
            set;
        }
        [Category("Visible"), Editor(typeof(UnderlineElementEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode
        {
            get;
            set;
        }

        #endregion

        #region UI Methods
        /// <summary>
        /// Rebuilds the panel from scratch in list order, one new label per item, so earlier
        /// selection state is lost; only a Checked item becomes a proper answer, an Indeterminate
        /// one does not.
        /// </summary>
        public void setUnderlineElementAttributes(UnderlineElementForm underlineElementForm)
        {
            underlineElement.flowLayoutPanel.Controls.Clear();


            foreach (CheckedListBoxItem item in underlineElementForm.checkedListBoxControl.Items)
            {
                addUnderlineLabelToPanel((string)item.Value, ((item.CheckState == CheckState.Checked) ? true : false));
            }

            this.QueryMode = underlineElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = underlineElementForm.answerModeCheckEdit.Checked;

            underlineElement.ElementHint = underlineElementForm.hintText.Text;
        }

        /// <summary>
        /// Inverse of setUnderlineElementAttributes: each label becomes an item with its text as
        /// value and ProperAnswer as check state, so opening and confirming the dialog unchanged
        /// gives back the same words and answers.
        /// </summary>
        public void getUnderlineElementAttributesToForm(UnderlineElementForm underlineElementForm)
        {
            underlineElementForm.checkedListBoxControl.Items.Clear();

            foreach (UnderlineLabel control in underlineElement.flowLayoutPanel.Controls)
            {
                underlineElementForm.checkedListBoxControl.Items.Add(new CheckedListBoxItem(control.Text, control.ProperAnswer));
            }

            underlineElementForm.queryModeCheckEdit.Checked = this.QueryMode;
            underlineElementForm.answerModeCheckEdit.Checked = this.AnswerMode;

            underlineElementForm.hintText.Text = underlineElement.ElementHint;
        }

        internal void addUnderlineLabelToPanel(string caption, bool properAnswer)
        {
            UnderlineLabel newUnderlineLabel = addUnderlineLabel(caption, properAnswer);

            // The back reference is set before the label joins the panel.
            newUnderlineLabel.ParentFlowLayoutPanel = underlineElement.flowLayoutPanel;
            underlineElement.flowLayoutPanel.Controls.Add(newUnderlineLabel);

        }

        private UnderlineLabel addUnderlineLabel(string caption, bool properAnswer)
        {
            UnderlineLabel newUnderlineLabel = new UnderlineLabel();
            newUnderlineLabel.Text = caption;
            // Family is fixed to Tahoma; size comes from fontSize, while style and color come from
            // the panel through TextStyle and TextColor.
            newUnderlineLabel.Font = new System.Drawing.Font("Tahoma", this.fontSize, this.TextStyle);
            newUnderlineLabel.ForeColor = this.TextColor;
            newUnderlineLabel.AutoSize = true;
            newUnderlineLabel.ProperAnswer = properAnswer;
            newUnderlineLabel.Margin = new Padding(1,0,1,0);
            newUnderlineLabel.Cursor = Cursors.Hand;
            newUnderlineLabel.AllowDrop = true;
            newUnderlineLabel.ToolTipController = underlineElement.toolTipController;
            newUnderlineLabel.SuperTip = new SuperToolTip();
            newUnderlineLabel.SuperTip.Items.Add("-");

            newUnderlineLabel.ParentUnderlineElement = underlineElement;
            // The callback is copied when the label is made, so a later change to the element's
            // delegate does not reach labels already built.
            newUnderlineLabel.doItAfterMouseClickOnElement = underlineElement.doItAfterMouseClickOnElement;

            newUnderlineLabel.Click += new EventHandler(newUnderlineLabel_Click);
            newUnderlineLabel.Paint += new PaintEventHandler(newUnderlineLabel_Paint);

            return newUnderlineLabel;

        }

        void newUnderlineLabel_Paint(object sender, PaintEventArgs e)
        {
            UnderlineLabel underlineLabel = (UnderlineLabel)sender;
            // && binds tighter than ||: underline when selected in query mode, or when a proper
            // answer in answer mode; edit mode never underlines.
            if ((underlineLabel.SelectedMode == CurrentMode.QueryMode) && underlineLabel.SelectedInQueryMode
               || (underlineLabel.SelectedMode == CurrentMode.AnswerMode) && underlineLabel.ProperAnswer)
            {
                Graphics g = e.Graphics;
                Pen pen = new Pen(underlineLabel.ForeColor);
                // Two one-pixel lines on the bottom two rows form a 2-pixel underline; for a label
                // 16 pixels high they fall on rows 14 and 15.
                g.DrawLine(pen, 0, underlineLabel.Height - 2, underlineLabel.Width, underlineLabel.Height - 2);
                g.DrawLine(pen, 0, underlineLabel.Height - 1, underlineLabel.Width, underlineLabel.Height - 1);
            }
        }

        void newUnderlineLabel_Click(object sender, EventArgs e)
        {
            UnderlineLabel underlineLabel = (UnderlineLabel)sender;
            // Only query mode toggles the learner's choice; Refresh then redraws the underline
            // straight away.
            if (underlineLabel.SelectedMode == CurrentMode.QueryMode)
            {
                underlineLabel.SelectedInQueryMode = !underlineLabel.SelectedInQueryMode;
            }
            underlineLabel.Refresh();
            // In edit mode the click goes to the element's callback, if one is set.
            if ((underlineLabel.SelectedMode == CurrentMode.EditMode) && (underlineLabel.doItAfterMouseClickOnElement != null))
            {
                underlineLabel.doItAfterMouseClickOnElement(underlineLabel.ParentUnderlineElement);
            }
        }
        #endregion
    }

    /// <summary>
    /// Per-label state read by the Paint and Click handlers above.
    /// </summary>
    class UnderlineLabel : LabelControl
    {
        public CurrentMode SelectedMode { get; set; }
        public bool ProperAnswer { get; set; }
        public bool SelectedInQueryMode { get; set; }
        public FlowLayoutPanel ParentFlowLayoutPanel { get; set; }
        public UnderlineElement ParentUnderlineElement { get; set; }

        public MouseClickOnElement doItAfterMouseClickOnElement;
    }


    public class UnderlineElementEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal gives the grid property a button that opens a dialog.
            return UITypeEditorEditStyle.Modal;
        }

        // Начало редактирования формы
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider,
         Object value)
        {
            // Without the editor service, or without an UnderlineElementProperities instance, no
            // dialog is shown.
            IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            UnderlineElementProperities underlineElementProperties = null;
            if (context.Instance is UnderlineElementProperities)
            {

                underlineElementProperties = context.Instance as UnderlineElementProperities;
            }

            if (service != null)
            {

                UnderlineElementForm underlineElementForm = new UnderlineElementForm();
                underlineElementForm.TopLevel = true;

                if (underlineElementProperties != null)
                {
                    // The form is filled from the element before showing and the element changes
                    // only on OK; Cancel leaves it untouched.
                    underlineElementProperties.getUnderlineElementAttributesToForm(underlineElementForm);

                    if (service.ShowDialog(underlineElementForm) == DialogResult.OK)
                    {
                        underlineElementProperties.setUnderlineElementAttributes(underlineElementForm);
                    }
                }

                // The property's current value is read back so the grid keeps showing it; for
                // Editor that is always the placeholder text.
                value = context.PropertyDescriptor.GetValue(context.Instance);


            }
            return value;
        }

    }
}
