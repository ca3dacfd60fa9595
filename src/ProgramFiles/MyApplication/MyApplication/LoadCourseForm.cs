using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows the course a file (*.maf, *.mae) holds and loads it into the database as a new course through SaveCourse.
    public partial class LoadCourseForm : XtraForm
    {
        private string filePath;
        private SaveCourseInformation info;

        public LoadCourseForm()
        {
            InitializeComponent();
        }

        // Returns false when the file was written by a newer program version.
        public bool Init(string fileName)
        {
            filePath = fileName;
            info = new SaveCourseInformation();
            using (Stream stream = File.OpenRead(fileName))
            {
                info.LoadFromFile(new BinaryReader(stream));
            }
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            if (new Version(info.major, info.minor, info.build) > new Version(version.Major, version.Minor, Math.Max(version.Build, 0)))
            {
                return false;
            }
            nameTextEdit.Text = info.Name;
            if (info.Infobackgroundcolor != 0)
            {
                descriptionRichTextBox.BackColor = System.Drawing.Color.FromArgb(info.Infobackgroundcolor);
            }
            string description = info.info == null ? "" : new UTF8Encoding().GetString(info.info);
            try
            {
                descriptionRichTextBox.Rtf = description;
            }
            catch (ArgumentException)
            {
                descriptionRichTextBox.Text = description;
            }
            return true;
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            if (nameTextEdit.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("The name of the course cannot be empty !", "MemoAccelerator");
                return;
            }
            MyUtilities.ShowWaitingIndicator(this, "loading course...");
            try
            {
                TransformClass.encodeElements = string.Equals(Path.GetExtension(filePath), ".mae", StringComparison.OrdinalIgnoreCase);
                SaveCourse.LoadCourseFromFile(filePath, nameTextEdit.Text.Trim(), info.Permissions, info.UserNameEncoded);
            }
            finally
            {
                TransformClass.encodeElements = false;
                MyUtilities.DisableWaitingIndicator();
            }
            ProgramParameters.MainFormPointer.forceToReloadMainForm = true;
            DialogResult = DialogResult.OK;
        }
    }
}
