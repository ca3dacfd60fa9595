using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Key generator: keys come from the licence server, so this version only says so
    /// </summary>
    public partial class KeyGeneratorForm : XtraForm
    {
        public KeyGeneratorForm()
        {
            InitializeComponent();
        }
    }
}
