/*
 * GetInfoFromWebPageToList downloads a page and stores its lines in the static responseList, which
 * every call clears first. On load the form requests courses.php from the update server and lists
 * the non-empty lines as file names. Download saves the chosen file to the temp folder through
 * DownloadFileForm and passes it to LoadCourseForm.LoadFromFile. The form closes with OK only when
 * that load returns OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Reads a web page's lines into responseList (used by the update check); the form lists the courses
    // the update server holds, downloads the chosen one and loads it with LoadCourseForm.
    public partial class OnlineCoursesForm : XtraForm
    {
        /// <summary>
        /// Static and shared by every caller; each download replaces its contents, so it reflects
        /// only the latest call.
        /// </summary>
        internal static List<string> responseList = new List<string>();

        public OnlineCoursesForm()
        {
            InitializeComponent();
        }

        // Throws when the page cannot be read; the callers catch and report it.
        internal static void GetInfoFromWebPageToList(string url)
        {
            // Cleared before downloading, so a failed download leaves the list empty.
            responseList.Clear();
            using (WebClient webClient = new WebClient())
            {
                string response = webClient.DownloadString(url);
                foreach (string line in response.Split('\n'))
                {
                    // Splits on \n and strips a trailing \r, so "a\r\nb\r\n" gives "a", "b" and a
                    // final "".
                    responseList.Add(line.TrimEnd('\r'));
                }
            }
        }

        private void OnlineCoursesForm_Load(object sender, EventArgs e)
        {
            try
            {
                GetInfoFromWebPageToList(Properties.Settings.Default.UpdateServerAddress + "courses.php");
            }
            catch (Exception)
            {
                XtraMessageBox.Show("Connection error !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Cleared again so no partial result is listed after an error.
                responseList.Clear();
            }
            foreach (string fileName in responseList)
            {
                // Skips empty lines, such as the final one after a trailing newline.
                if (fileName.Length > 0)
                {
                    coursesListBox.Items.Add(fileName);
                }
            }
            if (coursesListBox.Items.Count > 0)
            {
                infoLabel.Text = "Choose a course and click Download.";
                coursesListBox.SelectedIndex = 0;
            }
            // Download is possible only when at least one course is listed.
            downloadButton.Enabled = coursesListBox.Items.Count > 0;
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            // The listed name is appended to the server address for the URL and used as the file
            // name in the temp folder.
            string fileName = Convert.ToString(coursesListBox.SelectedItem);
            string destination = Path.Combine(Path.GetTempPath(), fileName);
            DownloadFileForm downloadFileForm = new DownloadFileForm();
            downloadFileForm.Init(new Uri(Properties.Settings.Default.UpdateServerAddress + fileName), destination);
            // A failed or cancelled download stops here without loading.
            if (downloadFileForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The form closes with OK only when the course actually loaded.
            if (LoadCourseForm.LoadFromFile(destination) == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
