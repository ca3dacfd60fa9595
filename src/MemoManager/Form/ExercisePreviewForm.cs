using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows an exercise (or a template) that the caller has drawn into workSpaceScrollableControl.
    public partial class ExercisePreviewForm : XtraForm
    {
        public ExercisePreviewForm()
        {
            InitializeComponent();
        }

        public void Init(string exerciseName, bool onlyPresentation)
        {
            Text = "Preview: " + exerciseName;
            nameLabel.Text = exerciseName + (onlyPresentation ? "  (presentation)" : "");
        }
    }
}
