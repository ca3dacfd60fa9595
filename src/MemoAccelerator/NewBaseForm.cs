/*
 * Course dialog in two uses: Init sets an edit or new caption, while OnlyInformationInit makes
 * every field read-only, hides the colour and cancel buttons and shows the exercise count. Only
 * the name check on OK is done here.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edits a course's name, description (with its background colour) and learning group; the caller stores them.
    public partial class NewBaseForm : XtraForm
    {
        public NewBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id given by either init method; values above 0 mean an existing course.
        /// </summary>
        private int CourseId { get; set; }

        public void Init(int courseId)
        {
            CourseId = courseId;
            // A positive id means editing; 0 or less means a new course.
            Text = courseId > 0 ? "Edit course" : "New course";
        }

        public void OnlyInformationInit(int courseId)
        {
            CourseId = courseId;
            Text = "Course information";
            nameTextEdit.Properties.ReadOnly = true;
            descriptionRichTextBox.ReadOnly = true;
            learningGroupSpinEdit.Properties.ReadOnly = true;
            backgroundColorButton.Visible = false;
            cancelButton.Visible = false;
            // Counts the PSEXERCISES rows with this BASEID for display.
            int exercisesCount = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'");
            infoLabel.Text = "Exercises: " + exercisesCount.ToString(CultureInfo.InvariantCulture);
        }

        private void backgroundColorButton_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.Color = descriptionRichTextBox.BackColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    descriptionRichTextBox.BackColor = colorDialog.Color;
                }
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The read-only view skips the check; in edit mode a blank or space-only name is
            // refused and the dialog stays open.
            if (!nameTextEdit.Properties.ReadOnly && nameTextEdit.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The name of the course cannot be empty !", "MemoAccelerator");
                DialogResult = DialogResult.None;
            }
        }
    }
}
