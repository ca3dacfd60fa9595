using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MyApplication
{
    /// <summary>
    /// Declaration of the element properities <see cref="ElementProperities.DropListElement"/> differentiated specifically for this element.
    /// </summary>
    public class DropListElementProperities : ElementProperities
    {
        #region @ElementClass

        /// <summary>
        /// The reference to the current element associated with these properities.
        /// </summary>
        public DropListElement DropListElement;
        #endregion
        #region @Constructor

        /// <summary>
        /// Constructor initializing <see cref="changableElement"/>, <see cref="QueryMode"/> and <see cref="AnswerMode"/>.
        /// </summary>
        /// <param name="currentDropListElement">Current element.</param>
        public DropListElementProperities(DropListElement currentDropListElement)
        {
            // A new element is visible in both Query Mode and Answer Mode by default.
            this.AnswerMode = true;
            this.QueryMode = true;

            this.DropListElement = currentDropListElement;
            // The same element is also kept in the base field so shared element code can reach it.
            changableElement = currentDropListElement;
        }

        #endregion
        #region @VisualProperties

        /// <summary>
        /// The propetrty sets the background color of the element.
        /// </summary>
        [Description("Set background color")]
        [Category("Colors")]
        public Color BackgroundColor
        {
            get
            {
                return this.DropListElement.comboBoxEdit.BackColor;
            }
            set
            {
                // Transparent is rejected with a message, and the previous color stays.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                }
                else
                {
                    // The drop-down list gets the same color so the open list matches the closed
                    // box.
                    this.DropListElement.comboBoxEdit.BackColor = value;
                    this.DropListElement.comboBoxEdit.Properties.AppearanceDropDown.BackColor = value;
                }
            }
        }

        /// <summary>
        /// The propetrty sets the text color of the element.
        /// </summary>
        [Description("Set text color")]
        [Category("Colors")]
        public Color TextColor
        {
            get
            {
                return this.DropListElement.comboBoxEdit.ForeColor;
            }
            set
            {
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                }
                else
                {
                    this.DropListElement.comboBoxEdit.ForeColor = value;
                    this.DropListElement.comboBoxEdit.Properties.AppearanceDropDown.ForeColor = value;
                }
            }
        }

        /// <summary>
        /// The propetrty sets the text style of the element.
        /// </summary>
        [Description("Set text style")]
        [Category("Font")]
        public FontStyle TextStyle
        {
            get
            {
                return this.DropListElement.comboBoxEdit.Font.Style;
            }
            set
            {
                // Font is immutable, so a new Font keeps the family and size and swaps only the
                // style. The drop-down font is set to match.
                this.DropListElement.comboBoxEdit.Font = new Font(this.DropListElement.comboBoxEdit.Font.FontFamily, this.DropListElement.comboBoxEdit.Font.Size, value);
                // By this point the box font already carries the new style, so the size read here
                // is unchanged.
                this.DropListElement.comboBoxEdit.Properties.AppearanceDropDown.Font = new Font(this.DropListElement.comboBoxEdit.Font.FontFamily, this.DropListElement.comboBoxEdit.Font.Size, value);
            }
        }


        /// <summary>
        /// The propetrty sets the text size of the element.
        /// </summary>
        [Description("Set text size")]
        [Category("Font")]
        public float TextSize
        {
            get
            {
                return this.DropListElement.comboBoxEdit.Font.Size;
            }
            set
            {
                // Size is clamped to 1..1000. For example, 0.5 becomes 1 and 1500 becomes 1000.
                float newSize = value;
                if (newSize < 1)
                {
                    newSize = 1;
                }
                if (newSize > 1000)
                {
                    newSize = 1000;
                }
                this.DropListElement.comboBoxEdit.Font = new Font(this.DropListElement.comboBoxEdit.Font.FontFamily, newSize, this.DropListElement.comboBoxEdit.Font.Style);
                // The box font already has newSize here, so both fonts end up identical.
                this.DropListElement.comboBoxEdit.Properties.AppearanceDropDown.Font = new Font(this.DropListElement.comboBoxEdit.Font.FontFamily, newSize, this.DropListElement.comboBoxEdit.Font.Style);
            }
        }


        /// <summary>
        /// This property initializes edit form of the Drop-Down List Element.
        /// </summary>
        [Description("Edit element")]
        [Category("Edit")]
        [Editor(typeof(DropListElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Editor
        {
            // This is only placeholder text in the property grid. The real editing happens in
            // DropListElementEditor through the ellipsis button.
            get
            {
                return "click ...";
            }
        }
        #endregion
        #region @StateProperties

        /// <summary>
        /// The propetry determines the visibility of the element in Query Mode.
        /// </summary>
        [Category("Visible")]
        [Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        [Editor(typeof(DropListElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public bool QueryMode { get; set; }

        /// <summary>
        /// The propetry determines the visibility of the element in Answer Mode.
        /// </summary>
        [Editor(typeof(DropListElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Visible")]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode { get; set; }

        #endregion

        /// <summary>
        /// Sets state of an element from its edit form.
        /// </summary>
        /// <param name="dropListElementForm">The form of the element which initialization depends on its designer setting.</param>
        public void setDropListElementAttributes(DropListElementForm dropListElementForm)
        {
            // The items are rebuilt from the form. Without the Clear, every OK would append the
            // whole list again.
            this.DropListElement.comboBoxEdit.Properties.Items.Clear();
            foreach (CheckedListBoxItem item in dropListElementForm.checkedListBoxControl.Items)
            {
                // Checked is stored as Id 1 and unchecked as Id 0.
                // getDropListElementAttributesToForm reads Id 1 back as checked, so both sides
                // must use the same code. Value must be a string, or the cast throws.
                this.DropListElement.comboBoxEdit.Properties.Items.Add(new ComboItemString(item.CheckState == CheckState.Checked ? 1 : 0, (string)item.Value));
            }
            this.QueryMode = dropListElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = dropListElementForm.answerModeCheckEdit.Checked;
            this.DropListElement.ElementHint = dropListElementForm.hintText.Text;
        }

        /// <summary>
        /// Initializes an edit form of an element with properities of the element.
        /// </summary>
        /// <param name="dropListElementForm">The form of the element which initialization depends on its designer setting.</param>
        public void getDropListElementAttributesToForm(DropListElementForm dropListElementForm)
        {
            // The form list is appended to, not cleared, so this expects a fresh form. Any Id
            // other than 1 shows as unchecked.
            foreach (ComboItemString item in this.DropListElement.comboBoxEdit.Properties.Items)
            {
                dropListElementForm.checkedListBoxControl.Items.Add(new CheckedListBoxItem(item.DisplayedName, item.Id == 1 ? CheckState.Checked : CheckState.Unchecked));
            }


            dropListElementForm.queryModeCheckEdit.Checked = this.QueryMode;
            dropListElementForm.answerModeCheckEdit.Checked = this.AnswerMode;
            dropListElementForm.hintText.Text = this.DropListElement.ElementHint;

        }
    }
}
