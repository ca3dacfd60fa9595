/*
 * Drives the user manager, options, exit, key generator, about box and help file through their
 * real forms, queuing the answer to each modal dialog before pressing the button that opens it.
 * User tests create their own users directly in PSUSERS with MD5-hashed passwords. giveData seeds
 * owned rows plus linked element, label and virtual-key rows, so deletion can be counted for both
 * the removed user and an untouched one. Settings and ProgramParameters members a test changes are
 * set back in finally blocks.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace MyApplication.Tests
{
    // Tools > Users, Options, Key Generator; File > Exit; Help > About and help.chm.
    public class UsersAndToolsTests
    {
        /// <summary>
        /// Tables whose rows carry a USERID; giveData writes one row into each and ownedRows counts
        /// them per user.
        /// </summary>
        private static readonly string[] ownedTables = { "PSSTRUCTURE", "PSBASES", "PSTEMPLATES", "PSVIRTUALKEYBOARDS", "PSIMAGES", "PSSOUNDS", "PSNOTES", "PSSESSIONS" };

        public UsersAndToolsTests()
        {
            TestStart.Once();
        }

        private static int addUser(string name, string password)
        {
            // Writes the user straight into PSUSERS, without the dialog, storing the password as
            // its MD5 hash in the same way StartTests expects.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSUSERS(NAME,PASSWORD) VALUES('" + name + "','" + MyUtilities.GetMD5Hash(password) + "')");
        }

        /// <summary>
        /// Serves both COUNT queries and single-id queries such as MAX(ID), since each returns one
        /// integer.
        /// </summary>
        private static int count(string query)
        {
            return MemoBase.ExecuteNonQueryAndGetInt(query);
        }

        // A row in every table a user owns, and a course exercise and a template, each with a label element.
        private static void giveData(int userId)
        {
            foreach (string table in ownedTables)
            {
                MemoBase.ExecuteNonQuery("INSERT INTO " + table + "(USERID) VALUES('" + userId + "')");
            }
            // MAX(ID) picks the course row just inserted for this user.
            int baseId = count("SELECT MAX(ID) FROM PSBASES WHERE USERID='" + userId + "'");
            int exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(BASEID) VALUES('" + baseId + "')");
            int templateId = count("SELECT MAX(ID) FROM PSTEMPLATES WHERE USERID='" + userId + "'");
            // Exercise elements are linked by the exercise id and template elements by the negated
            // template id, so one loop covers both owners. Each label's text names the user so
            // that ownedRows can find it.
            foreach (int ownerId in new int[] { exerciseId, -templateId })
            {
                int elementId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSELEMENTS(OWNERID) VALUES('" + ownerId + "')");
                MemoBase.ExecuteNonQuery("INSERT INTO PSLABELELEMENTS(OWNERID,DISPLAYEDTEXT) VALUES('" + elementId + "','u" + userId + "')");
            }
            // The virtual key refers to the keyboard, not the user, so only the total of
            // PSVIRTUALKEYS can show that it was removed with its keyboard.
            int keyboardId = count("SELECT MAX(ID) FROM PSVIRTUALKEYBOARDS WHERE USERID='" + userId + "'");
            MemoBase.ExecuteNonQuery("INSERT INTO PSVIRTUALKEYS(VIRTUALKEYBOARDID) VALUES('" + keyboardId + "')");
        }

        /// <summary>
        /// After giveData this is two labels plus one row per owned table, ownedTables.Length + 2 =
        /// 10.
        /// </summary>
        private static int ownedRows(int userId)
        {
            int rows = count("SELECT COUNT(ID) FROM PSLABELELEMENTS WHERE DISPLAYEDTEXT='u" + userId + "'");
            foreach (string table in ownedTables)
            {
                rows += count("SELECT COUNT(ID) FROM " + table + " WHERE USERID='" + userId + "'");
            }
            return rows;
        }

        /// <summary>
        /// Opens the manager for the logged user and selects the given user if listed. With an id
        /// not in the list, such as 0, the selection stays as Init left it.
        /// </summary>
        private static UsersManagerForm showUsers(int selectedUserId)
        {
            UsersManagerForm form = new UsersManagerForm();
            form.Init(ProgramParameters.LoggedUserId);
            form.Show();
            foreach (IDListItem item in form.usersListBox.Items)
            {
                if (item.Id == selectedUserId)
                {
                    form.usersListBox.SelectedItem = item;
                }
            }
            return form;
        }

        /// <summary>
        /// Queues the answer to the next ConfirmationForm: the argument goes in as the current
        /// password and "new" goes in both new-password boxes.
        /// </summary>
        private static void confirmWith(string password)
        {
            TestStart.Answer<ConfirmationForm>(form =>
            {
                form.userTextEdit.Text = password;
                form.passwordTextEdit.Text = form.confirmTextEdit.Text = "new";
                form.okButton.PerformClick();
            });
        }

        // Closes the next shown form whose class is named typeName (Mono's message box is a MessageBoxForm) and keeps its title.
        private static void close(string typeName, List<string> titles)
        {
            // The match is by type name because the tests do not reference the message box's type.
            TestStart.When(form => form.GetType().Name == typeName, form =>
            {
                titles.Add(form.Text);
                form.Close();
            });
        }

        [Fact]
        public void AddedUserGetsAPasswordAndTheGlobalTemplates()
        {
            // A global template is added first, so the new user must receive at least this copy;
            // the count check then compares all global templates with the user's templates.
            MemoBase.ExecuteNonQuery("INSERT INTO PSGLOBALTEMPLATES(TEMPLATENAME) VALUES('Words')");
            using (UsersManagerForm form = showUsers(0))
            {
                TestStart.Answer<NewUserForm>(f =>
                {
                    f.userTextEdit.Text = "edda";
                    f.passwordTextEdit.Text = f.confirmTextEdit.Text = "e1";
                    f.okButton.PerformClick();
                });
                // addButton opens NewUserForm modally and the queued answer fills it in;
                // afterwards the new user must be the selected item.
                form.addButton.PerformClick();
                Assert.Equal("edda", ((IDListItem)form.usersListBox.SelectedItem).Text);
            }
            int userId = count("SELECT ID FROM PSUSERS WHERE NAME='edda'");
            Assert.Equal(MyUtilities.GetMD5Hash("e1"), MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + userId + "'"));
            Assert.Equal(count("SELECT COUNT(ID) FROM PSGLOBALTEMPLATES"), count("SELECT COUNT(ID) FROM PSTEMPLATES WHERE USERID='" + userId + "'"));
            Assert.Equal(1, count("SELECT COUNT(ID) FROM PSTEMPLATES WHERE USERID='" + userId + "' AND TEMPLATENAME='Words'"));
        }

        [Fact]
        public void DeletedUserTakesAllItOwnsAndLeavesTheOthers()
        {
            int userId = addUser("dora", "d1");
            giveData(userId);
            int otherId = addUser("olga", "o1");
            giveData(otherId);
            // Each of the two users has one virtual key, so deleting one user must leave exactly
            // one key fewer.
            int keys = count("SELECT COUNT(ID) FROM PSVIRTUALKEYS");
            using (UsersManagerForm form = showUsers(userId))
            {
                // The confirmation uses the password of the user being deleted, d1, not the logged
                // user's.
                confirmWith("d1");
                form.deleteButton.PerformClick();
            }
            Assert.Equal(0, count("SELECT COUNT(ID) FROM PSUSERS WHERE ID='" + userId + "'"));
            Assert.Equal(0, ownedRows(userId));
            Assert.Equal(keys - 1, count("SELECT COUNT(ID) FROM PSVIRTUALKEYS"));
            // The other user must keep all ownedTables.Length + 2 of its rows.
            Assert.Equal(ownedTables.Length + 2, ownedRows(otherId));
        }

        [Fact]
        public void PasswordAndNameChangeAfterTheUsersPassword()
        {
            int userId = addUser("fred", "f1");
            using (UsersManagerForm form = showUsers(userId))
            {
                // The password is changed first: confirmed with the old f1 it becomes "new", so
                // the rename that follows is confirmed with "new".
                confirmWith("f1");
                form.passwordButton.PerformClick();
                confirmWith("new");
                TestStart.Answer<ChangeNameForm>(f =>
                {
                    f.teName.Text = "frida";
                    // Setting DialogResult closes the modal dialog with OK without pressing a
                    // button.
                    f.DialogResult = DialogResult.OK;
                });
                form.renameButton.PerformClick();
            }
            Assert.Equal(MyUtilities.GetMD5Hash("new"), MemoBase.ExecuteNonQueryAndGetString("SELECT PASSWORD FROM PSUSERS WHERE ID='" + userId + "'"));
            Assert.Equal("frida", MemoBase.ExecuteNonQueryAndGetString("SELECT NAME FROM PSUSERS WHERE ID='" + userId + "'"));
        }

        [Fact]
        public void WrongPasswordOrTheLoggedUserIsNotDeleted()
        {
            int userId = addUser("gina", "g1");
            giveData(userId);
            string message = null;
            using (UsersManagerForm form = showUsers(userId))
            {
                // The wrong password g2 must keep the dialog open with a message. The text is kept
                // and the dialog cancelled, so the delete ends without removing anything.
                TestStart.Answer<ConfirmationForm>(f =>
                {
                    f.userTextEdit.Text = "g2";
                    f.okButton.PerformClick();
                    message = f.messageLabel.Text;
                    f.cancelButton.PerformClick();
                });
                form.deleteButton.PerformClick();
                // After Init runs again the logged user is expected to be selected. Deleting that
                // user must bring up exactly one message box and leave its row in place.
                form.Init(ProgramParameters.LoggedUserId);
                List<string> titles = new List<string>();
                close("MessageBoxForm", titles);
                form.deleteButton.PerformClick();
                Assert.Single(titles);
            }
            Assert.Equal("Wrong password.", message);
            Assert.Equal(ownedTables.Length + 2, ownedRows(userId));
            Assert.Equal(1, count("SELECT COUNT(ID) FROM PSUSERS WHERE ID='" + ProgramParameters.LoggedUserId + "'"));
        }

        [Fact]
        public void OptionsShowTheSettingsAndWriteAChangeBack()
        {
            // Known values let the check boxes be compared with the settings; the finally block
            // sets both back to true.
            Properties.Settings.Default.ShowHints = false;
            Properties.Settings.Default.PlaySounds = true;
            try
            {
                using (OptionsForm form = new OptionsForm())
                {
                    form.Init();
                    form.Show();
                    CheckEdit hints = TestStart.Field<CheckEdit>(form, "showHintsCheckEdit");
                    CheckEdit sounds = TestStart.Field<CheckEdit>(form, "playSoundsCheckEdit");
                    Assert.False(hints.Checked);
                    Assert.True(sounds.Checked);
                    hints.Checked = true;
                    sounds.Checked = false;
                }
                // The changes must reach the settings when the form is disposed, without any OK
                // press.
                Assert.True(Properties.Settings.Default.ShowHints);
                Assert.False(Properties.Settings.Default.PlaySounds);
            }
            finally
            {
                Properties.Settings.Default.ShowHints = true;
                Properties.Settings.Default.PlaySounds = true;
            }
        }

        [Fact]
        public void ExitAsksUntilTheBoxSaysNotTo()
        {
            // The closing handler is called by reflection, so no real close happens. The
            // ProgramParameters members a new MainForm may replace are saved first and restored in
            // finally.
            MethodInfo closing = typeof(MainForm).GetMethod("MainForm_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
            MainForm mainFormPointer = ProgramParameters.MainFormPointer;
            AxWMPLib.AxWindowsMediaPlayer windowsMediaPlayer = ProgramParameters.WindowsMediaPlayer;
            MyPlayer myPlayer = ProgramParameters.myPlayer;
            PlayElementsAutomatically playElementsAutomatically = ProgramParameters.playElementsAutomatically;
            Properties.Settings.Default.ConfirmExit = true;
            try
            {
                using (MainForm mainForm = new MainForm())
                {
                    FormClosingEventArgs cancelled = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    // Closing the exit dialog without OK must cancel the close and leave
                    // ConfirmExit on.
                    TestStart.Answer<ExitForm>(f => f.Close());
                    closing.Invoke(mainForm, new object[] { mainForm, cancelled });
                    Assert.True(cancelled.Cancel);
                    Assert.True(Properties.Settings.Default.ConfirmExit);

                    FormClosingEventArgs confirmed = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    TestStart.Answer<ExitForm>(f =>
                    {
                        // Ticking the box and answering OK must let the close through and turn
                        // ConfirmExit off; finally turns it back on.
                        f.exitWithoutConfirmationCheckEdit.Checked = true;
                        f.DialogResult = DialogResult.OK;
                    });
                    closing.Invoke(mainForm, new object[] { mainForm, confirmed });
                    Assert.False(confirmed.Cancel);
                    Assert.False(Properties.Settings.Default.ConfirmExit);
                }
            }
            finally
            {
                Properties.Settings.Default.ConfirmExit = true;
                ProgramParameters.MainFormPointer = mainFormPointer;
                ProgramParameters.WindowsMediaPlayer = windowsMediaPlayer;
                ProgramParameters.myPlayer = myPlayer;
                ProgramParameters.playElementsAutomatically = playElementsAutomatically;
            }
        }

        [Fact]
        public void KeyGeneratorIsRefusedOnTheTrial()
        {
            List<string> titles = new List<string>();
            using (KeyGeneratorForm form = new KeyGeneratorForm())
            {
                // On the trial, the key generator must show one message box titled
                // MemoAccelerator, return Cancel from ShowDialog and show no key. The box is
                // closed by type name because ShowDialog blocks until then.
                close("MessageBoxForm", titles);
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal("", form.keyTextEdit.Text);
            }
            Assert.Equal(new[] { "MemoAccelerator" }, titles);
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (AboutForm form = new AboutForm())
            {
                form.Init();
                Assert.Equal("MemoAccelerator", form.nameLabel.Text);
                // The label must show the version of the program's own assembly.
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, form.versionLabel.Text);
            }
        }

        [Fact]
        public void HelpFileBesideTheProgramHoldsEveryTopicTheCodeOpens()
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "help.chm");
            // The .chm bytes are read as ASCII only to search for topic paths; each topic must
            // appear somewhere as /name.html.
            string chm = Encoding.ASCII.GetString(File.ReadAllBytes(path));
            foreach (string topic in new[] { "introduction", "options", "prepare", "studyplan", "statistics", "itemeditor",
                "managerimages", "managernote", "elementlabel", "elementtext", "elementradiogroup", "elementcheckboxgroup",
                "elementdroplist", "elementdraganddrop", "elementunderline", "elementimage", "elementsound", "elementnote", "elementinfo" })
            {
                Assert.Contains("/" + topic + ".html", chm);
            }
        }
    }
}
