/*
 * Drives the Library managers end to end against the database. Each test writes its files into its
 * own temporary folder, opens a manager form and clicks its buttons through TestStart.Press. The
 * modal windows those clicks open are answered by TestStart.Answer and AnswerDialog, and every
 * responder is queued before the press that opens its window. Rows are checked with direct
 * MemoBase queries. CourseUsing builds a course, exercise and element chain, so a manager
 * initialised on that course can be checked as an element's picker.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace MyApplication.Tests
{
    // The Library menu's managers: images, sounds, notes and virtual keyboards, each driven through its own buttons.
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder; the "N"
        /// format gives 32 hex digits without dashes.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "library-" + Guid.NewGuid().ToString("N"));

        public LibraryTests()
        {
            // Shared program setup runs before any form or file is made; the constructor of
            // MainWindowTests calls it too.
            TestStart.Once();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete removes the imported, saved and exported files, including the
            // out subfolder the sound test creates.
            Directory.Delete(folder, true);
        }

        // Answers Mono's file or folder dialog when it shows: types the file name, or keeps SelectedPath, and confirms.
        private static void AnswerDialog(CommonDialog dialog, string fileName)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the dialog
            // runs its modal loop; it polls every 50 ms.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Until the dialog's private form exists and is visible, the tick returns and
                // polling goes on.
                Form form = TestStart.Field<Form>(dialog, "form");
                if (form == null || !form.Visible) return;
                // Stopped before answering, so a later tick cannot click the dialog a second time.
                timer.Stop();
                // A null fileName leaves the name box as it is; SaveTo passes null because it
                // presets the folder instead.
                if (fileName != null) TestStart.Field<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                // File dialogs confirm with openSaveButton, and any other dialog, here the folder
                // browser, with okButton.
                TestStart.Field<Button>(dialog, dialog is FileDialog ? "openSaveButton" : "okButton").PerformClick();
            };
            timer.Start();
        }

        // A new course with one exercise whose element of the given kind uses the item; returns the course.
        private static int CourseUsing(int kind, string elementTable, string itemColumn, int itemId)
        {
            // Each insert takes the id returned by the previous one as its owner, so the order
            // course, exercise, element, item row cannot change; the kind number goes into
            // ELEMENTKIND as given.
            int courseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSBASES(USERID,NAME) VALUES('" + ProgramParameters.LoggedUserId + "','Library course')");
            int exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(BASEID,EXERCISENAME) VALUES('" + courseId + "','e')");
            int elementId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + exerciseId + "','" + kind + "')");
            // The element's own table gets the row that points at the item through itemColumn.
            MemoBase.ExecuteNonQuery("INSERT INTO " + elementTable + "(OWNERID," + itemColumn + ") VALUES('" + elementId + "','" + itemId + "')");
            return courseId;
        }

        // A manager opened as an element's picker on a course lists what the course uses, and its OK returns the chosen item.
        private static void AssertPicks(Form picker, ImageListBoxControl list, int itemId)
        {
            // Showing the form fills its list, and the equality allows exactly one entry, itemId,
            // so any other library item in the list fails the check.
            picker.Show();
            Assert.Equal(new[] { itemId }, list.Items.Cast<ImageListBoxItem>().Select(i => ((IDListItem)i.Value).Id));
            // OK must close with DialogResult.OK and leave the item selected, which is what
            // Selected reads back as the pick.
            TestStart.Press(picker, "okButton");
            Assert.Equal(DialogResult.OK, picker.DialogResult);
            Assert.Equal(itemId, Selected(list).Id);
        }

        // Imports the file through the manager's import button and its file dialog; returns the new item, selected.
        private static int Import(Form form, string importButton, ImageListBoxControl list, string path)
        {
            // The responder is armed before the press because the import button opens the dialog
            // itself.
            AnswerDialog(TestStart.Field<CommonDialog>(form, "openFileDialog"), path);
            TestStart.Press(form, importButton);
            // This relies on the import leaving the new item selected in the list.
            return Selected(list).Id;
        }

        // Saves the selected items through the save button, choosing the folder in its folder dialog.
        private static void SaveTo(Form form, string path)
        {
            // SelectedPath is set first, so AnswerDialog gets null and only confirms the folder
            // already chosen.
            TestStart.Field<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = path;
            AnswerDialog(TestStart.Field<CommonDialog>(form, "folderBrowserDialog"), null);
            TestStart.Press(form, "saveButton");
        }

        /// <summary>
        /// Unwraps the selected ImageListBoxItem to the IDListItem held in its Value; with nothing
        /// selected the cast throws.
        /// </summary>
        private static IDListItem Selected(ImageListBoxControl list)
        {
            return (IDListItem)((ImageListBoxItem)list.SelectedItem).Value;
        }

        [Fact]
        public void ImageIsImportedPreviewedRenamedSavedAndPickedForItsCourse()
        {
            // The name is read back from the database and matched, so a fresh Guid keeps this run
            // apart from rows left by others.
            string name = "img" + Guid.NewGuid().ToString("N");
            // A 40 by 30 PNG; both the preview and the show window are checked against this size.
            using (Bitmap bitmap = new Bitmap(40, 30)) bitmap.Save(Path.Combine(folder, name + ".png"), ImageFormat.Png);
            using (ImageManagerForm form = new ImageManagerForm())
            {
                form.HideCancelButton();
                // Opened with 0 for both course and item, unlike the picker below, which gets a
                // course and a preselected image.
                form.Init(0, 0);
                form.Show();
                int imageId = Import(form, "btnImport", form.imageListBox, Path.Combine(folder, name + ".png"));
                // The stored name is the file name without its extension.
                Assert.Equal(name, MemoBase.ExecuteNonQueryAndGetString("SELECT IMAGENAME FROM PSIMAGES WHERE ID='" + imageId + "'"));
                Assert.Equal(new Size(40, 30), TestStart.Field<PictureBox>(form, "previewPictureBox").Image.Size);

                // Pressing the preview opens ShowImageForm, whose picture box must take the
                // image's own size before the responder closes it.
                TestStart.Answer<ShowImageForm>(show => { Assert.Equal(new Size(40, 30), TestStart.Field<PictureBox>(show, "imagePictureBox").Size); show.Close(); });
                TestStart.Press(form, "previewPictureBox");
                TestStart.Answer<ChangeNameForm>(change => { change.teName.Text = name + "-renamed"; TestStart.Press(change, "okButton"); });
                TestStart.Press(form, "btnChangeName");
                Assert.Equal(name + "-renamed", Selected(form.imageListBox).Text);
                // A Yes is queued for the message box the save shows.
                TestStart.AnswerMessageBox(DialogResult.Yes);
                SaveTo(form, folder);
                // The file is written under the new name with the png extension.
                Assert.True(File.Exists(Path.Combine(folder, name + "-renamed.png")));
                // a name that is no file name: the save goes on and takes its waiting window away
                TestStart.Answer<ChangeNameForm>(change => { change.teName.Text = "km/h"; TestStart.Press(change, "okButton"); });
                TestStart.Press(form, "btnChangeName");
                TestStart.AnswerMessageBox(DialogResult.Yes);
                SaveTo(form, folder);
                // The waiting flag must be cleared although the name cannot be used as a file
                // name.
                Assert.False(ProgramParameters.ShowWaitingForm);

                using (ImageManagerForm picker = new ImageManagerForm())
                {
                    // A fresh course whose single element uses the image; the picker opens on it
                    // with that image preselected.
                    picker.Init(CourseUsing(8, "PSIMAGEELEMENTS", "IMAGEID", imageId), imageId);
                    AssertPicks(picker, picker.imageListBox, imageId);
                }
            }
        }

        [Fact]
        public void SoundIsImportedPlayedSavedAndItsDeletionLeavesItsElementEmpty()
        {
            // The play button needs the shared player, and it is built only when no earlier test
            // made it.
            if (ProgramParameters.myPlayer == null)
            {
                ProgramParameters.WindowsMediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
                ProgramParameters.myPlayer = new MyPlayer();
            }
            string name = "snd" + Guid.NewGuid().ToString("N");
            // These bytes are written unchanged, and both playing and saving must hand back
            // exactly the same bytes.
            byte[] wav = { 82, 73, 70, 70, 40, 0, 0, 0, 87, 65, 86, 69, 102, 109, 116, 32, 16, 0, 0, 0, 1, 0, 1, 0, 64, 31, 0, 0, 64, 31, 0, 0, 1, 0, 8, 0, 100, 97, 116, 97, 4, 0, 0, 0, 128, 200, 128, 56 };
            File.WriteAllBytes(Path.Combine(folder, name + ".wav"), wav);
            using (SoundManagerForm form = new SoundManagerForm())
            {
                form.HideCancelButton();
                form.Init(0, 0);
                form.Show();
                int soundId = Import(form, "importButton", form.soundListBox, Path.Combine(folder, name + ".wav"));
                Assert.Equal(name, Selected(form.soundListBox).Text);
                TestStart.Press(form, "playButton");
                // Play points the player's URL at a file holding the sound's bytes, which is read
                // back and compared.
                Assert.Equal(wav, File.ReadAllBytes(ProgramParameters.WindowsMediaPlayer.URL));
                // A separate out folder keeps the saved copy apart from the imported source of the
                // same name.
                SaveTo(form, Directory.CreateDirectory(Path.Combine(folder, "out")).FullName);
                Assert.Equal(wav, File.ReadAllBytes(Path.Combine(folder, "out", name + ".wav")));

                // Reinitialised on a course that uses the sound; its new play element is taken as
                // the row with the highest ID.
                form.Init(CourseUsing(9, "PSPLAYELEMENTS", "SOUNDID", soundId), soundId);
                int playId = MemoBase.ExecuteNonQueryAndGetInt("SELECT MAX(ID) FROM PSPLAYELEMENTS");
                // Once a course uses it, the selected sound must show image index 2.
                Assert.Equal(2, ((ImageListBoxItem)form.soundListBox.SelectedItem).ImageIndex);
                // The returned array gets the message text when the box appears, so it is read
                // only after the press.
                string[] question = TestStart.AnswerMessageBox(DialogResult.Yes);
                TestStart.Press(form, "deleteButton");
                Assert.Contains("used in exercises", question[0]);
                // The delete removes the sound row and sets the element's SOUNDID to 0 while
                // keeping the element itself.
                Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSSOUNDS WHERE ID='" + soundId + "'"));
                Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT SOUNDID FROM PSPLAYELEMENTS WHERE ID='" + playId + "'"));
                // The form then flags that exercises need reloading.
                Assert.True(form.RefreshExercises);
            }
        }

        [Fact]
        public void NoteIsAddedWithItsColourExportedImportedAndPickedForAnInfoElement()
        {
            string name = "note" + Guid.NewGuid().ToString("N");
            using (NoteManagerForm form = new NoteManagerForm())
            {
                form.Init(0, 0);
                form.Show();
                // Adding opens NoteElementForm; name, text and background colour are filled before
                // its OK.
                TestStart.Answer<NoteElementForm>(note =>
                {
                    note.noteNameTextEdit.Text = name;
                    note.extendedRichTextBox.Text = "Paris is the capital of France.";
                    note.extendedRichTextBox.BackColor = Color.LightBlue;
                    TestStart.Press(note, "okButton");
                });
                // Pressing simpleButton1 opens the NoteElementForm answered above.
                TestStart.Press(form, "simpleButton1");
                int noteId = Selected(form.noteListBox).Id;
                Assert.Equal(name, Selected(form.noteListBox).Text);
                // The colour is stored as its ARGB integer.
                Assert.Equal(Color.LightBlue.ToArgb(), MemoBase.ExecuteNonQueryAndGetInt("SELECT BACKGROUNDCOLOR FROM PSNOTES WHERE ID='" + noteId + "'"));

                string path = Path.Combine(folder, name + ".txt");
                // Export writes the plain text; Trim drops any line end the writer adds.
                AnswerDialog(TestStart.Field<CommonDialog>(form, "saveFileDialog"), path);
                TestStart.Press(form, "saveButton");
                Assert.Equal("Paris is the capital of France.", File.ReadAllText(path).Trim());
                // Import needs two answers, the file dialog and then the note form naming the
                // copy, and both are armed before the press.
                AnswerDialog(TestStart.Field<CommonDialog>(form, "openFileDialog"), path);
                TestStart.Answer<NoteElementForm>(note => { note.noteNameTextEdit.Text = name + "-copy"; TestStart.Press(note, "okButton"); });
                TestStart.Press(form, "btnImport");
                Assert.Equal(name + "-copy", Selected(form.noteListBox).Text);
                // NOTEDATA is read as bytes through LoadPicture and decoded as UTF-8; Contains
                // leaves room for formatting around the text.
                Assert.Contains("Paris is the capital of France.", System.Text.Encoding.UTF8.GetString(MemoBase.LoadPicture("PSNOTES", Selected(form.noteListBox).Id, "NOTEDATA")));
            }

            // Looked up by the original name, so the picker gets the first note and not the -copy
            // one.
            int noteOfCourse = MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM PSNOTES WHERE NOTENAME='" + name + "'");
            using (NoteManagerForm picker = new NoteManagerForm())
            {
                picker.Init(CourseUsing(11, "PSINFOELEMENTS", "NOTEID", noteOfCourse), noteOfCourse);
                AssertPicks(picker, picker.noteListBox, noteOfCourse);
            }
        }

        [Fact]
        public void KeyboardKeysAreAddedEditedOrderedAndShownOnTheTextElementsPopup()
        {
            using (VirtualKeyboardsForm form = new VirtualKeyboardsForm())
            {
                form.HideCancelButton();
                form.Show();
                // The name typed into ChangeNameForm becomes the new keyboard, which is then the
                // selected one.
                TestStart.Answer<ChangeNameForm>(change => { change.teName.Text = "Deutsch"; TestStart.Press(change, "okButton"); });
                TestStart.Press(form, "addKeyboardButton");
                ListBoxControl keyboards = TestStart.Field<ListBoxControl>(form, "keyboardsListBox");
                int keyboardId = ((IDListItem)keyboards.SelectedItem).Id;
                Assert.Equal("Deutsch", MemoBase.ExecuteNonQueryAndGetString("SELECT NAME FROM PSVIRTUALKEYBOARDS WHERE ID='" + keyboardId + "'"));
                TextEdit key = TestStart.Field<TextEdit>(form, "keyTextEdit");
                ListBoxControl keys = TestStart.Field<ListBoxControl>(form, "keysListBox");
                // Keys are added in order a, o, u, ss.
                foreach (string character in new[] { "a", "o", "u", "ss" })
                {
                    key.Text = character;
                    TestStart.Press(form, "addKeyButton");
                }
                // Moving index 2 up gives a, u, o, and editing index 0 turns a into ä; the
                // expected list holds only three keys, so the two-letter ss must not end up among
                // them.
                keys.SelectedIndex = 2;
                TestStart.Press(form, "moveUpKeyButton");
                keys.SelectedIndex = 0;
                key.Text = "ä";
                TestStart.Press(form, "editKeyButton");
                Assert.Equal(new[] { "ä", "u", "o" }, keys.Items.Cast<IDListItem>().Select(i => i.Text));

                // Setting VirtualKeyboardId fills the element's popup panel with one control per
                // key, in the stored order.
                TextElement textElement = new TextElement();
                textElement.textElementProperties.VirtualKeyboardId = keyboardId;
                Assert.Equal(new[] { "ä", "u", "o" }, textElement.flowLayoutPanel.Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void EmptyNameIsRefusedAndTheNameDialogTakesAnotherOne()
        {
            // Counted first, so the check allows for keyboards other tests have made.
            int keyboards = MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSVIRTUALKEYBOARDS");
            string[] message = null;
            using (VirtualKeyboardsForm form = new VirtualKeyboardsForm())
            {
                form.Show();
                // Inside the first name dialog a blank name is typed, its message box is answered
                // and OK is pressed and refused; the second responder is queued only afterwards,
                // so it answers the dialog shown next.
                TestStart.Answer<ChangeNameForm>(change =>
                {
                    change.teName.Text = " ";
                    message = TestStart.AnswerMessageBox(DialogResult.OK);
                    TestStart.Press(change, "okButton");
                    TestStart.Answer<ChangeNameForm>(again => { again.teName.Text = "Typed again"; TestStart.Press(again, "okButton"); });
                });
                TestStart.Press(form, "addKeyboardButton");
            }
            // A name of only a space counts as empty.
            Assert.Contains("cannot be empty", message[0]);
            // Exactly one keyboard is added, the newest by ID, named with the second answer.
            Assert.Equal(keyboards + 1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSVIRTUALKEYBOARDS"));
            Assert.Equal("Typed again", MemoBase.ExecuteNonQueryAndGetString("SELECT NAME FROM PSVIRTUALKEYBOARDS ORDER BY ID DESC LIMIT 1"));
        }
    }
}
