using System;
using System.Collections.Generic;
using System.Net;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Reads a web page's lines into responseList (used by the update check); the form lists online courses.
    public partial class OnlineCoursesForm : XtraForm
    {
        internal static List<string> responseList = new List<string>();

        public OnlineCoursesForm()
        {
            InitializeComponent();
        }

        // Throws when the page cannot be read; the callers catch and report it.
        internal static void GetInfoFromWebPageToList(string url)
        {
            responseList.Clear();
            using (WebClient webClient = new WebClient())
            {
                string response = webClient.DownloadString(url);
                foreach (string line in response.Split('\n'))
                {
                    responseList.Add(line.TrimEnd('\r'));
                }
            }
        }
    }
}
