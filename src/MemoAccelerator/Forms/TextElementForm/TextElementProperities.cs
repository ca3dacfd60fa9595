/*
 * Exposes a text element's settings to a property grid and to a modal editing form. Colors and
 * fonts are read and written directly on the element's memoEdit control, while this object holds
 * the default text, possible answers, keyboard id and mode flags. TextElementEditor opens a
 * TextElementForm and fills it through getTextElementAttributesToForm. Only when the dialog
 * returns OK does it copy the form back through setTextElementAttributes.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MyApplication
{
    public class TextElementProperities : ElementProperities
    {
        public TextElement TextElement; //current text element
        private string defaultText = null;
        private int virtualKeyboardId;

        /// <summary>
        /// TextElement must be assigned before VirtualKeyboardId, because that setter uses it;
        /// setting 0 hides the keyboard popup.
        /// </summary>
        public TextElementProperities(TextElement currentTextElement)
        {
            AnswerMode = true;
            QueryMode = true;
            TextElement = currentTextElement;
            changableElement = currentTextElement;
            PossibleAnswers = new List<string>();
            VirtualKeyboardId = 0;
        }

        internal string WrittenAnswerInQueryMode { get; set;  }
        /// <summary>
        /// Never returns null: a null stored value reads back as an empty string, which is then
        /// stored.
        /// </summary>
        internal string DefaultText
        {
            get
            {
                if (defaultText == null)
                {
                    defaultText = "";
                }
                return defaultText;
            }
            set
            {
                defaultText = value;
            }
        }
        internal List<string> PossibleAnswers { get; set; }

        /// <summary>
        /// 0 hides the popup. Any other id shows it and passes that id to addButtonToPopUp on every
        /// assignment.
        /// </summary>
        internal int VirtualKeyboardId
        {
            get { return virtualKeyboardId; }
            set 
            { 
                virtualKeyboardId = value;
                if (value == 0)
                {
                    TextElement.popupContainerEdit.Visible = false;
                }
                else
                {
                    TextElement.popupContainerEdit.Visible = true;
                    TextElement.addButtonToPopUp(value);
                }
            }
        }
        #region public
        #region colors
        [Category("Colors")]
        [Description("Set background color")]
        public Color BackgroundColor
        {
            get
            {
                return TextElement.memoEdit.BackColor;
            }
            set
            {
                // Transparent is rejected with a message and the current color stays on the
                // control.
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                TextElement.memoEdit.BackColor = value;
            }
        }
        [Category("Colors")]
        [Description("Set text color")]
        public Color TextColor
        {
            get
            {
                return TextElement.memoEdit.ForeColor;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                TextElement.memoEdit.ForeColor = value;
            }
        }
        #endregion
        #region fonts
        [Category("Font")]
        [Description("Set text style")]
        public FontStyle TextStyle
        {
            get
            {
                return TextElement.memoEdit.Font.Style;
            }
            set
            {
                // Font objects are immutable, so a new Font is built with the same family and
                // size.
                TextElement.memoEdit.Font = new Font(TextElement.memoEdit.Font.FontFamily, TextElement.memoEdit.Font.Size, value);
            }
        }
        [Category("Font")]
        [Description("Set text size")]
        public float TextSize
        {
            get
            {
                return TextElement.memoEdit.Font.Size;
            }
            set
            {
                // Clamped to 1..1000 before the font is rebuilt: 0.5 becomes 1 and 1500 becomes
                // 1000.
                float newSize = value;
                if (newSize < 1) { newSize = 1; }
                if (newSize > 1000) { newSize = 1000; }
                TextElement.memoEdit.Font = new Font(TextElement.memoEdit.Font.FontFamily, newSize, TextElement.memoEdit.Font.Style);
            }
        }
        #endregion
        #region edit
        /// <summary>
        /// Placeholder text only; the editor attribute gives the grid a button that opens the form.
        /// </summary>
        [EditorAttribute(typeof(TextElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Edit")]
        [Description("Edit element")]
        public string Editor
        {
            get
            {
                return "click ...";
            }
        }
        #endregion
        /// <summary>
        /// Editing this flag in the grid also opens the full form, and after OK the grid shows the
        /// flag chosen there.
        /// </summary>
        [Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        [EditorAttribute(typeof(TextElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Visible")]
        public bool QueryMode { get; set; }
        [EditorAttribute(typeof(TextElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        [Category("Visible")]
        public bool AnswerMode { get; set; }
        /// <summary>
        /// Clears and rebuilds the answer list, so answers removed in the form are dropped; the
        /// hint goes straight onto the element.
        /// </summary>
        public void setTextElementAttributes(TextElementForm textElementForm)
        {
            this.DefaultText = textElementForm.defaultTextTextEdit.Text;

            PossibleAnswers.Clear();
            foreach (AnswerListBoxItem answer in textElementForm.possibleAnswersListBox.Items)
            {
                PossibleAnswers.Add(answer.Answer);
            }

            this.VirtualKeyboardId = textElementForm.getSelectedVirtualKeyboardId();

            this.QueryMode = textElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = textElementForm.answerModeCheckEdit.Checked;
            this.TextElement.ElementHint = textElementForm.hintText.Text;

        }

        /// <summary>
        /// Inverse of setTextElementAttributes, run before the dialog is shown.
        /// </summary>
        public void getTextElementAttributesToForm(TextElementForm textElementForm)
        {
            textElementForm.defaultTextTextEdit.Text = this.DefaultText;
            foreach (string answer in this.PossibleAnswers)
            {
                textElementForm.possibleAnswersListBox.Items.Add(new AnswerListBoxItem(answer));
            }

            textElementForm.setVirtualKeyboardById(this.VirtualKeyboardId);
            
            textElementForm.queryModeCheckEdit.Checked = QueryMode;
            textElementForm.answerModeCheckEdit.Checked = AnswerMode;
            textElementForm.hintText.Text = this.TextElement.ElementHint;
        }
        #endregion
    }

    public class TextElementEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
        // Displays the UI for value selection.
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Return the value if the value has not been changed.
            System.Windows.Forms.Design.IWindowsFormsEditorService service = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            // If the grid's object is not a TextElementProperities, no dialog is shown and only
            // the value is re-read.
            TextElementProperities textElementProperities = null;

            if (context.Instance is TextElementProperities)
            {
                textElementProperities = context.Instance as TextElementProperities;
            }

            if (service != null)
            {
                TextElementForm textElementForm = new TextElementForm();
                textElementForm.init();
                textElementForm.TopLevel = true;

                if (textElementProperities != null)
                {
                    textElementProperities.getTextElementAttributesToForm(textElementForm);
                    // Cancelling leaves the properties untouched.
                    if (service.ShowDialog(textElementForm) == DialogResult.OK)
                    {
                        textElementProperities.setTextElementAttributes(textElementForm);
                    }
                }
                // Re-reading the property lets the grid show changes made in the form, such as a
                // new QueryMode.
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }
    }
}
