/*
 * Provides a picture element for a form layout, built from a read-only DevExpress PictureEdit that
 * fills the control, plus a properties object and a type editor that expose it to a property grid.
 * ImageElement implements Ichangable so its owner can position, size, query and edit it, and it
 * switches between edit, query and answer modes. In edit mode it passes clicks to a callback
 * supplied by the owner. ImageElementProperities holds the per-mode visibility flags and forwards
 * colour, alignment and size settings straight to the PictureEdit. Both activateEditForm and
 * ImageElementEditor copy the current state into an ImageElementForm, show it modally and copy it
 * back on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace MyApplication
{
    public partial class ImageElement : DevExpress.XtraEditors.XtraUserControl, Ichangable
    {
        /************************************************************************
        Class variables section
        ************************************************************************/
        
        /************************************************************************
        * doItAfterMouseClickOnElement - this is a pointer to function from his 
        * parent component function. This function is implemented in his parent
        * form or user control. It is used as a callback function for MouseClick
        * event. A element function is called when mouse click on object.
        ************************************************************************/
        private MouseClickOnElement doItAfterMouseClickOnElement;
        /// <summary>
        /// Starts as QueryMode. Within this class it changes only in the constructor and the three
        /// set...Mode methods.
        /// </summary>
        internal CurrentMode SelectedMode { get; set; }
        /// <summary>
        /// Created in the constructor with a back-reference to this element; getProperities hands
        /// out this instance.
        /// </summary>
        public ImageElementProperities imageElementProperties;
        /// <summary>
        /// Tooltip hint text. It may be null until the ElementHint getter substitutes an empty
        /// string.
        /// </summary>
        private String elementHint;

        public ImageElement(Color backColor)
        {
            InitializeComponent();

            // Created after InitializeComponent because its colour, alignment and size accessors
            // work on pictureEdit, which must already exist.
            imageElementProperties = new ImageElementProperities(this);
            SelectedMode = CurrentMode.QueryMode;
            // The background is set on the inner PictureEdit, since it is docked to fill the whole
            // control.
            pictureEdit.BackColor = backColor;
        }
         
        /// <summary>
        /// Behaves like pictureEdit_Click: it forwards the click to the owner's callback, if
        /// setSelectionMode has supplied one.
        /// </summary>
        private void label_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        /// <summary>
        /// Gets or sets the element hint.
        /// </summary>
        /// <value>
        /// The element hint.
        /// </value>
        public String ElementHint
        {
            // Replaces a null hint with an empty string on read, so callers such as
            // getLabelsAttributesToForm get a string even after a null was assigned.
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
                this.elementHint = value;
            }
        }
        #region IMPLEMENTATION OF INTERFACE Ichangable  with 10 functions

        /// <summary>
        /// Always false, because an image element has no answer state to check.
        /// </summary>
        public Boolean answerIsWrong()
        {
            return false;
        }

        public Rectangle getLocationAndSize()
        {
            Rectangle rectangle = new Rectangle(this.Location, this.Size);
            return rectangle;
        }

        /// <summary>
        /// Clamps the position to at least 8 on the left and 16 on top. For example, setPosition(3,
        /// 40) places the element at Left 8, Top 40.
        /// </summary>
        public void setPosition(int x, int y)
        {
            if (x > 7)
            {
                this.Left = x;
            }
            else 
            {
                this.Left = 8;
            }
            if (y > 15)
            {
                this.Top = y;
            }
            else
            {
                this.Top = 16;
            }
        }

        public void setSize(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        public Point pntToScreen(Point point)
        {
            Point pointOnScreen = this.PointToScreen(point);
            return pointOnScreen;
        }

        public ElementProperities getProperities()
        {
            return imageElementProperties;
        }

        /// <summary>
        /// Pre-fills the dialog from the properties object and writes the values back only on OK.
        /// Cancel leaves the element unchanged.
        /// </summary>
        public void activateEditForm()
        {
            ImageElementForm imageElementForm = new ImageElementForm();
            imageElementProperties.getLabelsAttributesToForm(imageElementForm);
            if (imageElementForm.ShowDialog() == DialogResult.OK)
            {
                imageElementProperties.setLabelsAttributes(imageElementForm);
            }
        }

        /// <summary>
        /// Fixed numeric type code for this element kind, paired with the name returned by
        /// getTypeName.
        /// </summary>
        public int getTypeNumer()
        {
            return 8;
        }
        
        public string getTypeName() 
        {
            return "Image";    
        }

        public Control getParentControl()
        {
            return this;
        }
        #endregion

        /// <summary>
        /// Disposes the element.
        /// </summary>
        public void DisposeElement()
        {
            
        }

        /************************************************************************/
        /* Next three functions are used for synchronizing active mode          */
        /* in parent (whole window) and child control (active control)          */
        /************************************************************************/
        public void setSelectionMode(MouseClickOnElement mouseClickOnElement)
        {
            // Visible is forced true and the callback is replaced on every call, even when the
            // element is already in edit mode. The handler wiring below runs only when switching
            // into edit mode. Removing the handler before adding it keeps repeated switches from
            // stacking a second pictureEdit_Click subscription.
            this.Visible = true;
            doItAfterMouseClickOnElement = mouseClickOnElement;
            if (SelectedMode == CurrentMode.EditMode)
            {
                return;
            }
            SelectedMode = CurrentMode.EditMode;
            pictureEdit.Click -= new EventHandler(pictureEdit_Click);
            pictureEdit.Click += new EventHandler(pictureEdit_Click);
        }

        public void setQueryMode()
        {
            SelectedMode = CurrentMode.QueryMode;
            // Detaching the click handler makes clicks do nothing in this mode. Visibility follows
            // the QueryMode flag of the properties object.
            pictureEdit.Click -= new EventHandler(pictureEdit_Click);
            if (imageElementProperties.QueryMode)
            {
                this.Visible = true;    
            }
            else
            {
                this.Visible = false;
            }
        }

        public void setAnswerMode()
        {
            SelectedMode = CurrentMode.AnswerMode;
            // Works like setQueryMode, but visibility follows the AnswerMode flag.
            pictureEdit.Click -= new EventHandler(pictureEdit_Click);
            if (imageElementProperties.AnswerMode)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {
            if (doItAfterMouseClickOnElement != null)
            {
                doItAfterMouseClickOnElement(this);
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder tooltip item with the current hint just before the
        /// tooltip appears, so hint changes show without rebuilding the tooltip.
        /// </summary>
        private void toolTipController_BeforeShow_1(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            e.SuperTip.Items.Clear();
            e.SuperTip.Items.Add(elementHint);
        }
    }

    /// <summary>
    /// Class ImageElementProperities
    /// It is encapsulation of all class properties
    /// Neccessary property for Element properity editor
    /// and in this way a hit of object could be easily get
    /// </summary>
    public class ImageElementProperities : ElementProperities
    {
        /// <summary>
        /// Back-reference to the element whose PictureEdit these properties read and write. The
        /// constructor also stores it as changableElement of the base class.
        /// </summary>
        public ImageElement imageElement;

        public ImageElementProperities(ImageElement currentImageElement)
        {
            // New elements are visible in both query and answer mode until the flags are changed.
            this.AnswerMode = true;
            this.QueryMode = true;
            imageElement = currentImageElement;
            changableElement = currentImageElement;
        }

        [Category("Colors")]
        [Description("Set background color")]
        public Color BackgroundColor
        {
            get { return imageElement.pictureEdit.BackColor; }
            set 
            {
                // A transparent colour is rejected with a message, and the previous colour is
                // kept.
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                imageElement.pictureEdit.BackColor = value; 
            }
        }

        [Category("Other")]
        [Description("Set image alignment")]
        public ContentAlignment PictureAlignment
        {
            get{
                return imageElement.pictureEdit.Properties.PictureAlignment;
            }
            set
            {
                imageElement.pictureEdit.Properties.PictureAlignment = value;
            }
        }

        [Category("Other")]
        [Description("Set size mode")]
        public  PictureSizeMode SizeMode
        {
            get
            {
                return imageElement.pictureEdit.Properties.SizeMode;
            }
            set
            {
                imageElement.pictureEdit.Properties.SizeMode = value;
            }
        }

        [Category("Edit")]
        [Editor(typeof(ImageElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Edit element")]
        public string Editor
        {
            // Returns fixed text. The Editor attribute makes the grid open ImageElementEditor from
            // this row, and that editor edits the whole element rather than this string.
            get { return "click ..."; }
        }

        [Category("Visible")]
        [Editor(typeof(ImageElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Query Mode ( during learning session ).")]
        public bool QueryMode
        {
            // Plain flags that setQueryMode and setAnswerMode read to decide visibility. Changing
            // them does not change Visible by itself.
            get;
            set;
        }

        [Category("Visible")]
        [Editor(typeof(ImageElementEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Determines whether the Label Element is visible or hidden in Answer Mode ( during learning session ).")]
        public bool AnswerMode
        {
            get;
            set;
        }

        public void setLabelsAttributes(ImageElementForm imageElementForm)
        {
            // Stores the chosen image id in Tag. getLabelsAttributesToForm reads it back with an
            // int cast, so Tag must hold an int or null. The picture is loaded only for ids
            // greater than zero, so an id of 0 or less leaves the current picture shown.
            imageElement.Tag = imageElementForm.CurrentImageId;
            if (imageElementForm.CurrentImageId > 0)
            {
                MyUtilities.showImageOnPicuteEdit(imageElementForm.CurrentImageId, imageElement.pictureEdit);
            }
            this.QueryMode = imageElementForm.queryModeCheckEdit.Checked;
            this.AnswerMode = imageElementForm.answerModeCheckEdit.Checked;
            imageElement.ElementHint = imageElementForm.hintText.Text;
        }

        public void getLabelsAttributesToForm(ImageElementForm imageElementForm)
        {
            // Init is called only when an image id has been stored; otherwise the form keeps its
            // own initial state.
            if (imageElement.Tag!=null)
            {
                imageElementForm.Init((int)imageElement.Tag);
            }
            imageElementForm.queryModeCheckEdit.Checked = this.QueryMode;
            imageElementForm.answerModeCheckEdit.Checked = this.AnswerMode;
            imageElementForm.hintText.Text = imageElement.ElementHint;
        }
    }

    /// <summary>
    /// This class if neccessary for imlemetation of Label properites editing
    /// This class provide a button element which call a property editting form
    /// </summary>
    public class ImageElementEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Modal style makes the property grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without the editor service, no dialog is shown and the incoming value is returned as
            // is.
            System.Windows.Forms.Design.IWindowsFormsEditorService editorService = provider.GetService(
            typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            ImageElementProperities imageElementProperities=null;
            // Only ImageElementProperities instances are edited. For any other instance the form
            // is created but never shown.
            if (context.Instance is ImageElementProperities)
            {
                imageElementProperities = context.Instance as ImageElementProperities;
            }
            
            if (editorService != null)
            {
                Form form = new ImageElementForm();
                form.TopLevel = true;

                if (imageElementProperities != null)
                {
                    imageElementProperities.getLabelsAttributesToForm((ImageElementForm)form);
                    if (editorService.ShowDialog(form) == DialogResult.OK)
                    {
                        imageElementProperities.setLabelsAttributes((ImageElementForm)form);
                    }
                }

                // Re-reads the property so the grid receives its current value after the dialog.
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }
    }

    #region Windows Form Designer generated code

    partial class ImageElement
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns toolTipController. base.Dispose takes
            // care of child controls such as pictureEdit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit
            // 
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit.Properties.ReadOnly = true;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Size = new System.Drawing.Size(150, 150);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.pictureEdit.SuperTip = superToolTip1;
            this.pictureEdit.TabIndex = 0;
            this.pictureEdit.ToolTipController = this.toolTipController;
            this.pictureEdit.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow_1);
            // 
            // ImageElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureEdit);
            this.Name = "ImageElement";
            this.toolTipController.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Internal so ImageElementProperities and callers of MyUtilities.showImageOnPicuteEdit can
        /// reach the inner editor directly.
        /// </summary>
        internal PictureEdit pictureEdit;
        internal DevExpress.Utils.ToolTipController toolTipController;
    }
    #endregion
}
