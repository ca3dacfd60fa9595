/*
 * Gathers static helpers. They load an image file with a size cap, show image bytes in a
 * PictureBox or DevExpress PictureEdit with size-dependent scaling, locate the temporary folder,
 * hash a string with MD5, open the help file, and run a modal wait form on a worker thread. The
 * wait-form helpers share static fields, so each ShowWaitingIndicator call is meant to be paired
 * with DisableWaitingIndicator before the next show.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MyApplication
{
    /// <summary>
    /// This is a class of utilities
    /// </summary>
    public static class MyUtilities
    {
        /************************************************************************/
        /* Image handling:                                                      */
        /* reading from file, showing in picture box etc                        */
        /************************************************************************/
        public static Byte[] LoadImageFile(string fullPath, int maxImageSize)
        {
            FileInfo fileInfo = new System.IO.FileInfo(fullPath);
            // Rejects files larger than maxImageSize before opening them. The read is capped at
            // the same size, so the returned array holds the whole file.
            if (fileInfo.Length > maxImageSize)
            {
                throw new IOException("File is tool large");
            }
            Byte[] imageBytes=null;
            using (System.IO.FileStream fileStream = new System.IO.FileStream(fullPath, FileMode.Open, FileAccess.Read))
            using (BinaryReader binaryReader = new BinaryReader(fileStream))
            {
                imageBytes = binaryReader.ReadBytes(maxImageSize);
            }
            return imageBytes;
        }

        public static void ShowImage(byte[] imageBytes, System.Windows.Forms.PictureBox imagePictureBox)
        {
            MemoryStream memoryStream = new System.IO.MemoryStream(imageBytes);
            Bitmap bitMap = new Bitmap(memoryStream);
            int x = bitMap.Width;
            int y = bitMap.Height;
            // Stretches only when the image is larger than the box in both dimensions, and centres
            // it otherwise. A 100x100 box stretches a 200x150 image but centres a 200x80 one.
            if (imagePictureBox.Size.Width < x && imagePictureBox.Size.Height < y)
            {
                imagePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else
            {
                imagePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            }
            imagePictureBox.Image = bitMap;
        }
        
        public static void showImageOnPicuteEdit(int imageId, PictureEdit pictureEdit)
        {
            // Fetches the stored bytes for imageId from PSIMAGES through MemoBase, then applies
            // the same size rule as ShowImage, using Clip instead of centring.
            byte[] imageBytes = MemoBase.LoadPicture("PSIMAGES", imageId, "IMAGEDATA");
            MemoryStream memoryStream = new System.IO.MemoryStream(imageBytes);
            Bitmap bitMap = new Bitmap(memoryStream);
            int x = bitMap.Width;
            int y = bitMap.Height;
            if (pictureEdit.Size.Width < x && pictureEdit.Size.Height < y)
            {
                pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            }
            else
            {
                pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            }
            pictureEdit.Image = bitMap;
        }

        /************************************************************************/
        /* Get Program Temporary Directory                                      */
        /************************************************************************/
        public static string getTemporaryFolder()
        {
            // Builds the temp folder path under the local application data folder and creates it
            // on first use, so callers can write into it at once.
            string applicationDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string pathToCurrentUserTemporaryDirectory = applicationDataDirectory + System.IO.Path.DirectorySeparatorChar + ProgramParameters.temporaryFolder;
            if (!Directory.Exists(pathToCurrentUserTemporaryDirectory))
            {
                Directory.CreateDirectory(pathToCurrentUserTemporaryDirectory);
            };
            return pathToCurrentUserTemporaryDirectory;
        }   
    
        /************************************************************************/
        /* WAITING INIDICATOR HANDLING                                          */
        /************************************************************************/

        /// <summary>
        /// usage example:
        ///     this.ShowWaitingIndicator(this, "Importing fonts from file...");
        ///     do_important_job();
        ///     this.DisableWaitingIndicator();
        /// 
        /// </summary>

        private delegate void ShowWaitingForm();
        /// <summary>
        /// Its BeginInvoke runs showWaitForm on a thread-pool thread; iar keeps the result for
        /// EndInvoke.
        /// </summary>
        private static ShowWaitingForm showWaitingForm;
        private static WaitForm waitForm;

        private static void showWaitForm()
        {
            // Runs on the worker thread. The form is centred on the point captured by
            // ShowWaitingIndicator, and ShowDialog blocks this thread until the form closes.
            waitForm = new WaitForm();
            waitForm.Left = (waitFormLeft - waitForm.Width / 2);
            waitForm.Top = (waitFormTop - waitForm.Height / 2);
            waitForm.messageLabel.Text = MyUtilities.waitFormMessage;
            waitForm.Init();
            waitForm.ShowDialog();
        }

        private delegate void BringWaitFormToTop();
        private static BringWaitFormToTop bringWaitFormToTop;
        
        internal static Boolean waitFormInitialized;
        
        private static IAsyncResult iar;
        private static int waitFormLeft;
        private static int waitFormTop;
        private static string waitFormMessage;

        private static XtraForm formToBringUp;

        private static void bringToTop()
        {
            // Setting TopMost and then clearing it raises the wait form above other windows
            // without pinning it there.
            waitForm.TopMost = true;
            waitForm.Focus();
            waitForm.BringToFront();
            waitForm.TopMost = false;
        }

        /// <summary>
        /// Shows the waiting indicator.
        /// </summary>
        /// <param name="xtraForm">The xtra form.</param>
        /// <param name="message">The message.</param>
        public static void ShowWaitingIndicator(XtraForm xtraForm, string message)
        {
            // The flag is reset before the worker starts, so the spin loop below waits for this
            // show rather than an earlier one.
            waitFormInitialized = false;
            formToBringUp = xtraForm;

            waitFormLeft = xtraForm.Left + xtraForm.Width / 2;
            waitFormTop = xtraForm.Top + xtraForm.Height / 2;
            waitFormMessage = message;
            showWaitingForm = new ShowWaitingForm(showWaitForm);
            xtraForm.Refresh();
            ProgramParameters.ShowWaitingForm = true;
            iar=showWaitingForm.BeginInvoke(null, null);

            // Spins until waitFormInitialized becomes true, so waitForm exists before its
            // BeginInvoke queues bringToTop on the wait form's own thread.
            bringWaitFormToTop = new BringWaitFormToTop(bringToTop);
            while (!waitFormInitialized) ;
            waitForm.BeginInvoke(bringWaitFormToTop);
        }

        /// <summary>
        /// Disables the waiting indicator.
        /// </summary>
        public static void DisableWaitingIndicator()
        {
            // The flag is cleared first. EndInvoke then blocks until showWaitForm returns on the
            // worker, that is, until its ShowDialog has ended. Afterwards the calling form is
            // raised with the same TopMost toggle that bringToTop uses.
            ProgramParameters.ShowWaitingForm = false;
            if (iar != null)
            {
                showWaitingForm.EndInvoke(iar);
            }
            iar = null;
            waitForm = null;
            formToBringUp.TopMost = true;
            formToBringUp.Focus();
            formToBringUp.BringToFront();
            formToBringUp.TopMost = false;
        }

        public static string GetMD5Hash(String input) 
        { 
            // Hashes the UTF-8 bytes and writes each hash byte as two uppercase hex digits, giving
            // 32 characters; for example, a byte 0x0a becomes "0A".
            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider(); 
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(input); 
            bs = x.ComputeHash(bs); 
            System.Text.StringBuilder s = new System.Text.StringBuilder(); 
            foreach (byte b in bs) 
            { 
                s.Append(b.ToString("x2").ToUpperInvariant()); 
            }
            
            String password = s.ToString(); 
            return password; 
        }

        public static void showHelp(string topic)
        {
            // A null or empty topic opens the introduction page. Otherwise the page topic +
            // ".html" is shown from help.chm in the executable's folder.
            if (String.IsNullOrEmpty(topic))
            {
                topic = "introduction";
            }

            Help.ShowHelp(ProgramParameters.MainFormPointer, ProgramParameters.ExecutablePath + 
                Path.DirectorySeparatorChar + "help.chm", HelpNavigator.Topic, topic + ".html");
        }
    }

}
