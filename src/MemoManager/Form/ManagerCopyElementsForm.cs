using System.Globalization;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Confirms copying the checked exercises and asks whether their learning parameters are cleared.
    public partial class ManagerCopyElementsForm : XtraForm
    {
        public ManagerCopyElementsForm()
        {
            InitializeComponent();
        }

        public void Init(int countOfExercises)
        {
            infoLabel.Text = "Copy " + countOfExercises.ToString(CultureInfo.InvariantCulture) + " checked exercise(s) to the chosen course ?";
        }
    }
}
