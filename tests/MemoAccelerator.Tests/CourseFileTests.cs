/*
 * Tests that drive the program's forms and static helpers against the shared database. They check
 * that course files, published files and online courses load back unchanged, and that refused
 * exports, keys, versions and backups leave the data as it was. Courses come from NewCourse and
 * are compared through Describe, a flattened text of exercises, elements and media. Message boxes
 * and file dialogs shown while an action blocks are answered by Answering, whose timer scans the
 * open forms. One MainForm is kept statically for all tests, and each test instance gets its own
 * temporary folder, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MyApplication.Tests
{
    // Course files (export, load, the published file's key), publishing, backup and restore, updates and online courses.
    public class CourseFileTests : IDisposable
    {
        /// <summary>
        /// Static so every test instance reuses one main form; Click sends its menu clicks through
        /// it.
        /// </summary>
        private static MainForm mainForm;
        /// <summary>
        /// A GUID in the name gives each test instance a separate folder, so files from one test
        /// never meet another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "coursefiles-" + Guid.NewGuid().ToString("N"));

        public CourseFileTests()
        {
            TestStart.Once();
            // A new form is built only when none exists or ProgramParameters points at another
            // one, as it can after the restore test builds its own MainForm instances.
            if (mainForm == null || ProgramParameters.MainFormPointer != mainForm)
            {
                mainForm = new MainForm();
            }
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes the exported, published, backup and downloaded
            // files the test wrote here.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExportedCourseLoadsBackAsANewCourseWithItsExercisesAndElements()
        {
            // Permissions 0 sets no attribute flag, so export is allowed here, unlike the
            // Registered course in the next test.
            int courseId = NewCourse("Export me", 0);
            // a text element with a keyboard of two keys; the stored keyboard of that name then loses one
            int keyboardId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSVIRTUALKEYBOARDS(USERID,NAME) VALUES('" + ProgramParameters.LoggedUserId + "','Accents')");
            // Both keys go in with one multi-row VALUES statement, so the keyboard holds exactly q
            // and w at export time.
            MemoBase.ExecuteNonQuery("INSERT INTO PSVIRTUALKEYS(VIRTUALKEYBOARDID,VIRTUALKEY) VALUES('" + keyboardId + "','q'),('" + keyboardId + "','w')");
            // MIN(ID) is the first exercise NewCourse inserted, the "hello" one.
            int exerciseId = MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'");
            // Element adds a kind 2 row under the exercise and returns its id, which becomes the
            // text element's owner.
            MemoBase.ExecuteNonQuery("INSERT INTO PSTEXTELEMENTS(OWNERID,KEYBOARDID) VALUES('" + Element(exerciseId, 2) + "','" + keyboardId + "')");
            string path = Path.Combine(folder, "exported.maf");
            using (SaveCourseToFileForm form = new SaveCourseToFileForm())
            {
                form.Init(courseId);
                form.Show();
                // The OK answer and path fill the save file dialog the button opens, so the export
                // is written to path.
                Answering(DialogResult.OK, path, () => form.saveButton.PerformClick());
            }
            // With w gone from the stored keyboard, the final assert can only see q,w if the
            // loaded element's keyboard was rebuilt from the file's own keys.
            MemoBase.ExecuteNonQuery("DELETE FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID='" + keyboardId + "' AND VIRTUALKEY='w'");
            int loadedId = Load(path, "Loaded back");
            // Loading inserts a new course row instead of writing over the exported one.
            Assert.NotEqual(courseId, loadedId);
            // Describe leaves out row ids, so the two courses match when names, kinds, label texts
            // and media bytes match.
            Assert.Equal(Describe(courseId), Describe(loadedId));
            // The inner ORDER BY fixes the key order, and group_concat joins the keys with its
            // default comma.
            Assert.Equal("q,w", MemoBase.ExecuteNonQueryAndGetString("SELECT group_concat(VIRTUALKEY) FROM (SELECT VIRTUALKEY FROM PSVIRTUALKEYS WHERE VIRTUALKEYBOARDID=(SELECT KEYBOARDID FROM PSTEXTELEMENTS"
                + " WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID IN (SELECT ID FROM PSEXERCISES WHERE BASEID='" + loadedId + "'))) ORDER BY VIRTUALKEY)"));
        }

        [Fact]
        public void CourseWithoutExportPermissionIsNotWrittenAndANewerFileIsNotOpened()
        {
            // With the Registered attribute stored as the course's permissions, the save button
            // refuses the export.
            int courseId = NewCourse("Locked", (int)CourseAttributes.Registered);
            string path = Path.Combine(folder, "locked.maf");
            using (SaveCourseToFileForm form = new SaveCourseToFileForm())
            {
                form.Init(courseId);
                form.Show();
                List<string> texts = Answering(DialogResult.OK, path, () => form.saveButton.PerformClick());
                // The refusal message is the only message box shown.
                Assert.Equal(new[] { "You haven't enough privileges to export selected course !" }, texts);
            }
            Assert.False(File.Exists(path));

            int newerId = NewCourse("Newer", 0);
            // SaveCourse is called directly, without the form's permission check, to get a valid
            // file to alter.
            SaveCourse.SaveCourseToFile(newerId, path, Information(newerId));
            byte[] data = File.ReadAllBytes(path);
            // Overwriting the first byte with 99 is what makes Init refuse the file below.
            data[0] = 99;
            File.WriteAllBytes(path, data);
            using (LoadCourseForm form = new LoadCourseForm())
            {
                // Init returns false for this file, so no load form is shown and nothing is
                // imported.
                Assert.False(form.Init(path));
            }
        }

        [Fact]
        public void PublishedFileIsRefusedAtItsKeyWhateverItsNameAndImportsNothing()
        {
            // The published file gets the .maf extension of an ordinary course file, so the key
            // prompt below must come from the file's content.
            string published = Publish(NewCourse("Sold", 0), "sold.mae");
            string path = Path.ChangeExtension(published, ".maf");
            File.Move(published, path);
            // The course count is taken first, to show that no course is imported.
            int courses = CourseCount();
            using (LoadCourseForm form = new LoadCourseForm())
            {
                // Init accepts the file, and the visible key field shows it was taken as a
                // published file.
                Assert.True(form.Init(path));
                form.Show();
                Assert.True(form.keyTextEdit.Visible);
                // A key shaped like a real one but not valid for this file.
                form.keyTextEdit.Text = "ABCD-EFGH-IJKL-MNOP";
                List<string> texts = Answering(DialogResult.OK, null, () => form.loadButton.PerformClick());
                Assert.Equal(new[] { "The key is not valid !" }, texts);
                // The form is not closed with OK after the refusal.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(courses, CourseCount());
        }

        [Fact]
        public void PublishingIsRefusedOnTheTrial()
        {
            using (PublishCourseForm form = new PublishCourseForm())
            {
                form.Init(NewCourse("Trial", 0));
                // Answering dismisses the message with OK, and ShowDialog then returns the form's
                // own result.
                DialogResult result = DialogResult.None;
                List<string> texts = Answering(DialogResult.OK, null, () => result = form.ShowDialog());
                Assert.Equal(new[] { "This option is not available on trial version !" }, texts);
                // The form closes itself with Cancel once the message is dismissed, so no
                // publishing step runs.
                Assert.Equal(DialogResult.Cancel, result);
            }
        }

        [Fact]
        public void PublishedCourseReadsBackBehindTheKeyCheckWithItsExercisesAndMedia()
        {
            int courseId = NewCourse("Publish me", 0);
            // Publish runs the wizard's steps by reflection, without the trial check.
            string path = Publish(courseId, "published.mae");
            SaveCourseInformation information = new SaveCourseInformation();
            using (Stream stream = File.OpenRead(path))
            {
                // The header is read from the start of the file with its own BinaryReader.
                information.LoadFromFile(new BinaryReader(stream));
            }
            // The header's Cipher must equal the course id encrypted with the same CryptoClass
            // call.
            Assert.Equal(CryptoClass.EncryptString(courseId.ToString()), information.Cipher);
            // The second exercise's label text must not appear as plain ASCII anywhere in the
            // published bytes.
            Assert.DoesNotContain("goodbye", Encoding.ASCII.GetString(File.ReadAllBytes(path)));
            // The static flag is on only for this load; the finally block resets it so later tests
            // in the process see it off.
            TransformClass.encodeElements = true;
            try
            {
                // Permissions and user name come from the header just read, as a key check would
                // pass them.
                SaveCourse.LoadCourseFromFile(path, "Bought", information.Permissions, information.UserNameEncoded);
            }
            finally
            {
                TransformClass.encodeElements = false;
            }
            // MAX(ID) is the course the load just inserted.
            int loadedId = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSBASES");
            Assert.Equal(Describe(courseId), Describe(loadedId));
            // The loaded course takes its attributes from the file header's permissions.
            Assert.Equal(information.Permissions, (int)CourseInformation.getCourseAttributes(loadedId));
        }

        [Fact]
        public void BackupRestoresTheDatabaseAndANewerBackupIsRefused()
        {
            string backup = Path.Combine(folder, "backup.db");
            // The OK answer and path fill the save dialog, so the database is copied to backup.
            Click("backupToolStripMenuItem", DialogResult.OK, backup);
            // A course added after the backup is absent from it, so its presence shows which
            // database is live.
            int courseId = NewCourse("After backup", 0);

            string newer = Path.Combine(folder, "newer.db");
            File.Copy(backup, newer);
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + newer))
            {
                connection.Open();
                // The copy is opened directly, and MAJOR on the PSPARAM row with ID 1 is raised by
                // one, so the copy reads as made by a newer program.
                new SQLiteCommand("UPDATE PSPARAM SET MAJOR=MAJOR+1 WHERE ID=1", connection).ExecuteNonQuery();
            }
            // Yes confirms the restore, and newer is picked in the file dialog.
            List<string> texts = Click("restoreFromBackupToolStripMenuItem", DialogResult.Yes, newer);
            Assert.Contains("This base is appropriate for newer version of MemoAccelerator. You have to update your program !", texts);
            // After the refusal the live database still holds the course made after the backup.
            Assert.Equal(1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSBASES WHERE ID='" + courseId + "'"));

            // Successful restores run on separate MainForm instances, and the finally block puts
            // the shared one back in ProgramParameters.
            MainForm restoring = new MainForm();
            try
            {
                // the program's own database picked as the backup keeps its data
                texts = Answering(DialogResult.Yes, ProgramParameters.BasePath, () => Menu(restoring, "restoreFromBackupToolStripMenuItem").PerformClick());
                // The restore reports success, yet the course is still there because the file
                // restored was the live one.
                Assert.Contains("Process completed successfully. Now the program will be closed.", texts);
                Assert.Equal(1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSBASES WHERE ID='" + courseId + "'"));
                // The restore of the real backup also starts from a fresh MainForm.
                restoring = new MainForm();
                texts = Answering(DialogResult.Yes, backup, () => Menu(restoring, "restoreFromBackupToolStripMenuItem").PerformClick());
                Assert.Contains("Process completed successfully. Now the program will be closed.", texts);
                // The course created after the backup is gone, so the backup's data is now live.
                Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSBASES WHERE ID='" + courseId + "'"));
            }
            finally
            {
                // The shutdown flag is reset so the remaining tests can run, and the shared form
                // is made current again.
                ProgramParameters.shutdownApplication = false;
                ProgramParameters.MainFormPointer = mainForm;
                // The connection is reopened only when a restore has left it closed.
                if (MemoBase.BaseConnection.State != System.Data.ConnectionState.Open)
                {
                    MemoBase.OpenConnection();
                }
            }
        }

        [Fact]
        public void RestoreOfAFileThatIsNoDatabaseLeavesTheProgramOnItsOwnData()
        {
            string notADatabase = Path.Combine(folder, "x.db");
            File.WriteAllText(notADatabase, "this is not a database");
            int courses = CourseCount();
            List<string> texts = Click("restoreFromBackupToolStripMenuItem", DialogResult.Yes, notADatabase);
            // Skip(1) drops the first message, the confirmation answered Yes; the unreadable file
            // then shows two errors in order.
            Assert.Equal(new[] { "Cannot open this file !", "Improper file !" }, texts.Skip(1));
            Assert.Equal(courses, CourseCount());
            // an empty file opens as a database without the version table
            File.WriteAllText(notADatabase, "");
            texts = Click("restoreFromBackupToolStripMenuItem", DialogResult.Yes, notADatabase);
            // The empty file gets past opening, so only "Improper file !" follows the
            // confirmation.
            Assert.Equal(new[] { "Improper file !" }, texts.Skip(1));
            Assert.Equal(courses, CourseCount());
        }

        [Fact]
        public void UpdateCheckAnswersNewestOrDownloadsTheNewerReleaseAndReportsAServerThatIsDown()
        {
            // The server lists and serves the files in folder, and the release files are named by
            // version.
            using (UpdateServer server = new UpdateServer(folder))
            {
                File.WriteAllText(Path.Combine(folder, "MemoAccelerator-1.0.0.exe"), "this one");
                // With only the 1.0.0 release served, the check finds nothing newer and no
                // download dialog appears.
                Assert.Equal(new[] { "You have the newest version of MemoAccelerator." }, Click("checkForUpdatesToolStripMenuItem", DialogResult.Yes, null));

                // The pair 1.0.12 and 1.0.9 separates orders: compared as text "1.0.9" sorts after
                // "1.0.12", but compared part by part 12 is above 9, and the assert expects
                // 1.0.12.
                File.WriteAllText(Path.Combine(folder, "MemoAccelerator-1.0.12.exe"), "the newer one");
                File.WriteAllText(Path.Combine(folder, "MemoAccelerator-1.0.9.exe"), "an older one");
                string saved = Path.Combine(folder, "downloaded.exe");
                // Yes accepts the download, and saved is the path given to its save dialog.
                List<string> texts = Click("checkForUpdatesToolStripMenuItem", DialogResult.Yes, saved);
                Assert.StartsWith("Version 1.0.12 of MemoAccelerator is available.", texts[0]);
                // The downloaded file's content is that of the 1.0.12 release.
                Assert.Equal("the newer one", File.ReadAllText(saved));

                server.Stop();
                // With the server down, the same check reports a connection error instead of a
                // version.
                Assert.Equal(new[] { "Connection error !" }, Click("checkForUpdatesToolStripMenuItem", DialogResult.Yes, null));
            }
        }

        [Fact]
        public void OnlineCourseIsListedDownloadedAndLoaded()
        {
            int courseId = NewCourse("Online", 0);
            // The course file written into the served folder is what the online list shows, under
            // its file name.
            SaveCourse.SaveCourseToFile(courseId, Path.Combine(folder, "Online.maf"), Information(courseId));
            using (UpdateServer server = new UpdateServer(folder))
            {
                object[] listed = null;
                // Both handlers are set up before the menu click that opens the forms; the inner
                // one names the course and loads it once the download brings up LoadCourseForm.
                TestStart.Answer<OnlineCoursesForm>(form =>
                {
                    // The listed items are taken before the download starts, for the assert after
                    // the click.
                    listed = form.coursesListBox.Items.Cast<object>().ToArray();
                    TestStart.Answer<LoadCourseForm>(load =>
                    {
                        load.nameTextEdit.Text = "Downloaded";
                        load.loadButton.PerformClick();
                    });
                    form.downloadButton.PerformClick();
                });
                // The only message box the whole flow shows is the download notice.
                Assert.Equal(new[] { "Download Complete" }, Click("onlineCoursesToolStripMenuItem", DialogResult.OK, null));
                Assert.Equal(new object[] { "Online.maf" }, listed);
            }
            // The downloaded course is found by the name the inner handler typed.
            int loadedId = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSBASES WHERE NAME='Downloaded'");
            Assert.Equal(Describe(courseId), Describe(loadedId));
        }

        // A course of two exercises: labels, and an image, a note and a sound on the first.
        private static int NewCourse(string name, int permissions)
        {
            // The permissions argument goes straight into PERMISSIONS, which the export and
            // publish tests read as attribute flags.
            int courseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSBASES(USERID,NAME,PERMISSIONS,INFOBACKGROUNDCOLOR) VALUES('" + ProgramParameters.LoggedUserId + "','" + name + "','" + permissions + "','-1')");
            // UpdatePicture writes the course's INFO text as a blob, in the same way as the media
            // data below.
            MemoBase.UpdatePicture("PSBASES", courseId, "INFO", Encoding.UTF8.GetBytes("{\\rtf1 About " + name + "}"));
            string[] words = { "hello", "goodbye" };
            for (int i = 0; i < words.Length; i++)
            {
                // INDEXNUMBER 0 and 1 fix the exercises' order in Describe, and each exercise is
                // named after its word.
                int exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(BASEID,INDEXNUMBER,EXERCISENAME,STAGE) VALUES('" + courseId + "','" + i + "','" + words[i] + "','3')");
                // Each exercise gets a kind 1 element whose label shows the same word, so both
                // exercises carry text Describe compares.
                MemoBase.ExecuteNonQuery("INSERT INTO PSLABELELEMENTS(OWNERID,DISPLAYEDTEXT) VALUES('" + Element(exerciseId, 1) + "','" + words[i] + "')");
            }
            // Only the first exercise gets the media elements, so the second holds just its label.
            int firstId = MemoBase.ExecuteNonQueryAndGetInt("SELECT MIN(ID) FROM PSEXERCISES WHERE BASEID='" + courseId + "'");
            Media(firstId, 8, "PSIMAGES", "IMAGEDATA", "PSIMAGEELEMENTS", "IMAGEID", Png());
            Media(firstId, 11, "PSNOTES", "NOTEDATA", "PSINFOELEMENTS", "NOTEID", Encoding.UTF8.GetBytes("{\\rtf1 a note}"));
            // The sound is a few raw bytes; Describe compares them as hex like the other media.
            Media(firstId, 9, "PSSOUNDS", "SOUNDDATA", "PSPLAYELEMENTS", "SOUNDID", new byte[] { 82, 73, 70, 70, 9, 9 });
            return courseId;
        }

        /// <summary>
        /// A 2 by 2 bitmap saved as PNG gives real encoded image bytes for the image element.
        /// </summary>
        private static byte[] Png()
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(2, 2))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static int Element(int exerciseId, int kind)
        {
            // Adds an element row of the given kind under the exercise and returns the new row's
            // id.
            return MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + exerciseId + "','" + kind + "')");
        }

        /// <summary>
        /// Three steps link a media blob to an exercise: a media row for the logged user, its data
        /// written into column, then a kind element linked to it in elementTable through idColumn.
        /// </summary>
        private static void Media(int exerciseId, int kind, string table, string column, string elementTable, string idColumn, byte[] data)
        {
            int mediaId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO " + table + "(USERID) VALUES('" + ProgramParameters.LoggedUserId + "')");
            MemoBase.UpdatePicture(table, mediaId, column, data);
            MemoBase.ExecuteNonQuery("INSERT INTO " + elementTable + "(OWNERID," + idColumn + ") VALUES('" + Element(exerciseId, kind) + "','" + mediaId + "')");
        }

        // The course's exercises with their elements, label texts and media data.
        private static string Describe(int courseId)
        {
            // Each row reads exercise:kind:label:media hex, for example "hello:1:hello:" for the
            // first label, with rows joined by '|' and ordered by exercise index, then kind. Row
            // ids never appear, so two copies of one course give the same text.
            return MemoBase.ExecuteNonQueryAndGetString("SELECT group_concat(ROW, '|') FROM (SELECT E.EXERCISENAME||':'||L.ELEMENTKIND||':'||IFNULL(LA.DISPLAYEDTEXT,'')||':'"
                + "||IFNULL(hex(I.IMAGEDATA),'')||IFNULL(hex(N.NOTEDATA),'')||IFNULL(hex(S.SOUNDDATA),'') AS ROW FROM PSEXERCISES E JOIN PSELEMENTS L ON L.OWNERID=E.ID"
                + " LEFT JOIN PSLABELELEMENTS LA ON LA.OWNERID=L.ID LEFT JOIN PSIMAGEELEMENTS IE ON IE.OWNERID=L.ID LEFT JOIN PSIMAGES I ON I.ID=IE.IMAGEID"
                + " LEFT JOIN PSINFOELEMENTS NE ON NE.OWNERID=L.ID LEFT JOIN PSNOTES N ON N.ID=NE.NOTEID LEFT JOIN PSPLAYELEMENTS PE ON PE.OWNERID=L.ID"
                + " LEFT JOIN PSSOUNDS S ON S.ID=PE.SOUNDID WHERE E.BASEID='" + courseId + "' ORDER BY E.INDEXNUMBER, L.ELEMENTKIND)");
        }

        /// <summary>
        /// Fills the save header from the stored course, as SaveCourse.SaveCourseToFile expects it.
        /// </summary>
        private static SaveCourseInformation Information(int courseId)
        {
            SaveCourseInformation information = new SaveCourseInformation();
            information.loadInforamation(courseId);
            return information;
        }

        private static int CourseCount()
        {
            return MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSBASES");
        }

        // Loads a course file through LoadCourseForm and returns the new course's id.
        private static int Load(string path, string name)
        {
            // Init must accept the file, and after the click the form must close with OK, so a
            // refused load fails here.
            using (LoadCourseForm form = new LoadCourseForm())
            {
                Assert.True(form.Init(path));
                form.Show();
                form.nameTextEdit.Text = name;
                form.loadButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The new course is the highest id with the given name.
            return MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSBASES WHERE NAME='" + name + "'");
        }

        // Saves a course through the publishing wizard's own steps, as behind its trial check (the form is not shown).
        private string Publish(int courseId, string fileName)
        {
            string path = Path.Combine(folder, fileName);
            using (PublishCourseForm form = new PublishCourseForm())
            {
                form.Init(courseId);
                // The private click handler runs twice: the first call moves the wizard on, and
                // the second saves, with its file dialog answered with path.
                MethodInfo next = typeof(PublishCourseForm).GetMethod("nextAndSaveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                next.Invoke(form, new object[] { null, EventArgs.Empty });
                Answering(DialogResult.OK, path, () => next.Invoke(form, new object[] { null, EventArgs.Empty }));
            }
            Assert.True(File.Exists(path));
            return path;
        }

        private static ToolStripMenuItem Menu(MainForm form, string name)
        {
            // Reads the main form's private menu field by name.
            return TestStart.Field<ToolStripMenuItem>(form, name);
        }

        private static List<string> Click(string menuItem, DialogResult answer, string path)
        {
            // Every menu click goes through the shared main form.
            return Answering(answer, path, () => Menu(mainForm, menuItem).PerformClick());
        }

        // Runs act, answering the message boxes it shows (their texts are returned) and its file dialogs (with path).
        private static List<string> Answering(DialogResult answer, string path, Action act)
        {
            List<string> texts = new List<string>();
            List<Form> answered = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog opened by act runs its own message loop.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form is answered only once, and forms not yet visible wait for a later
                    // tick.
                    if (!form.Visible || answered.Contains(form))
                    {
                        continue;
                    }
                    answered.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        // The text is recorded before the answer, so texts keeps the order in
                        // which boxes appeared.
                        texts.Add(TestStart.Field<string>(form, "msgbox_text"));
                        // Setting DialogResult closes the modal box with that answer.
                        form.DialogResult = answer;
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        // The dialog object is read from the form's owner field; its file name box
                        // gets path and its open or save button is clicked.
                        object dialog = TestStart.Field<object>(form, "owner");
                        TestStart.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                        TestStart.Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing the timer stops it, so no later tick answers forms of another test.
                timer.Dispose();
            }
            return texts;
        }

        // The update-server stand-in (stubs/UpdateServer) on a free loopback port, serving folder; the setting points at it.
        private sealed class UpdateServer : IDisposable
        {
            private readonly Process process;
            /// <summary>
            /// The setting's value is kept so Dispose can restore it after the tests have pointed
            /// it at the local server.
            /// </summary>
            private readonly string address = Properties.Settings.Default.UpdateServerAddress;

            internal UpdateServer(string folder)
            {
                // Port 0 lets the system pick a free loopback port; the listener stops at once so
                // the server process can bind that port.
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/UpdateServer/server.py");
                // The script gets the served folder and the port as its arguments.
                process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + folder + "\" " + port) { UseShellExecute = false });
                Properties.Settings.Default.UpdateServerAddress = "http://127.0.0.1:" + port + "/updates/";
                // It waits up to 50 tries 100 ms apart, plus each request's own timeout, for the
                // server to answer.
                for (int i = 0; i < 50 && !Reached(); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }

            // Asks for the course list with a short wait: false while the server is still starting.
            internal static bool Reached()
            {
                try
                {
                    // Any WebException, from a refused connection, a timeout or an error status,
                    // counts as not reached.
                    WebRequest request = WebRequest.Create(Properties.Settings.Default.UpdateServerAddress + "courses.php");
                    request.Timeout = 2000;
                    request.GetResponse().Close();
                    return true;
                }
                catch (WebException)
                {
                    return false;
                }
            }

            internal void Stop()
            {
                // The process is killed only if still running, then given up to five seconds to
                // exit.
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                Reached();
            }

            public void Dispose()
            {
                Stop();
                // Restores the address read when the server object was created.
                Properties.Settings.Default.UpdateServerAddress = address;
            }
        }
    }
}
