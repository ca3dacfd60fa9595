using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows an exercise (or a template) that the caller has drawn into workSpaceScrollableControl in query mode; Answer shows its answer.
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

        private void answerButton_Click(object sender, EventArgs e)
        {
            foreach (Control control in workSpaceScrollableControl.Controls)
            {
                Ichangable ichangable = control as Ichangable;
                if (ichangable != null)
                {
                    ichangable.setAnswerMode();
                }
            }
        }
    }
}
