/*
 * Shows a modal dialog from the property grid that loads a drag-and-drop element's settings into a
 * DragAndDropElementForm and writes them back only when the dialog is confirmed with OK.
 * GetEditStyle returning Modal gives the grid its "..." button, and EditValue then gets the editor
 * service, fills the form, shows it and returns the property's re-read value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
namespace MyApplication
{
    public  class DragAndDropElementEditor :UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService svc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            DragAndDropElementProperities currentDragAndDropElementProperities = null;
            // The form is shown only when the object under edit is a
            // DragAndDropElementProperities; for any other instance the method just returns the
            // re-read value.
            if (context.Instance is DragAndDropElementProperities)
                currentDragAndDropElementProperities = context.Instance as DragAndDropElementProperities;
            if (svc != null)
            {
                DragAndDropElementForm dragAndDropElementForm = new DragAndDropElementForm();
                dragAndDropElementForm.TopLevel = true;
                if (currentDragAndDropElementProperities != null)
                {
                    
                    currentDragAndDropElementProperities.getDragAndDropsAttributesToForm(dragAndDropElementForm);
                    if (svc.ShowDialog(dragAndDropElementForm) == DialogResult.OK)
                    {
                        currentDragAndDropElementProperities.setDragAndDropsAttributes(dragAndDropElementForm);
                    }
                }
                // The property is read again after the dialog, so the grid gets its current value
                // whether or not OK was pressed.
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }
    }
}
