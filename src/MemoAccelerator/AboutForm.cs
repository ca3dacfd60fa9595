/*
 * Shows the program name from ProgramInfo and the executing assembly's version; Init must be
 * called before showing.
 */
using System.Reflection;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows the program's name and version.
    public partial class AboutForm : XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        public void Init()
        {
            Text = "About " + ProgramInfo.getName();
            nameLabel.Text = ProgramInfo.getName();
            // The four-part assembly version taken from the assembly's metadata.
            versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
