/*
 * Makes a key from the buyer's name and a course identifier by passing them, with the last line of
 * the stored registration value, to the native _getkfou call. The result is read back from a
 * fixed-size buffer. On the trial the dialog cancels itself as soon as it is shown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    /// <summary>
    /// Key generator: the publisher makes a buyer's key for a published course (its identifier and the
    /// buyer's name) through core.dll's _getkfou, with the publisher's registration key; not on the trial
    /// </summary>
    public partial class KeyGeneratorForm : XtraForm
    {
        /// <summary>
        /// Size of the output buffer handed to the native call.
        /// </summary>
        private const int keyBufferLength = 64;

        public KeyGeneratorForm()
        {
            InitializeComponent();
        }

        private void KeyGeneratorForm_Shown(object sender, EventArgs e)
        {
            // Cancels the dialog on show, so a trial user never reaches generation.
            if (UserSecureClass.isTrial())
            {
                XtraMessageBox.Show("This option is not available on trial version !", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
            }
        }

        private void generateButton_Click(object sender, EventArgs e)
        {
            keyTextEdit.Text = "";
            string userName = nameTextEdit.Text.Trim();
            if (userName.Length == 0)
            {
                messageLabel.Text = "Enter the buyer's name.";
                return;
            }
            // PARAM1 of PSPARAM row 1 is split on newlines and its last line is used; with no
            // newline the whole value is used.
            string[] registration = MemoBase.ExecuteNonQueryAndGetString("SELECT PARAM1 FROM PSPARAM WHERE ID=1").Split('\n');
            byte[] keyBytes = Encoding.UTF8.GetBytes(registration[registration.Length - 1]);
            byte[] userBytes = Encoding.UTF8.GetBytes(userName);
            byte[] encodedBytes = new byte[keyBufferLength];
            // The spin edit's value is cast to int and passed as the identifier.
            NativeMethods._getkfou(keyBytes, keyBytes.Length, (int)identifierSpinEdit.Value, userBytes, userBytes.Length, encodedBytes);
            // Read as ASCII with trailing NULs trimmed; an untouched buffer yields an empty key
            // and the "No key was made." message.
            string key = Encoding.ASCII.GetString(encodedBytes).TrimEnd('\0');
            keyTextEdit.Text = key;
            messageLabel.Text = key.Length == 0 ? "No key was made." : "";
        }
    }
}
