/*
 * Opens a modal dialog from a property grid: the instance's attributes are copied into a
 * RadioGroupElementForm, shown, and written back only when the dialog returns OK. The editor then
 * returns the property value read from the instance.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data.SQLite;

namespace MyApplication
{
    public class RadioGroupElementEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The as-cast gives null when the provider has no editor service, and the incoming
            // value is then returned untouched.
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            RadioGroupElementProperities radioGroups = null;    //对象实例化此属性的类的实例, 实体对象，根据实例选择不同单选集合

            if (context.Instance is RadioGroupElementProperities)
            {
                radioGroups = context.Instance as RadioGroupElementProperities;     //根据实例化对象的类型创建不同对象
            }
            if (edSvc != null)
            {
                RadioGroupElementForm radiogroupform = new RadioGroupElementForm();
                radiogroupform.TopLevel = true;
                if (radioGroups != null)
                {
                    radioGroups.getRadioGroupsAttributesToForm(radiogroupform);

                    // On Cancel or any non-OK result nothing is written back, so the instance
                    // keeps its old attributes.
                    if (edSvc.ShowDialog(radiogroupform) == DialogResult.OK)
                    {
                        radioGroups.setRadioGroupsAttributes(radiogroupform);
                    }
                }
                // This re-read also runs when the instance is not a RadioGroupElementProperities.
                // The editor then hands back the instance's current value, including any changes
                // from setRadioGroupsAttributes.
                value = context.PropertyDescriptor.GetValue(context.Instance);
            }
            return value;
        }

    }
}
