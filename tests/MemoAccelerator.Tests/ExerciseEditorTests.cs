/*
 * Drives the exercise editor in process through the handlers a user would trigger: an element is
 * placed by choosing its kind in the toolbox list and raising the form's mouse-down handler, and
 * the manipulator's selected element is read back to see what the editor did. Private handlers and
 * fields are reached by reflection, through Call here and TestStart's helpers, and each modal
 * dialog is handled by an answer registered with TestStart before the call that opens it. Some
 * tests save to the database and rebuild the result in a fresh control. Tests that change user
 * settings or shared styles put them back in finally blocks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace MyApplication.Tests
{
    // The exercise editor (ItemEditorForm): placing, selecting and moving elements, their dialogs, styles, grid and templates.
    public class ExerciseEditorTests
    {
        public ExerciseEditorTests()
        {
            TestStart.Once();
            // the editor is opened from the main window, which sets up the player and the snapping it reads
            if (ProgramParameters.MainFormPointer == null)
            {
                // The new window is not kept in a variable, so later instances skip this branch
                // only if its construction fills MainFormPointer, which LearningTests also reads
                // right after creating one.
                new MainForm();
            }
        }

        /// <summary>
        /// Each row pairs an element kind with the part to click: the private field name of the
        /// element's inner control, or, with a '#' suffix, that control's first child. The element
        /// is then reselected through the list of available elements, whose first entry stands for
        /// no selection.
        /// </summary>
        [Theory]
        [InlineData(2, "memoEdit")]
        [InlineData(4, "flowLayoutPanel")]
        [InlineData(4, "flowLayoutPanel#0")]
        [InlineData(8, "pictureEdit")]
        public void PlacedElementIsSelectedByAClickOnItAndFromTheList(int kind, string part)
        {
            using (ItemEditorForm form = OpenEditor())
            {
                Ichangable element = Place(form, kind, 100, 100);
                Assert.Equal(kind, element.getTypeNumer());
                // A click on the bare workspace clears the selection that placing leaves behind,
                // so the click below is what selects the element again.
                Call(form, "workSpaceScrollableControl_Click", null, EventArgs.Empty);
                Assert.Null(Selected(form));
                string[] path = part.Split('#');
                Control inner = TestStart.Field<Control>(element, path[0]);
                // Only whether a '#' part exists is read, not the number after it:
                // "flowLayoutPanel#0" splits into two parts and clicks inner.Controls[0], while
                // "pictureEdit" clicks the field's control itself.
                TestStart.Click(path.Length > 1 ? inner.Controls[0] : inner);
                Assert.Same(element, Selected(form));
                ComboBoxEdit list = TestStart.Field<ComboBoxEdit>(form, "availableElementsComboBox");
                // Index 0 must deselect everything, and index 1 is the only element placed here.
                list.SelectedIndex = 0;
                Assert.Null(Selected(form));
                list.SelectedIndex = 1;
                Assert.Same(element, Selected(form));
            }
        }

        /// <summary>
        /// Two labels are placed 100 px apart; the first is selected through the private
        /// selectElement, moved, restacked and deleted, and the second must survive.
        /// </summary>
        [Fact]
        public void ArrowsLayersAndDeleteActOnTheSelectedElement()
        {
            using (ItemEditorForm form = OpenEditor())
            {
                Ichangable first = Place(form, 1, 100, 100);
                Ichangable second = Place(form, 1, 100, 200);
                Call(form, "selectElement", first);
                Rectangle before = first.getLocationAndSize();
                TestStart.Press(form, "moveRightButton");
                TestStart.Press(form, "moveDownButton");
                // Each arrow button moves by one pixel, so one right and one down turn (x, y) into
                // (x + 1, y + 1).
                Assert.Equal(new Point(before.Left + 1, before.Top + 1), first.getLocationAndSize().Location);
                Control.ControlCollection controls = form.workSpaceScrollableControl.Controls;
                TestStart.Press(form, "bringToFrontButton");
                // In a WinForms control collection index 0 is the top of the z-order, so
                // bring-to-front puts the parent control first and send-to-back puts it last.
                Assert.Equal(0, controls.IndexOf(first.getParentControl()));
                TestStart.Press(form, "sendToBackButton");
                Assert.Equal(controls.Count - 1, controls.IndexOf(first.getParentControl()));

                // Delete asks for confirmation; a No must leave the element in place and only a
                // Yes removes it.
                TestStart.AnswerMessageBox(DialogResult.No);
                Call(form, "ItemEditorForm_KeyDown", form, new KeyEventArgs(Keys.Delete));
                Assert.Contains(first.getParentControl(), controls.Cast<Control>());
                TestStart.AnswerMessageBox(DialogResult.Yes);
                Call(form, "ItemEditorForm_KeyDown", form, new KeyEventArgs(Keys.Delete));
                Assert.DoesNotContain(first.getParentControl(), controls.Cast<Control>());
                // Two entries remain: the no-selection entry at index 0 and the second label.
                Assert.Equal(2, TestStart.Field<ComboBoxEdit>(form, "availableElementsComboBox").Properties.Items.Count);
                Assert.Contains(second.getParentControl(), controls.Cast<Control>());
            }
        }

        /// <summary>
        /// Fills the text element's dialog, saves the workspace and rebuilds it in a new control to
        /// check that each value survives the round trip.
        /// </summary>
        [Fact]
        public void TextElementDialogAnswersKeyboardAndHintComeBackAfterReopening()
        {
            int keyboardId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSVIRTUALKEYBOARDS(USERID,NAME) VALUES('" + ProgramParameters.LoggedUserId + "','French')");
            // Template elements are stored under the negated template id, as the template tests
            // read PSELEMENTS by -templateId, so the exercise is saved as this new template's
            // content.
            int ownerId = -MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSTEMPLATES(USERID,TEMPLATENAME) VALUES('9009','text')");
            using (ItemEditorForm form = OpenEditor())
            {
                TextElement text = (TextElement)Place(form, 2, 50, 50);
                // Registered before activateEditForm opens the dialog; inside, AnswerString is
                // registered before btnAdd_Click so that "Paris" goes into the string dialog the
                // add button opens.
                TestStart.Answer<TextElementForm>(dialog =>
                {
                    dialog.defaultTextTextEdit.Text = "...";
                    AnswerString("Paris");
                    Call(dialog, "btnAdd_Click", null, EventArgs.Empty);
                    dialog.setVirtualKeyboardById(keyboardId);
                    dialog.hintText.Text = "a city";
                    TestStart.Press(dialog, "okButton");
                });
                text.activateEditForm();
                DisplayExerciseClass.saveExerciseFromScrollableControl(form.workSpaceScrollableControl, ownerId);
            }
            XtraScrollableControl reopened = new XtraScrollableControl();
            // Single also requires that exactly one text element was saved and rebuilt.
            DisplayExerciseClass.displayExercise(reopened, ownerId, CurrentMode.EditMode, null, null);
            TextElement again = reopened.Controls.OfType<TextElement>().Single();
            Assert.Equal("...", again.textElementProperties.DefaultText);
            Assert.Equal(new[] { "Paris" }, again.textElementProperties.PossibleAnswers);
            Assert.Equal(keyboardId, again.textElementProperties.VirtualKeyboardId);
            Assert.Equal("a city", again.ElementHint);
        }

        /// <summary>
        /// Covers a template's whole life: saved from the editor under a name, loaded into another
        /// editor, renamed through the templates manager and deleted with its rows.
        /// </summary>
        [Fact]
        public void TemplateIsSavedLoadedEditedUnderItsNameOnlyAndRemoved()
        {
            int templateId;
            using (ItemEditorForm form = OpenEditor())
            {
                LabelElement label = (LabelElement)Place(form, 1, 60, 60);
                label.label.Text = "Translate:";
                AnswerString("Words");
                // The save button asks for the template's name through the string dialog answered
                // just above, and the template is then found by user and name.
                Call(form, "toolStripButton2_Click", null, EventArgs.Empty);
                templateId = MemoBase.ExecuteNonQueryAndGetInt("SELECT ID FROM PSTEMPLATES WHERE USERID='" + ProgramParameters.LoggedUserId + "' AND TEMPLATENAME='Words'");
                // One placed label must give exactly one element row under OWNERID -templateId.
                Assert.Equal(1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSELEMENTS WHERE OWNERID='" + (-templateId) + "'"));
            }
            using (ItemEditorForm form = OpenEditor())
            {
                ToolStripComboBox templates = TestStart.Field<ToolStripComboBox>(form, "selectTemplateComboBox");
                templates.SelectedItem = templates.Items.Cast<ComboItemString>().Single(item => item.Id == templateId);
                TestStart.AnswerMessageBox(DialogResult.Yes);
                Call(form, "loadFromTemplateButton_Click", null, EventArgs.Empty);
                Assert.Equal("Translate:", form.workSpaceScrollableControl.Controls.OfType<LabelElement>().Single().label.Text);
            }
            using (TemplatesManagerForm manager = new TemplatesManagerForm())
            {
                manager.Show();
                ListBoxControl list = TestStart.Field<ListBoxControl>(manager, "templatesListBox");
                list.SelectedItem = list.Items.Cast<IDListItem>().Single(item => item.Id == templateId);
                bool keptOpenWithoutName = false;
                // The manager edits a template in an ItemEditorForm; the first OK with a name of a
                // single space is met by a message box and must leave the editor visible, and only
                // the second press, with a real name, closes it.
                TestStart.Answer<ItemEditorForm>(editor =>
                {
                    editor.templateNameTextBox.Text = " ";
                    TestStart.AnswerMessageBox(DialogResult.OK);
                    TestStart.Press(editor, "btnOk");
                    keptOpenWithoutName = editor.Visible;
                    editor.templateNameTextBox.Text = "Words 2";
                    TestStart.Press(editor, "btnOk");
                });
                Call(manager, "editButton_Click", null, EventArgs.Empty);
                Assert.True(keptOpenWithoutName);
                Assert.Equal("Words 2", MemoBase.ExecuteNonQueryAndGetString("SELECT TEMPLATENAME FROM PSTEMPLATES WHERE ID='" + templateId + "'"));
                // Renaming must keep the single element row rather than add another.
                Assert.Equal(1, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSELEMENTS WHERE OWNERID='" + (-templateId) + "'"));

                TestStart.AnswerMessageBox(DialogResult.Yes);
                Call(manager, "deleteButton_Click", null, EventArgs.Empty);
            }
            // After the confirmed delete, the template row, its element rows and the label's text
            // row must all be gone.
            Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSTEMPLATES WHERE ID='" + templateId + "'"));
            Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSELEMENTS WHERE OWNERID='" + (-templateId) + "'"));
            Assert.Equal(0, MemoBase.ExecuteNonQueryAndGetInt("SELECT COUNT(ID) FROM PSLABELELEMENTS WHERE DISPLAYEDTEXT='Translate:'"));
        }

        /// <summary>
        /// Kinds 4, 5 and 6 are each placed and left selected, and the property grid's object must
        /// offer a UITypeEditor for its Editor property; if that property is missing, the indexer
        /// returns null and the call fails.
        /// </summary>
        [Fact]
        public void PropertyGridOffersTheEditorOfTheCheckBoxGroupDropListAndDragAndDrop()
        {
            using (ItemEditorForm form = OpenEditor())
            {
                foreach (int kind in new[] { 4, 5, 6 })
                {
                    Place(form, kind, 100, 50 * kind);
                    object shown = TestStart.Field<PropertyGrid>(form, "elementPropertyGrid").SelectedObject;
                    Assert.NotNull(TypeDescriptor.GetProperties(shown)["Editor"].GetEditor(typeof(UITypeEditor)));
                }
            }
        }

        /// <summary>
        /// A stored tolerance of 0 must appear in the grid dialog as 1, and OK stores the new
        /// value; with snapping on, a click then lands on the grid.
        /// </summary>
        [Fact]
        public void SnapToGridPlacesOnTheGridSizeOfTheGridDialogWhichIsAtLeastOne()
        {
            Properties.Settings settings = Properties.Settings.Default;
            int tolerance = settings.SnapTolerance;
            bool snap = settings.SnapToGrid;
            try
            {
                settings.SnapTolerance = 0;
                // Settings.Default is shared by the whole run, so both values are saved above and
                // restored in finally.
                settings.SnapToGrid = false;
                using (SnapToleranceForm dialog = new SnapToleranceForm())
                {
                    SpinEdit spin = TestStart.Field<SpinEdit>(dialog, "toleranceSpinEdit");
                    Assert.Equal(1m, spin.Value);
                    spin.Value = 20;
                    Call(dialog, "okButton_Click", null, EventArgs.Empty);
                }
                Assert.Equal(20, settings.SnapTolerance);
                using (ItemEditorForm form = OpenEditor())
                {
                    // SnapToGrid starts false here, so one click of the toolbar button must switch
                    // it on.
                    TestStart.Field<ToolStripButton>(form, "snapToGridButton").PerformClick();
                    Assert.True(settings.SnapToGrid);
                    // With a grid of 20 the point is rounded down, not to the nearest line: 133 /
                    // 20 = 6.65 gives 120, and 147 / 20 = 7.35 gives 140, where rounding to the
                    // nearest line would have given 140 for x as well.
                    Assert.Equal(new Point(120, 140), Place(form, 1, 133, 147).getLocationAndSize().Location);
                }
            }
            finally
            {
                settings.SnapTolerance = tolerance;
                settings.SnapToGrid = snap;
            }
        }

        /// <summary>
        /// Pasting a label's style onto a text element must carry the text size but keep the
        /// target's own width, and a default style taken from an image must size the next image
        /// placed.
        /// </summary>
        [Fact]
        public void PastedStyleKeepsTheSizeAndTheDefaultStyleSizesNewElements()
        {
            try
            {
                using (ItemEditorForm form = OpenEditor())
                {
                    LabelElement label = (LabelElement)Place(form, 1, 50, 50);
                    label.labelElementProperties.TextSize = 14;
                    label.labelElementProperties.Width = 200;
                    TestStart.Press(form, "copyElementButton");
                    TextElement text = (TextElement)Place(form, 2, 50, 100);
                    int width = text.textElementProperties.Width;
                    TestStart.Press(form, "pasteElementButton");
                    Assert.Equal(14, text.textElementProperties.TextSize);
                    Assert.Equal(width, text.textElementProperties.Width);

                    Ichangable image = Place(form, 8, 50, 150);
                    image.setSize(60, 50);
                    TestStart.Press(form, "setDefaultStyle");
                    Assert.Equal(new Size(60, 50), Place(form, 8, 200, 150).getLocationAndSize().Size);
                }
            }
            finally
            {
                // Runs whether or not the asserts passed, so the styles set here do not reach
                // other tests.
                ProgramParameters.elementStyles[0].Clear();
                ProgramParameters.elementStyles[8].Clear();
            }
        }

        /// <summary>
        /// Each dialog gets two items marked correct: a check box group keeps both, while a radio
        /// group keeps only one, and each item dialog must word its correct box to match.
        /// </summary>
        [Fact]
        public void CheckBoxGroupAllowsSeveralRightItemsAndRadioGroupOne()
        {
            using (CheckBoxGroupElementForm checkBoxes = new CheckBoxGroupElementForm())
            {
                AddRightItem(checkBoxes, "Lyon", "A correct answer (several allowed)");
                AddRightItem(checkBoxes, "Nice", "A correct answer (several allowed)");
                Assert.Equal(2, checkBoxes.checkedListBoxControl.CheckedItems.Count);
            }
            using (RadioGroupElementForm radios = new RadioGroupElementForm())
            {
                AddRightItem(radios, "Paris", "The correct answer (only one)");
                AddRightItem(radios, "Rome", "The correct answer (only one)");
                CheckedListBoxControl list = TestStart.Field<CheckedListBoxControl>(radios, "checkedListBoxControl");
                // Rome, added last, must be the only checked item, so marking a second correct
                // answer clears the first.
                Assert.Equal(new object[] { "Rome" }, list.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value));
            }
        }

        /// <summary>
        /// Stores a small PNG in the image library, picks it through the image dialog's load button
        /// and the library dialog it opens, and checks the name shown, the element's Tag and its
        /// picture.
        /// </summary>
        [Fact]
        public void ImageElementDialogTakesTheImageChosenInTheLibrary()
        {
            byte[] png;
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            int imageId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSIMAGES(USERID,IMAGENAME) VALUES('" + ProgramParameters.LoggedUserId + "','ball')");
            MemoBase.UpdatePicture("PSIMAGES", imageId, "IMAGEDATA", png);
            int course = ProgramParameters.CurrentBaseId;
            ProgramParameters.CurrentBaseId = 0; // the library then lists all the user's images, not only those of the course
            try
            {
                using (ItemEditorForm form = OpenEditor())
                {
                    ImageElement image = (ImageElement)Place(form, 8, 50, 50);
                    string shownName = null;
                    TestStart.Answer<ImageElementForm>(dialog =>
                    {
                        // Registered inside the image dialog's handler, before
                        // loadImageButton_Click opens the library; setting DialogResult on the
                        // modal library form is what closes it.
                        TestStart.Answer<ImageManagerForm>(library =>
                        {
                            library.imageListBox.SelectedItem = library.imageListBox.Items.Cast<ImageListBoxItem>().Single(item => ((IDListItem)item.Value).Id == imageId);
                            library.DialogResult = DialogResult.OK;
                        });
                        Call(dialog, "loadImageButton_Click", null, EventArgs.Empty);
                        shownName = TestStart.Field<TextEdit>(dialog, "imageNameTextEdit").Text;
                        TestStart.Press(dialog, "okButton");
                    });
                    image.activateEditForm();
                    Assert.Equal("ball", shownName);
                    Assert.Equal(imageId, image.Tag);
                    Assert.NotNull(image.pictureEdit.Image);
                }
            }
            finally
            {
                // The course id is restored and the image row deleted even when an assert above
                // fails.
                ProgramParameters.CurrentBaseId = course;
                MemoBase.ExecuteNonQuery("DELETE FROM PSIMAGES WHERE ID='" + imageId + "'");
            }
        }

        /// <summary>
        /// The player's button handlers are called in an order that includes a pause before any
        /// play and a second play while already playing.
        /// </summary>
        [Fact]
        public void PlayerPlaysPausesAndStopsTheAudioItIsGiven()
        {
            RecordingAudio audio = new RecordingAudio { Duration = 200, Position = 100 };
            using (PlayerForm player = new PlayerForm())
            {
                player.Init(audio);
                ProgressBarControl bar = TestStart.Field<ProgressBarControl>(player, "positionProgressBar");
                // The bar shows position as a percentage of duration: 100 of 200 gives 50.
                Assert.Equal(50, bar.Position);
                Call(player, "pauseButton_Click", null, EventArgs.Empty);
                Call(player, "playButton_Click", null, EventArgs.Empty);
                Call(player, "playButton_Click", null, EventArgs.Empty);
                Call(player, "pauseButton_Click", null, EventArgs.Empty);
                Call(player, "stopButton_Click", null, EventArgs.Empty);
                // The first pause and the second play must leave no call behind; Trim drops the
                // leading space that each recorded call adds.
                Assert.Equal("play pause stop", audio.Calls.Trim());
                Assert.Equal(0, bar.Position);
            }
        }

        [Fact]
        public void EditorKeepsItsSizeAndSplitterInTheSettings()
        {
            Properties.Settings settings = Properties.Settings.Default;
            int width = settings.EditorWidth, height = settings.EditorHeight, panel = settings.ItemEditorPanelWidth;
            try
            {
                // Not in a using block: Close at the end is what writes the settings, and closing
                // a shown form disposes it.
                ItemEditorForm form = OpenEditor();
                form.Size = new Size(900, 700);
                SplitContainerControl split = TestStart.Field<SplitContainerControl>(form, "splitContainerControl1");
                // SplitterPosition is read after the 40 px move, because that value is what must
                // reach ItemEditorPanelWidth.
                split.SplitterDistance = split.SplitterDistance - 40;
                int position = split.SplitterPosition;
                form.Close();
                Assert.Equal(new Size(900, 700), new Size(settings.EditorWidth, settings.EditorHeight));
                Assert.Equal(position, settings.ItemEditorPanelWidth);
            }
            finally
            {
                settings.EditorWidth = width;
                settings.EditorHeight = height;
                settings.ItemEditorPanelWidth = panel;
            }
        }

        /// <summary>
        /// Appends each call as a word after a space in Calls and keeps the state set by the last
        /// call, which GetState hands back; Duration and Position are plain values the test
        /// preloads.
        /// </summary>
        private class RecordingAudio : IAudio
        {
            internal string Calls = "";
            private StateFlags state;
            /// <summary>
            /// Stop also resets Position to 0, which the player test reads back through the
            /// progress bar.
            /// </summary>
            public void StopSound() { Calls += " stop"; state = StateFlags.Stopped; Position = 0; }
            public void PauseSound() { Calls += " pause"; state = StateFlags.Paused; }
            public void PlaySound(int soundDelay) { Calls += " play"; state = StateFlags.Running; }
            public StateFlags GetState() { return state; }
            public int Duration { get; set; }
            public int Position { get; set; }
        }

        /// <summary>
        /// Shows the form so that handlers called by reflection run on a live editor; the caller
        /// owns it and must dispose or close it.
        /// </summary>
        private static ItemEditorForm OpenEditor()
        {
            ItemEditorForm form = new ItemEditorForm();
            form.Init(EditorMode.FullEditor);
            form.Show();
            return form;
        }

        // the user's way: the element kind chosen in the toolbox, then a click on the workspace at (x, y)
        private static Ichangable Place(ItemEditorForm form, int kind, int x, int y)
        {
            TestStart.Field<ImageListBoxControl>(form, "elementsImageListBoxControl").SelectedIndex = kind;
            // (x, y) is in workspace coordinates and passes through screen coordinates into the
            // form's, because the mouse-down handler belongs to the form. If the workspace's
            // client area starts 150 px right of and 40 px below the form's, (100, 100) becomes
            // (250, 140).
            Point point = form.PointToClient(form.workSpaceScrollableControl.PointToScreen(new Point(x, y)));
            Call(form, "ItemEditorForm_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
            return Selected(form);
        }

        private static Ichangable Selected(ItemEditorForm form)
        {
            // Reads the private manipulator; null means nothing is selected.
            return TestStart.Field<DynamicEditor.ManipulatingClass>(form, "manipulator").getSelectedElement();
        }

        /// <summary>
        /// Adds one item through the dialog's add button, typing the text and ticking the correct
        /// box, then checks the caption that box showed.
        /// </summary>
        private static void AddRightItem(Form dialog, string text, string wording)
        {
            string shownWording = null;
            TestStart.Answer<EditCheckBoxItemForm>(item =>
            {
                TestStart.Field<TextEdit>(item, "valueTextEdit").Text = text;
                CheckEdit correct = TestStart.Field<CheckEdit>(item, "correctCheckEdit");
                shownWording = correct.Properties.Caption;
                correct.Checked = true;
                TestStart.Press(item, "okButton");
            });
            Call(dialog, "btnAdd_Click", null, EventArgs.Empty);
            Assert.Equal(wording, shownWording);
        }

        private static void AnswerString(string value)
        {
            TestStart.Answer<EditStringForm>(dialog =>
            {
                TestStart.AnswerMessageBox(DialogResult.OK);
                // An OK is queued for a message box before the first press, which is made while
                // the value field is still empty; the value is then typed and confirmed with a
                // second press.
                TestStart.Press(dialog, "okButton");
                TestStart.Field<TextEdit>(dialog, "valueTextEdit").Text = value;
                TestStart.Press(dialog, "okButton");
            });
        }

        /// <summary>
        /// Finds an instance method of any access by name and argument count alone, taking the
        /// first match, so private event handlers can be called directly.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            MethodInfo method = owner.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            // Reflection wraps whatever the method throws in TargetInvocationException; rethrowing
            // the inner one makes a failing test report the handler's own exception type.
            try { return method.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
