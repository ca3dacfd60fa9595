/*
 * Lets a property grid edit a DropListElementProperities object in a modal dialog. The form is
 * filled from the properties and shown through the Windows Forms editor service. Its contents are
 * written back only when the user confirms with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace MyApplication
{   
    public class DropListElementEditor : UITypeEditor
    {
        /*
        GetEditStyle-Sluzbou je definovat typ editora editacneho polecka.
        */
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show an ellipsis button, and clicking it calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /*
        EditValue-Sluzbou je zobrazit hodnotu v danom dialogovom okne.
        */
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            DropListElementProperities dropListElementProperities = null;
            // Only a DropListElementProperities instance can fill and read the form; for any other
            // instance no dialog is shown.
            if (context.Instance is DropListElementProperities)
            {
                dropListElementProperities = context.Instance as DropListElementProperities;
            }

            if (edSvc != null)
            {
                
                DropListElementForm editForm = new DropListElementForm();
                editForm.TopLevel = true;
                if (dropListElementProperities != null)
                {
                    dropListElementProperities.getDropListElementAttributesToForm(editForm);

                    // Changes reach the element only on OK; any other result leaves the items,
                    // modes and hint as they were.
                    if (edSvc.ShowDialog(editForm) == System.Windows.Forms.DialogResult.OK)
                    {
                        dropListElementProperities.setDropListElementAttributes(editForm);
                    }
                }
                // Edits go straight to the element rather than through the return value, so the
                // property is read back from the instance to give the grid its current value.
                // Without an editor service, the incoming value is returned unchanged.
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }

    }
}
