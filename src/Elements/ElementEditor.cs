/*
 * Provides the property-grid side of element editing: property wrappers that forward colour, font
 * and mode settings to a label or a checkbox-group element's controls, and modal UITypeEditors
 * that open an edit dialog for them. Each editor's EditValue follows one path: it copies the
 * wrapper's current state into a new form, shows the form as a modal dialog, and writes the form's
 * values back only when the result is OK. The checkbox-group wrapper builds ExtendedCheckEdit
 * items inside the element's flowLayoutPanel. Each item carries a CheckItemTag holding the right
 * answer and the learner's choice. Event handlers on each item record the learner's checks,
 * underline wrong items in answer mode, and forward clicks in edit mode.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;



namespace MyApplication
{
    /// <summary>
    /// Info Element Editor
    /// </summary>
    public class InfoElementEditor : UITypeEditor
    {


        /// <summary>
        /// Returning Modal makes the property grid show an ellipsis button that calls EditValue
        /// instead of an inline drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Returns the property's value as re-read after the dialog closes, so the grid picks up
        /// whatever the dialog changed; when no editor service is available the incoming value is
        /// returned untouched.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // The editor service is only offered when the editor runs inside a host such as a
            // PropertyGrid; without it no dialog is shown.
            IWindowsFormsEditorService wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            InfoElementProperities properties = null;

            // If the grid's selected object is not an InfoElementProperities, properties stays
            // null and the dialog is never shown.
            if (context.Instance is InfoElementProperities)
            {
                properties = context.Instance as InfoElementProperities;
            }

            if (wfes != null)
            {
                InfoElementForm infoElementForm = new InfoElementForm();
                infoElementForm.TopLevel = true;

                if (properties != null)
                {

                    // Preloading the form before ShowDialog means the user starts from the
                    // element's current settings.
                    properties.getInfoAttributesToForm(infoElementForm);

                    // Only OK commits; Cancel or closing the dialog leaves the element exactly as
                    // it was.
                    if (wfes.ShowDialog(infoElementForm) == DialogResult.OK)

                        properties.setInfoAttributes(infoElementForm);
                }
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }


            return value;
        }

     


    }
    /// <summary>
    /// Property-grid wrapper for a checkbox-group element; colour and style values live on the
    /// element's flowLayoutPanel, while the item font size is kept in fontSize because the items
    /// can differ from the panel's own font size.
    /// </summary>
    public class CheckBoxGroupElementProperties : ElementProperities
    {

        /// <summary>
        /// The element whose flowLayoutPanel holds the ExtendedCheckEdit items this wrapper creates
        /// and restyles.
        /// </summary>
        internal CheckBoxGroupElement checkBoxGroupElement;
        /// <summary>
        /// Font size applied to every item; read by TextSize and by addExtendedCheckEdit, so items
        /// added later match the existing ones.
        /// </summary>
        private float fontSize = 8;
        //----------------------------------------------------------------
        internal CheckBoxGroupElementProperties(CheckBoxGroupElement currentCheckBoxGroupElement)
        {
            // New elements start visible in both query and answer mode.
            AnswerMode = true;
            QueryMode = true;
            checkBoxGroupElement = currentCheckBoxGroupElement;
            changableElement = currentCheckBoxGroupElement;
            // A fresh group starts with two captioned items, neither marked as selected.
            addExtendedCheckEditToPanel("answer 1", false);
            addExtendedCheckEditToPanel("answer 2", false);
        }

        //----------------------------------
        [Category("Colors"), Description("Set background color")]
        public Color BackgroundColor
        {

            get
            {
                return checkBoxGroupElement.flowLayoutPanel.BackColor;
            }
            set
            {            
                // Transparent is refused with a message box, and the panel and items keep their
                // previous colour.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;                
                }
                checkBoxGroupElement.flowLayoutPanel.BackColor = value;
                // Each item has its own BackColor, so the colour is pushed to every item as well
                // as to the panel. The loop casts each child control to ExtendedCheckEdit, so the
                // panel must contain only such items.
                foreach ( ExtendedCheckEdit cEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
                {
                    cEdit.BackColor = value;
                }
            }
        }
        //------------------------------------------------------------------
        [Category("Colors"), Description("Set text color")]
        public Color TextColor
        {
            get
            {
                return checkBoxGroupElement.flowLayoutPanel.ForeColor;
            }
            set
            {             
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                    
                }
                checkBoxGroupElement.flowLayoutPanel.ForeColor = value;
                foreach (ExtendedCheckEdit cEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
                {
                    cEdit.ForeColor = value;
                    // Refresh forces each item to repaint at once with the new text colour.
                    cEdit.Refresh();
                }            
            }
        }

        //------------------------------------------------------------------
       
        [Category("Font"), Description("Set text style")]
        public FontStyle TextStyle
        {
            get
            {
                return checkBoxGroupElement.flowLayoutPanel.Font.Style;
            }
            set
            {
                // The panel keeps its font family and size and takes only the new style; the
                // getter reads the style back from this panel font.
                checkBoxGroupElement.flowLayoutPanel.Font = new Font(checkBoxGroupElement.flowLayoutPanel.Font.FontFamily,checkBoxGroupElement.flowLayoutPanel.Font.Size, value);
                foreach (ExtendedCheckEdit cEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
                {
                    // Items get the panel's family with fontSize rather than the panel's size, so
                    // a size set through TextSize survives a style change.
                    cEdit.Font = new Font(checkBoxGroupElement.flowLayoutPanel.Font.FontFamily,fontSize, value);
                }
            }

        }

        //----------------------------------------------------------------


        [Category("Font"), Description("Set text size")]
        public float TextSize
        {

            get { return fontSize; }
            set
            {



                // The size is clamped to 1..1000 instead of rejected; for example 0.5 becomes 1
                // and 1500 becomes 1000.
                float tempValue = value;

                if (tempValue < 1)
                {
                    tempValue = 1;
                }

                if (tempValue > 1000)
                {
                    tempValue = 1000;
                }

                this.fontSize = tempValue;
                foreach (ExtendedCheckEdit cEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
                {
                    // Each item's font is rebuilt with the clamped size, keeping its own family
                    // and style; the panel's font is left unchanged.
                    cEdit.Font = new Font(cEdit.Font.FontFamily, tempValue, cEdit.Font.Style);
                }
                    

            }

        }
        //--------------------------------
        [Category("Edit"), Description("Edit element")
        , Editor(typeof(CheckBoxGroupElementEditor), typeof(UITypeEditor))]

        public string Editor
        {
            // The fixed text is only what the grid displays; the real work happens in
            // CheckBoxGroupElementEditor, which is attached through the Editor attribute.
            get
            {
                return "click ...";
            }
        }

        /// <summary>
        /// The Editor attribute ties this flag to the same modal dialog as the Editor property.
        /// </summary>
        [Editor(typeof(CheckBoxGroupElementEditor), typeof(UITypeEditor))]
        [Category("Visible"), Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode
        {
            get;
            set;

        }

        //--------------------------------
        [Category("Visible"),Editor(typeof(CheckBoxGroupElementEditor), typeof(UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode
        {
            get;
            set;

        }


        //-------------------------------------
        //------------------------------

        internal void setCheckBoxGroupsAttributes(CheckBoxGroupElementForm checkBoxGroupElementForm)
        {
            // Replaces every existing item, so per-item state such as learner checks and
            // individually set colours is discarded. Rebuilt items take font, style and text
            // colour from the current settings.
            checkBoxGroupElement.flowLayoutPanel.Controls.Clear();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkBoxGroupElementForm.checkedListBoxControl.Items)
            {
                // Each list entry's Value must be a string caption. Only a fully Checked state
                // counts as selected; Unchecked and Indeterminate both give false.
                addExtendedCheckEditToPanel((string)item.Value, (item.CheckState == CheckState.Checked) ? true : false);
            }

            QueryMode = checkBoxGroupElementForm.queryModeCheckEdit.Checked;
            AnswerMode = checkBoxGroupElementForm.answerModeCheckEdit.Checked;
            checkBoxGroupElement.ElementHint = checkBoxGroupElementForm.hintText.Text;

        }

        //-----------------------------------------
        internal void getCheckBoxGroupsAttributesToForm(CheckBoxGroupElementForm checkBoxGroupElementForm)
        {

            // The dialog list mirrors the panel in flow order, and each entry's check shows that
            // item's IsRightAnswer, so the dialog edits which answers are right.
            checkBoxGroupElementForm.checkedListBoxControl.Items.Clear();
            foreach (ExtendedCheckEdit cEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
            {
                checkBoxGroupElementForm.checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(cEdit.Text, cEdit.InnerCheckItemTag.IsRightAnswer));
            }
            checkBoxGroupElementForm.queryModeCheckEdit.Checked = QueryMode;
            checkBoxGroupElementForm.answerModeCheckEdit.Checked = AnswerMode;
            checkBoxGroupElementForm.hintText.Text = checkBoxGroupElement.ElementHint;


        }
        //--------------------------------------------------------
        internal void addExtendedCheckEditToPanel(string caption, bool isSelected)
        {
            // Appending to the panel puts the new item last in flow order.
            ExtendedCheckEdit cEdit = addExtendedCheckEdit(caption, isSelected);
            checkBoxGroupElement.flowLayoutPanel.Controls.Add(cEdit);

        }
        //--------------------------------------------------------
        private ExtendedCheckEdit addExtendedCheckEdit(string caption, bool isSelected)
        {
            // Builds an item that is not yet parented; addExtendedCheckEditToPanel is what places
            // it in the panel.
            ExtendedCheckEdit cEdit = new ExtendedCheckEdit();

            cEdit.Text = caption;
            // Style and colour are read from the panel through TextStyle and TextColor, and size
            // from fontSize, so the new item matches the group.
            cEdit.Font = new Font("Tahoma", fontSize, TextStyle);
            cEdit.ForeColor = TextColor;
            // The starting size is only a seed; AutoWidth and AutoHeight then let the control size
            // itself to its caption.
            cEdit.Size = new Size(33, 33);
            cEdit.Properties.AutoWidth = true;
            cEdit.Properties.AutoHeight = true;
            cEdit.TabStop = false;
            cEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            // The visible check starts cleared whatever isSelected is; isSelected is stored only
            // in the CheckItemTag.
            cEdit.Checked = false;
            cEdit.ToolTipController = checkBoxGroupElement.toolTipController;
            cEdit.SuperTip = new DevExpress.Utils.SuperToolTip();
            cEdit.SuperTip.Items.Add("-");

            cEdit.InnerCheckItemTag = new CheckItemTag(isSelected, false);


            // These handlers record learner input, draw the wrong-answer underline and forward
            // edit-mode clicks.
            cEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.newExtendedCheckEdit_EditValueChanging);
            cEdit.Paint += new PaintEventHandler(newExtendedCheckEdit_Paint);
            cEdit.Click += new EventHandler(newExtendedCheckEdit_Click);
            cEdit.ParentCheckBoxGroupElement = checkBoxGroupElement;
            // The element's click callback is copied as it is at creation time, so items created
            // earlier keep the callback that was current when they were made.
            cEdit.doItAfterMouseClickOnElement = checkBoxGroupElement.doItAfterMouseClickOnElement;

            return cEdit;
        }



  
        /// <summary>
        /// Forwards a click to the owning element only in EditMode and only when a callback was
        /// set, passing the parent group element rather than the item.
        /// </summary>
        private void newExtendedCheckEdit_Click(object sender, EventArgs e)
        {
            ExtendedCheckEdit cEdit = sender as ExtendedCheckEdit;
            if ((cEdit.SelectedMode == CurrentMode.EditMode) && ( cEdit.doItAfterMouseClickOnElement != null)) 
            {
               cEdit.doItAfterMouseClickOnElement( cEdit.ParentCheckBoxGroupElement );
            }
         }


        /// <summary>
        /// In answer mode, underlines with red any item whose learner choice differs from its right
        /// answer. For example, a right answer the learner left unchecked gets a two-pixel red line
        /// along its bottom edge.
        /// </summary>
        private void newExtendedCheckEdit_Paint(object sender, PaintEventArgs e)
        {
           ExtendedCheckEdit cEdit = sender as ExtendedCheckEdit;

          

            if (cEdit == null)
            {
                return;
            }
            if (cEdit.SelectedMode != CurrentMode.AnswerMode)
            {
                return;
            }

            


            if (cEdit.InnerCheckItemTag.IsRightAnswer != cEdit.InnerCheckItemTag.IsCheckedInLearningMode )
            {
                // The underline is suppressed while ProgramParameters.PrintingMode is set, so it
                // never appears in printed output.
                if (ProgramParameters.PrintingMode == false)
                {             
                Graphics gfx = e.Graphics;

                gfx.DrawLine(Pens.Red, 0, cEdit.Height - 2, cEdit.Width, cEdit.Height - 2);
                gfx.DrawLine(Pens.Red, 0, cEdit.Height - 1, cEdit.Width, cEdit.Height - 1);
                }
            }
        }

        /// <summary>
        /// Mirrors each check change into IsCheckedInLearningMode before the value is applied; the
        /// cast expects the new edit value to be a bool.
        /// </summary>
        private void newExtendedCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

            ExtendedCheckEdit cEdit = sender as ExtendedCheckEdit;
            // Changes on read-only items are ignored, so their recorded learner choice stays as it
            // was.
            if ( cEdit.Properties.ReadOnly )
            {
               return;
            }

            if ((bool)e.NewValue)
            {
                cEdit.InnerCheckItemTag.IsCheckedInLearningMode = true;              
            }
            else
            {          
                cEdit.InnerCheckItemTag.IsCheckedInLearningMode = false;                           
            }
        }

    }
    //---------------------------------------------------
    //---------------------------------------

    class ExtendedCheckEdit : CheckEdit
    {
        /// <summary>
        /// Callback invoked by the Click handler in edit mode with ParentCheckBoxGroupElement as
        /// the argument.
        /// </summary>
        public MouseClickOnElement doItAfterMouseClickOnElement;

        /// <summary>
        /// Holds this item's right-answer flag and the learner's check, compared by the Paint
        /// handler.
        /// </summary>
        public CheckItemTag InnerCheckItemTag
        {
            get;
            set;
        }

        public CheckBoxGroupElement ParentCheckBoxGroupElement;

        /// <summary>
        /// Decides which handlers act: Click forwards only in EditMode, and Paint underlines only
        /// in AnswerMode.
        /// </summary>
        public CurrentMode SelectedMode
        {
            get;
            set;
        }

        /// <summary>
        /// Clears the learner check flag on every ExtendedCheckEdit sharing this item's
        /// FlowLayoutPanel, this one included; it does nothing if the parent is not a
        /// FlowLayoutPanel.
        /// </summary>
        public void resetIsCheckedInLearningMode()
        {


            FlowLayoutPanel flowLayoutPanel = this.Parent as FlowLayoutPanel;
            if (flowLayoutPanel != null )
            {
                foreach (ExtendedCheckEdit cEdit in  flowLayoutPanel.Controls)
                 {
                cEdit.InnerCheckItemTag.IsCheckedInLearningMode = false;
                 }
            }
        }

   
    }
    //---------------------------

    public class CheckBoxGroupElementEditor : UITypeEditor
    {

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

   

        /// <summary>
        /// Same flow as InfoElementEditor.EditValue, using CheckBoxGroupElementForm and the group
        /// wrapper's load and save methods.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            CheckBoxGroupElementProperties properties = null;

            if (context.Instance is CheckBoxGroupElementProperties)
            {
                properties = context.Instance as CheckBoxGroupElementProperties;
            }

            if (wfes != null)
            {
                CheckBoxGroupElementForm checkBoxGroupElementForm = new CheckBoxGroupElementForm();
                checkBoxGroupElementForm.TopLevel = true;

                if (properties != null)
                {

                    properties.getCheckBoxGroupsAttributesToForm(checkBoxGroupElementForm);

                    // Only OK rebuilds the group's items; any other result leaves the panel
                    // untouched.
                    if (wfes.ShowDialog(checkBoxGroupElementForm) == DialogResult.OK)

                        properties.setCheckBoxGroupsAttributes(checkBoxGroupElementForm);
                }
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }


            return value;
        }
 
        
    }
    //---------------------------
    public class LabelElementProperities :ElementProperities
    {
        
        /// <summary>
        /// Unlike the checkbox group, every setting here lives directly on labelElement.label, so
        /// no separate size field is kept.
        /// </summary>
        public LabelElement labelElement;

        /// <summary>
        /// The label starts visible in both query and answer mode.
        /// </summary>
        public LabelElementProperities(LabelElement currentLabelElement)
        {
            AnswerMode = true;
            QueryMode = true;
            labelElement = currentLabelElement;
            changableElement = currentLabelElement;
        }

       
        //-----------------------------------------------------------------

        [Category("Colors"), Description("Set background color")]
        public Color BackgroundColor
        {

            get
            {
                return labelElement.label.BackColor;
            }
            set
            {

                // Transparent is refused with a message box and the label keeps its colour.
                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }

                labelElement.label.BackColor = value;
                
            }
        }

        //-----------------------------------------------------------------
        [Category("Colors"), Description("Set text color")]
        public Color TextColor
        {
            get
            {
                return labelElement.label.ForeColor;
            }
            set
            {

                if (value == Color.Transparent)
                {
                    XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                labelElement.label.ForeColor = value;
            }
        }
        //-----------------------------------------------------------------

        [Category("Font"), Description("Set text style")]
        public FontStyle TextStyle
        {
            get
            {
                return labelElement.label.Font.Style;
            }
            set
            {
                // Keeps the label's font family and size and replaces only the style.
                labelElement.label.Font = new Font(labelElement.label.Font.FontFamily,labelElement.label.Font.Size, value);
            }

        }

        //-----------------------------------------------------------------
        [Category("Font"), Description("Set text size")]
        public float TextSize
        {

            get { return labelElement.label.Font.Size; }
            set
            {
                // Clamped to 1..1000 as in the checkbox group; for example 0 becomes 1. The new
                // font keeps the label's family and style.
                float tempValue = value;

                if (tempValue < 1)
                {
                    tempValue = 1;
                }

                if (tempValue > 1000)
                {
                    tempValue = 1000;
                }

                labelElement.label.Font = new Font(labelElement.label.Font.FontFamily, tempValue, labelElement.label.Font.Style);

            }

        }

        //-----------------------------------------------------------------
        [Category("Font"), Description("Set text align")]
        public ContentAlignment TextAlign
        {
            get
            {
                return labelElement.label.TextAlign;
            }
            set
            {
                labelElement.label.TextAlign = value;

            }
        }

        //-----------------------------------------------------------------

        [Category("Edit"), Description("Edit element")
        , Editor(typeof(LabelElementEditor),typeof(System.Drawing.Design.UITypeEditor))]

        public  string Editor
        {
            get
            {
                return "click ...";
            }
        }

        //----------------------------------------------------------


        [Editor(typeof(LabelElementEditor),typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Visible"), Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode
        {
            get;
            set;

        }
        
        //--------------------------------
        [Category("Visible"), Editor(typeof(LabelElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode
        {
            get;
            set;

        }

        


        //-------------------------------------
        //------------------------------

        public void setLabelsAttributes(LabelElementForm labelElementForm)
        {
            // Copies the dialog's text, both visibility flags and the hint back onto the label;
            // this is called only after the dialog returns OK.
            labelElement.label.Text = labelElementForm.labelText.Text;
            QueryMode = labelElementForm.queryModeCheckEdit.Checked;
            AnswerMode = labelElementForm.answerModeCheckEdit.Checked;
            labelElement.ElementHint = labelElementForm.hintText.Text;
        }

        //-----------------------------------------
        public void getLabelsAttributesToForm(LabelElementForm labelElementForm)
        {

            // Loads the dialog with the label's current values so that an edit starts from what is
            // shown.
            labelElementForm.labelText.Text = labelElement.label.Text;
            labelElementForm.queryModeCheckEdit.Checked = QueryMode;
            labelElementForm.answerModeCheckEdit.Checked = AnswerMode;
            labelElementForm.hintText.Text = labelElement.ElementHint;
        }

        //--------------------------------------


    }
    //------------------------------------

    public class LabelElementEditor : UITypeEditor
    {

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;

        }



        /// <summary>
        /// Same flow as InfoElementEditor.EditValue, using LabelElementForm and the label wrapper's
        /// load and save methods.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            LabelElementProperities  properties = null;

            if (context.Instance is LabelElementProperities)
            {
                properties = context.Instance as LabelElementProperities;
            }

            if (wfes != null)
            {
                LabelElementForm labelElementForm = new LabelElementForm();
                labelElementForm.TopLevel = true;

                if (properties != null)
                {

                    properties.getLabelsAttributesToForm(labelElementForm);

                    // Only OK writes the dialog back to the label.
                    if (wfes.ShowDialog(labelElementForm) == DialogResult.OK)

                        properties.setLabelsAttributes(labelElementForm);
                }
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }


            return value;
        }

     
       



    }

}
