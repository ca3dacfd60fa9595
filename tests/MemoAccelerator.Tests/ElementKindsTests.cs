/*
 * Builds drop-down list, drag-and-drop, note and info elements by filling their editing forms
 * without showing them, saves each as the only element of a new exercise and displays that
 * exercise again, then checks the shown copy's content and its right-or-wrong verdict. saveAndShow
 * is the shared round trip: it saves from a scrollable container and redisplays in edit or query
 * mode. Dialogs the code opens along the way are answered by TestStart.Answer handlers, which are
 * registered before the call that opens them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace MyApplication.Tests
{
    // The drop-down list, drag and drop, note and info elements: edited through their dialogs, saved, shown again and answered.
    public class ElementKindsTests
    {
        public ElementKindsTests()
        {
            // Shared start-up, as in the other test class.
            TestStart.Once();
        }

        // saves the element as the only one of a new exercise and shows that exercise again in the given mode
        private static T saveAndShow<T>(Control element, CurrentMode mode, MouseClickOnElement click = null) where T : Control
        {
            // The exercise has only a name and belongs to no course.
            int exerciseId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSEXERCISES(EXERCISENAME) VALUES('elements')");
            XtraScrollableControl workSpace = new XtraScrollableControl();
            workSpace.Controls.Add(element);
            // Saving reads the elements from the container's controls, so the element is added to
            // one first.
            DisplayExerciseClass.saveExerciseFromScrollableControl(workSpace, exerciseId);
            XtraScrollableControl shown = new XtraScrollableControl();
            // A fresh container receives the controls built from the saved rows; the click handler
            // is passed on so shown elements can report clicks.
            DisplayExerciseClass.displayExercise(shown, exerciseId, mode, click, null);
            // Single fails the test unless exactly one element of type T was shown.
            return shown.Controls.OfType<T>().Single();
        }

        private static DropListElement capitalsDropList(CurrentMode mode)
        {
            DropListElement element = new DropListElement();
            DropListElementForm form = new DropListElementForm();
            // The form starts from the new element's defaults, which already hold the two "answer"
            // options the assertions expect first.
            element.dropListElementProperties.getDropListElementAttributesToForm(form);
            form.checkedListBoxControl.Items.Add(new CheckedListBoxItem("Rome", false));
            // Registered before addItem opens the item dialog: it enters Paris as a checked
            // radio-button item and confirms.
            TestStart.Answer<EditCheckBoxItemForm>(f => { f.init(EditCheckBoxItemKind.RadioButton, true, "Paris"); f.DialogResult = DialogResult.OK; });
            CheckedListEditing.addItem(form.checkedListBoxControl, EditCheckBoxItemKind.RadioButton);
            // addItem leaves Paris last and selected, after Rome; moving it up one place gives
            // answer 1, answer 2, Paris, Rome.
            CheckedListEditing.moveSelectedItem(form.checkedListBoxControl, -1);
            form.hintText.Text = "capital of France";
            element.dropListElementProperties.setDropListElementAttributes(form);
            return saveAndShow<DropListElement>(element, mode);
        }

        [Fact]
        public void DropListKeepsItsOptionsTheRightOneAndTheHint()
        {
            DropListElement shown = capitalsDropList(CurrentMode.EditMode);

            Assert.Equal(new[] { "answer 1", "answer 2", "Paris", "Rome" },
                shown.comboBoxEdit.Properties.Items.Cast<ComboItemString>().Select(i => i.DisplayedName));
            // Only the checked option, Paris, carries Id 1 in the shown list.
            Assert.Equal(new[] { "Paris" },
                shown.comboBoxEdit.Properties.Items.Cast<ComboItemString>().Where(i => i.Id == 1).Select(i => i.DisplayedName));
            Assert.Equal("capital of France", shown.ElementHint);
        }

        [Fact]
        public void DropListAnswerIsWrongUnlessTheRightOptionWasPicked()
        {
            DropListElement shown = capitalsDropList(CurrentMode.QueryMode);
            // Index 3 is Rome, a wrong pick; answer mode must flag it and switch the box to the
            // right option, Paris.
            shown.comboBoxEdit.SelectedIndex = 3;
            shown.setAnswerMode();
            Assert.True(shown.answerIsWrong());
            Assert.Equal("Paris", ((ComboItemString)shown.comboBoxEdit.SelectedItem).DisplayedName);

            shown.setQueryMode();
            // Index 2 is Paris, the right option.
            shown.comboBoxEdit.SelectedIndex = 2;
            shown.setAnswerMode();
            Assert.False(shown.answerIsWrong());

            // With AnswerMode off, even the first default option is not counted wrong.
            shown.dropListElementProperties.AnswerMode = false;
            shown.setQueryMode();
            shown.comboBoxEdit.SelectedIndex = 0;
            shown.setAnswerMode();
            Assert.False(shown.answerIsWrong());
        }

        // words in the right order "I am here", shown as "here am I"
        private static DragAndDropElement sentence(CurrentMode mode, MouseClickOnElement click = null)
        {
            DragAndDropElement element = new DragAndDropElement();
            DragAndDropElementForm form = new DragAndDropElementForm();
            element.dragAndDropElementProperties.getDragAndDropsAttributesToForm(form);
            form.rightAnswersListBox.Items.Clear();
            form.defaultOrderedAnswersListBox.Items.Clear();
            string[] words = { "I", "am", "here" };
            for (int i = 0; i < words.Length; i++)
            {
                // The right order follows the array, while inserting each item at the top reverses
                // the default order: I, then am before it, then here gives here, am, I.
                form.rightAnswersListBox.Items.Add(new DragAndDropElementItem(words[i], i, i, i));
                form.defaultOrderedAnswersListBox.Items.Insert(0, new DragAndDropElementItem(words[i], i, i, i));
            }
            element.dragAndDropElementProperties.setDragAndDropsAttributes(form);
            return saveAndShow<DragAndDropElement>(element, mode, click);
        }

        private static string[] labels(DragAndDropElement element)
        {
            // Every control in the panel is expected to be a word label; Cast throws otherwise.
            return element.flowLayoutPanel.Controls.Cast<ExtendedLabel>().Select(l => l.Text).ToArray();
        }

        [Fact]
        public void DragAndDropKeepsBothOrdersAndIsSelectedByAClickOnAWord()
        {
            Ichangable clicked = null;
            DragAndDropElement shown = sentence(CurrentMode.EditMode, e => clicked = e);

            Assert.Equal(new[] { "here", "am", "I" }, labels(shown));
            DragAndDropElementForm form = new DragAndDropElementForm();
            shown.dragAndDropElementProperties.getDragAndDropsAttributesToForm(form);
            Assert.Equal(new[] { "I", "am", "here" }, form.rightAnswersListBox.Items.Cast<DragAndDropElementItem>().Select(i => i.Text));
            Assert.Equal(new[] { "here", "am", "I" }, form.defaultOrderedAnswersListBox.Items.Cast<DragAndDropElementItem>().Select(i => i.Text));

            // A click on the second word, am, reports the whole element to the click handler.
            TestStart.Click(shown.flowLayoutPanel.Controls[1]);
            Assert.Same(shown, clicked);
        }

        [Fact]
        public void DragAndDropAnswerIsWrongWhileAWordIsMisplaced()
        {
            // Query mode shows the default order here, am, I, so the answer starts out wrong.
            DragAndDropElement shown = sentence(CurrentMode.QueryMode);
            shown.setAnswerMode();
            Assert.True(shown.answerIsWrong());

            shown.setQueryMode();
            // A list copy is iterated because SetChildIndex reorders the panel's controls during
            // the loop.
            foreach (ExtendedLabel label in shown.flowLayoutPanel.Controls.Cast<ExtendedLabel>().ToList())
            {
                // the learner drags each word to its place, as the element's drop handler numbers them
                shown.flowLayoutPanel.Controls.SetChildIndex(label, label.InnerDragAndDropElementItem.RightOrder);
                label.InnerDragAndDropElementItem.QueryModeOrder = label.InnerDragAndDropElementItem.RightOrder;
            }
            shown.setAnswerMode();
            Assert.Equal(new[] { "I", "am", "here" }, labels(shown));
            Assert.False(shown.answerIsWrong());
        }

        [Fact]
        public void NoteShowsItsFormattedTextOnlyInTheModesChosen()
        {
            NoteElement element = new NoteElement();
            NoteElementForm form = new NoteElementForm();
            form.Init(true);
            element.noteElementProperties.getNoteAttributesToForm(form);
            form.extendedRichTextBox.Text = "Paris is the capital.";
            form.extendedRichTextBox.Select(0, 5);
            // The first five characters, "Paris", become bold, and the shown copy's RTF must keep
            // that.
            form.extendedRichTextBox.SelectionFont = new System.Drawing.Font(form.extendedRichTextBox.Font, System.Drawing.FontStyle.Bold);
            // Unchecked answer mode means the note is hidden once the element enters answer mode.
            form.answerModeCheckEdit.Checked = false;
            element.noteElementProperties.setNoteAttributes(form);

            NoteElement shown = saveAndShow<NoteElement>(element, CurrentMode.QueryMode);
            // Visible only reports true for a control inside a shown window, so the note is hosted
            // in one, and DoEvents lets pending window messages run before the check.
            using (Form window = new Form())
            {
                window.Controls.Add(shown);
                window.Show();
                Application.DoEvents();
                Assert.True(shown.Visible);
                Assert.Contains("\\b Paris\\b0", shown.extendedRichTextBox.Rtf);
                shown.setAnswerMode();
                Assert.False(shown.Visible);
            }
        }

        [Fact]
        public void InfoOpensTheNoteOfTheLibraryItWasGiven()
        {
            // A library note with an RTF body; the info element will refer to it by id.
            int noteId = MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSNOTES(USERID,NOTENAME) VALUES('" + ProgramParameters.LoggedUserId + "','Paris facts')");
            MemoBase.UpdatePicture("PSNOTES", noteId, "NOTEDATA", new UTF8Encoding().GetBytes("{\\rtf1\\ansi The Eiffel Tower is in Paris.\\par}"));
            InfoElement element = new InfoElement();
            InfoElementForm form = new InfoElementForm();
            element.infoElementProperties.getInfoAttributesToForm(form);
            // Init loads the note by id, and its name appears in the form's nested name field,
            // found by a recursive Find.
            form.Init(noteId);
            Assert.Equal("Paris facts", form.Controls.Find("noteNameTextEdit", true)[0].Text);
            element.infoElementProperties.setInfoAttributes(form);

            InfoElement shown = saveAndShow<InfoElement>(element, CurrentMode.QueryMode);
            string text = null;
            using (Form window = new Form())
            {
                window.Controls.Add(shown);
                window.Show();
                // Registered before the click: records the opened note form's plain text and
                // closes it.
                TestStart.Answer<NoteElementForm>(f => { text = f.extendedRichTextBox.Text; f.Close(); });
                TestStart.Click(shown.infoButton);
            }
            // Trim drops the line break that the RTF \par leaves in the plain text.
            Assert.Equal("The Eiffel Tower is in Paris.", text.Trim());
        }
    }
}
