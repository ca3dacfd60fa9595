/*
 * Checks the start path after TestStart.Once has run it: the database file, the first user with
 * its MD5-hashed password, the login dialog, and the trial file that UserSecureClass reads. All
 * tests share one database and one trial file. The two trial tests therefore keep the file's
 * bytes, and in a finally block write them back and call InitClass again, so later tests see the
 * trial state restored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyApplication.Tests
{
    // The start: database, first user, login, trial and registration.
    public class StartTests
    {
        public StartTests()
        {
            TestStart.Once();
        }

        [Fact]
        public void FirstStartCreatesTheDatabaseTheUserAndTheTrial()
        {
            Assert.True(File.Exists(ProgramParameters.BasePath));
            Assert.Equal(TestStart.UserName, ProgramParameters.LoggedUserName);
            // PSUSERS holds the MD5 hash of the password, not its text, so the query result is
            // compared with the hash.
            Assert.Equal(MyUtilities.GetMD5Hash(TestStart.Password),
                MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + ProgramParameters.LoggedUserId + "'"));
            Assert.True(UserSecureClass.isTrial());
            Assert.Equal(0, UserSecureClass.TrialPeriod);
        }

        [Fact]
        public void NewUserNeedsAMatchingConfirmationAndANewName()
        {
            // The count is read first so the last line can show that neither rejected attempt
            // added a row.
            int users = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS");
            using (NewUserForm form = new NewUserForm())
            {
                form.Show();
                // The first press fails on a confirmation that does not match. The second press
                // fixes the confirmation but reuses the name of the existing first user, so the
                // dialog must still not close with OK.
                form.userTextEdit.Text = "ben";
                form.passwordTextEdit.Text = "one";
                form.confirmTextEdit.Text = "two";
                form.okButton.PerformClick();
                form.userTextEdit.Text = TestStart.UserName;
                form.confirmTextEdit.Text = "one";
                form.okButton.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(users, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSUSERS"));
        }

        [Fact]
        public void LoginLetsInOnlyWithTheUsersPassword()
        {
            using (LoggingForm form = new LoggingForm())
            {
                // Init with the logged user's id is expected to preselect that user in the combo
                // box, as the next assertion checks.
                form.Init(ProgramParameters.LoggedUserId);
                form.Show();
                Assert.Equal(TestStart.UserName, ((IDListItem)form.loginComboBox.SelectedItem).Text);
                form.passwordTextEdit.Text = "wrong";
                form.okButton.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.passwordTextEdit.Text = TestStart.Password;
                form.okButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void MissingTrialFileBesideAUsedDatabaseEndsTheTrial()
        {
            string path = UserSecureClass.TrialFilePath;
            byte[] trial = File.ReadAllBytes(path);
            // Without a trial file beside a database already in use, InitClass must move the state
            // to NeedRegister and must not create the file again.
            File.Delete(path);
            try
            {
                UserSecureClass.InitClass();
                Assert.Equal(ApplicationState.NeedRegister, UserSecureClass.State);
                Assert.False(File.Exists(path));
            }
            finally
            {
                // Writing back the saved bytes and running InitClass again restores the trial
                // state that the other tests depend on.
                File.WriteAllBytes(path, trial);
                UserSecureClass.InitClass();
            }
        }

        [Fact]
        public void TrialEndsAfterFourteenDaysAndNoKeyRegisters()
        {
            string path = UserSecureClass.TrialFilePath;
            byte[] trial = File.ReadAllBytes(path);
            try
            {
                using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
                {
                    // The trial file is rewritten as two OLE Automation dates, the first 14 days
                    // back and the second now. A trial exactly fourteen days old must already
                    // count as ended.
                    writer.Write(DateTime.Now.AddDays(-14).ToOADate());
                    writer.Write(DateTime.Now.ToOADate());
                }
                UserSecureClass.InitClass();
                Assert.Equal(ApplicationState.NeedRegister, UserSecureClass.State);
                using (RegisterForm form = new RegisterForm())
                {
                    form.Show();
                    form.nameTextEdit.Text = TestStart.UserName;
                    // A key of the right shape but arbitrary content must be refused: the dialog
                    // stays open, the state stays NeedRegister and PARAM1 of PSPARAM row 1 stays
                    // empty.
                    form.keyTextEdit.Text = "ABCD-EFGH-IJKL-MNOP";
                    form.okButton.PerformClick();
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(ApplicationState.NeedRegister, UserSecureClass.State);
                Assert.Equal("", MemoBase.ExecuteNonQueryAndGetString("SELECT PARAM1 FROM PSPARAM WHERE ID=1"));
            }
            finally
            {
                File.WriteAllBytes(path, trial);
                UserSecureClass.InitClass();
            }
        }
    }
}
