/*
 * Shows a read-only rich text note on an exercise page and keeps its settings in a
 * NoteElementProperities object that a property grid can display. Two routes edit the note: the
 * element's own activateEditForm call, and the grid's modal NoteElementEditor. Both copy the
 * current attributes into a NoteElementForm dialog and copy them back only when the dialog returns
 * OK. The mode calls set visibility: edit mode always shows the control and forwards clicks to a
 * stored callback, while query and answer modes follow the two flags. The tooltip text is rebuilt
 * from the hint each time it is about to show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Note element: a formatted text (RTF) shown on the exercise page.

    public class NoteElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        private System.ComponentModel.IContainer components = null;
        internal ExtendedRichTextBox.RichTextBoxPrintCtrl extendedRichTextBox;
        private DevExpress.Utils.ToolTipController toolTipController;

        /// <summary>
        /// Stored by setSelectionMode and stays null until then, so clicks before edit mode reach
        /// nobody.
        /// </summary>
        private MouseClickOnElement doItAfterMouseClickOnElement;
        /// <summary>
        /// Created in the constructor with this element; it holds the QueryMode and AnswerMode
        /// flags that the mode calls read.
        /// </summary>
        public NoteElementProperities noteElementProperties;
        private string elementHint;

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
            this.extendedRichTextBox = new ExtendedRichTextBox.RichTextBoxPrintCtrl();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // extendedRichTextBox
            // 
            this.extendedRichTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 225);
            this.extendedRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.extendedRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.extendedRichTextBox.Name = "extendedRichTextBox";
            this.extendedRichTextBox.ReadOnly = true;
            this.extendedRichTextBox.Size = new System.Drawing.Size(200, 100);
            this.extendedRichTextBox.TabIndex = 0;
            this.extendedRichTextBox.TabStop = false;
            this.extendedRichTextBox.Text = "Note";
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController.SetSuperTip(this.extendedRichTextBox, superToolTip1);
            this.extendedRichTextBox.Click += new System.EventHandler(this.extendedRichTextBox_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // NoteElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extendedRichTextBox);
            this.Name = "NoteElement";
            this.Size = new System.Drawing.Size(200, 100);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);
        }

        #endregion

        public NoteElement()
        {
            InitializeComponent();
            // The properties object reads and writes extendedRichTextBox, which exists only once
            // InitializeComponent has run.
            noteElementProperties = new NoteElementProperities(this);
            SelectedMode = CurrentMode.QueryMode;
        }

        public string ElementHint
        {
            get
            {
                // A null hint becomes an empty string, so the tooltip and the dialog's hint box
                // never receive null, even after the setter stores null.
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

        private void extendedRichTextBox_Click(object sender, EventArgs e)
        {
            // Clicks are forwarded only in edit mode and only when a callback has been given; in
            // query or answer mode nothing happens.
            if (SelectedMode == CurrentMode.EditMode && doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        public bool answerIsWrong()
        {
            // this element cannot be wrong !
            return false;
        }

        public Rectangle getLocationAndSize()
        {
            return new Rectangle(this.Location, this.Size);
        }

        public void setPosition(int x, int y)
        {
            // Clamps the position to at least 8 from the left and 16 from the top; setPosition(3,
            // 40) gives Left 8, Top 40.
            this.Left = (x > 8) ? x : 8;
            this.Top = (y > 16) ? y : 16;
        }

        public void setSize(int width, int height)
        {
            // Unlike setPosition, the size is applied with no lower bound.
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            return this.PointToScreen(point);
        }

        public ElementProperities getProperities()
        {
            return noteElementProperties;
        }

        public void activateEditForm()
        {
            // The dialog is filled from the current attributes before it opens and read back only
            // on OK, so Cancel leaves the note unchanged.
            NoteElementForm form = new NoteElementForm();
            form.Init(true);
            noteElementProperties.getNoteAttributesToForm(form);
            if (form.ShowDialog() == DialogResult.OK)
            {
                noteElementProperties.setNoteAttributes(form);
            }
        }

        public int getTypeNumer()
        {
            return 10;
        }

        public string getTypeName()
        {
            return "Note";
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
            // Edit mode shows the note even if both mode flags hide it, so a hidden note can still
            // be selected and edited.
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            SelectedMode = CurrentMode.EditMode;
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Visibility follows the stored flag, which undoes the forced Visible = true from edit
            // mode.
            this.Visible = noteElementProperties.QueryMode;
        }

        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            this.Visible = noteElementProperties.AnswerMode;
        }

        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Clearing first replaces the "-" placeholder set in InitializeComponent and keeps
            // repeated shows from stacking copies of the hint.
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(ElementHint);
        }
    }

    public class NoteElementProperities : ElementProperities
    {
        public NoteElement noteElement;

        public NoteElementProperities(NoteElement currentNoteElement)
        {
            // Both flags start true, so a new note is visible in query and answer mode until the
            // dialog changes them.
            AnswerMode = true;
            QueryMode = true;
            noteElement = currentNoteElement;
            changableElement = currentNoteElement;
        }

        [Category("Colors"), Description("Set background color")]
        public Color BackgroundColor
        {
            get
            {
                return noteElement.extendedRichTextBox.BackColor;
            }
            set
            {
                // A transparent color is refused with a message box, and the previous background
                // stays.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                noteElement.extendedRichTextBox.BackColor = value;
            }
        }

        [Category("Edit"), Description("Edit element"), Editor(typeof(NoteElementEditor), typeof(UITypeEditor))]
        public string Editor
        {
            get
            {
                // The grid shows this fixed label; the attached NoteElementEditor opens the dialog
                // when the user clicks the property's button.
                return "click ...";
            }
        }

        [Category("Visible"), Editor(typeof(NoteElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Note Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode { get; set; }

        [Category("Visible"), Editor(typeof(NoteElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Note Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode { get; set; }

        public void setNoteAttributes(NoteElementForm noteElementForm)
        {
            // Mirror of getNoteAttributesToForm: the same five values flow back from the dialog
            // into the element and its flags.
            noteElement.extendedRichTextBox.Rtf = noteElementForm.extendedRichTextBox.Rtf;
            noteElement.extendedRichTextBox.BackColor = noteElementForm.extendedRichTextBox.BackColor;
            QueryMode = noteElementForm.queryModeCheckEdit.Checked;
            AnswerMode = noteElementForm.answerModeCheckEdit.Checked;
            noteElement.ElementHint = noteElementForm.hintText.Text;
        }

        public void getNoteAttributesToForm(NoteElementForm noteElementForm)
        {
            noteElementForm.extendedRichTextBox.BackColor = noteElement.extendedRichTextBox.BackColor;
            noteElementForm.extendedRichTextBox.Rtf = noteElement.extendedRichTextBox.Rtf;
            noteElementForm.queryModeCheckEdit.Checked = QueryMode;
            noteElementForm.answerModeCheckEdit.Checked = AnswerMode;
            noteElementForm.hintText.Text = noteElement.ElementHint;
        }
    }

    public class NoteElementEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the forms editor service no dialog is shown, and the incoming value is
            // returned unchanged.
            IWindowsFormsEditorService wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            NoteElementProperities properties = context.Instance as NoteElementProperities;
            if (wfes != null)
            {
                NoteElementForm noteElementForm = new NoteElementForm();
                noteElementForm.Init(true);
                noteElementForm.TopLevel = true;
                // If the grid's instance is not a NoteElementProperities, no dialog opens, but the
                // value is still read again below.
                if (properties != null)
                {
                    properties.getNoteAttributesToForm(noteElementForm);
                    if (wfes.ShowDialog(noteElementForm) == DialogResult.OK)
                    {
                        properties.setNoteAttributes(noteElementForm);
                    }
                }
                // Re-reads the property through its descriptor so the grid receives its current
                // value; for Editor that is always "click ...".
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }
    }
}
