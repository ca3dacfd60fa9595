/*
 * Exports one course to a .maf file. Init must run first: it stores the course ID, reads the
 * course name from PSBASES into the name box, and enables the save button only when the ID is
 * positive and the name is not empty. The save handler refuses courses without the Exportable
 * attribute and blank names. It then asks for a path, starting in the Personal folder, and passes
 * the ID, the path and a SaveCourseInformation loaded for that ID to SaveCourse.SaveCourseToFile
 * while a waiting indicator shows. DialogResult becomes OK only after that call returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Saves a course with its exercises and media to a MemoAccelerator file (*.maf) through SaveCourse.
    public partial class SaveCourseToFileForm : XtraForm
    {
        private int courseId;

        public SaveCourseToFileForm()
        {
            InitializeComponent();
        }

        public void Init(int currentCourseId)
        {
            courseId = currentCourseId;
            nameTextEdit.Text = MemoBase.ExecuteNonQueryAndGetString("SELECT NAME FROM PSBASES WHERE ID='" + courseId + "'");
            saveButton.Enabled = courseId > 0 && nameTextEdit.Text.Length > 0;
            if (!saveButton.Enabled)
            {
                infoLabel.Text = "Select a course first.";
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // This is a bitwise test, so a course whose attributes lack the Exportable flag is
            // refused before any dialog opens.
            if ((CourseInformation.getCourseAttributes(courseId) & CourseAttributes.Exportable) == 0)
            {
                XtraMessageBox.Show("You haven't enough privileges to export selected course !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (nameTextEdit.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The name of the course cannot be empty !", "MemoAccelerator");
                return;
            }
            saveFileDialog.Filter = "MemoAccelerator files (*.maf)|*.maf";
            saveFileDialog.FileName = nameTextEdit.Text;
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The extension is forced to .maf even if the user typed another one, so "French.txt"
            // becomes "French.maf".
            string fileName = Path.ChangeExtension(saveFileDialog.FileName, ".maf");
            MyUtilities.ShowWaitingIndicator(this, "saving course...");
            try
            {
                SaveCourseInformation info = new SaveCourseInformation();
                info.loadInforamation(courseId);
                // The trimmed name from the box replaces the loaded one, so the file carries the
                // name the user sees.
                info.Name = nameTextEdit.Text.Trim();
                TransformClass.encodeElements = false;
                SaveCourse.SaveCourseToFile(courseId, fileName, info);
            }
            finally
            {
                // The indicator is hidden even when loading or saving throws. The exception still
                // propagates, and DialogResult is then left unset.
                MyUtilities.DisableWaitingIndicator();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
