/*
 * Exit confirmation dialog whose controls and layout come from InitializeComponent.
 */
using DevExpress.XtraEditors;

namespace MyApplication
{
    public partial class ExitForm : XtraForm
    {
        public ExitForm()
        {
            InitializeComponent();
        }
    }
}
