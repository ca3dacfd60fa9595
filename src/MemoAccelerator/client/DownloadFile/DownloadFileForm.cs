/*
 * Shows the progress of one asynchronous file download and closes with a DialogResult: OK on
 * success, Cancel on error, Abort when the user stops. Init starts the download, and the WebClient
 * events move the progress bar and report completion. isBusy is shared by the handlers and tells
 * the abort button whether a download is still running.
 */
using System;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyApplication.Properties;

namespace MyApplication
{
    /// <summary>
    /// Description of DownloadingFile.
    /// </summary>
    public partial class DownloadFileForm : XtraForm
    {
        WebClient webClient;
        /// <summary>
        /// Set by Init and cleared on completion or a confirmed abort.
        /// </summary>
        bool isBusy;

        public DownloadFileForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The download runs in the background; progress and completion arrive through the two
        /// handlers wired up before it starts.
        /// </summary>
        public void Init(Uri uriToDownload,string destination)
        {
            isBusy = true;
            webClient = new WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            webClient.DownloadFileAsync(uriToDownload, destination);
        }
        
        void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            isBusy = false;

            if(e.Error == null)
            {
                XtraMessageBox.Show("Download Complete", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The inner exception is appended to the message, so both error texts appear
                // together.
                XtraMessageBox.Show("Download Not Complete: " + e.Error.Message + e.Error.InnerException, "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage is computed by WebClient from bytes received, e.g. 512 of 1024 bytes
            // gives 50.
            progressBarControl.Position = e.ProgressPercentage;
        }
        
        void abortButton_Click(object sender, EventArgs e)
        {
            // While a download runs, the user must confirm before stopping; otherwise the form
            // closes with Abort at once.
            if(isBusy)
            {
                DialogResult result = XtraMessageBox.Show("Do you really want to stop downloading file ?", 
                                         "MemoAccelerator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // CancelAsync stops the transfer, and WebClient still raises
                    // DownloadFileCompleted afterwards.
                    webClient.CancelAsync();
                    isBusy = false;
                    this.DialogResult = DialogResult.Abort;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Abort;       
            }
        }
    }
}
