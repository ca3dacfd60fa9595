using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Shows the course a file (*.maf, *.mae) holds and loads it into the database as a new course through SaveCourse.
    // A published course (*.mae, with the cipher that publishing writes) is sold to one buyer: it loads only with the key made for its identifier and the logged user's name.
    public partial class LoadCourseForm : XtraForm
    {
        private string filePath;
        private SaveCourseInformation info;
        private bool encrypted;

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
            encrypted = !string.IsNullOrEmpty(info.Cipher);
            keyLabel.Visible = encrypted;
            keyTextEdit.Visible = encrypted;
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
            if (encrypted && !isKeyValid(keyTextEdit.Text.Trim()))
            {
                XtraMessageBox.Show("The key is not valid !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MyUtilities.ShowWaitingIndicator(this, "loading course...");
            try
            {
                TransformClass.encodeElements = encrypted;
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

        // Shows the course a file holds and loads it when asked; a file made by a newer version is refused with a message.
        internal static DialogResult LoadFromFile(string fileName)
        {
            LoadCourseForm loadCourseForm = new LoadCourseForm();
            if (loadCourseForm.Init(fileName))
            {
                return loadCourseForm.ShowDialog();
            }
            XtraMessageBox.Show("This course was created with newer version of MemoAccelerator. You have to update your program !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return DialogResult.Cancel;
        }

        // Checks the key against the file's cipher and the logged user's name through core.dll
        private bool isKeyValid(string key)
        {
            byte[] cipherBytes = Encoding.UTF8.GetBytes(info.Cipher ?? "");
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            byte[] userBytes = Encoding.UTF8.GetBytes(ProgramParameters.LoggedUserName);
            return NativeMethods._compcaup(cipherBytes, cipherBytes.Length, keyBytes, keyBytes.Length, userBytes, userBytes.Length) != 0;
        }
    }
}
