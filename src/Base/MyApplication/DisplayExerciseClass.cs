/*
 * Loads, saves, deletes and clears the interactive elements of one exercise on a scrollable
 * workspace, and moves keyboard focus among its text elements. Each element has a row in
 * PSELEMENTS that gives its exercise (OWNERID) and a kind code from 1 to 11. It also has one row
 * in a table for its kind and, for list-like kinds, item rows; both are keyed by that PSELEMENTS
 * ID. displayExercise stores the workspace, mode, click handler and combo-box callback in static
 * properties that the addNew builders read, so it must run before any of them. Saving first
 * removes every stored row of the exercise through deleteExerciseFromBase, then inserts fresh rows
 * for each element in the workspace's Controls order, so element IDs change on every save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SQLite;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Data;
using System.Text;

using DevExpress.XtraEditors;
using DevExpress.Data;




namespace MyApplication
{
    /// <summary>
    /// Static, so the workspace, exercise ID and mode it holds are shared by all callers, and each
    /// display or save call overwrites the values left by the previous one.
    /// </summary>
    static class DisplayExerciseClass
    {
        /// <summary>
        /// Set by displayExercise or saveExerciseFromScrollableControl. The builders add their
        /// controls to it and pass its BackColor to the element kinds whose constructors take a
        /// colour.
        /// </summary>
        private static XtraScrollableControl WorkSpaceControl { get; set; }

        /// <summary>
        /// The exercise being read or written. The save methods use it as the OWNERID of each new
        /// PSELEMENTS row.
        /// </summary>
        private static int ExerciseId { get; set; }

        /// <summary>
        /// Mode from the last displayExercise call. Each builder compares it with EditMode,
        /// QueryMode and AnswerMode to pick one setup call; a value matching none of them leaves
        /// the element without a mode call.
        /// </summary>
        private static CurrentMode ActiveMode { get; set; }

        /// <summary>
        /// Handler passed to setSelectionMode for every element built while ActiveMode is EditMode.
        /// </summary>
        private static MouseClickOnElement MouseClickOnElementInEditMode { get; set; }

        /// <summary>
        /// Callback shape for announcing each element that is built; it receives the element as
        /// Ichangable.
        /// </summary>
        internal delegate void AddElementToComboBox(Ichangable selectedElement);

        /// <summary>
        /// Replaced on every displayExercise call, null included. When it is null, the builders
        /// skip the announcement.
        /// </summary>
        internal static AddElementToComboBox addElementToComboBox;


        /////////////////////////////////////////////////////////////////////////
        /// /////////////////// DISPLAY EXERCISE ////////////////////////////////
        /////////////////////////////////////////////////////////////////////////

        public static void displayExercise(XtraScrollableControl workSpaceControl, int exerciseId,
                                            CurrentMode activeMode, MouseClickOnElement mouseClickOnElementInEditMode, AddElementToComboBox addElementToCombo)
        {

            // All five values are stored before the zero check, so even a call with exerciseId 0
            // replaces the state left by an earlier call.
            ActiveMode = activeMode;

            WorkSpaceControl = workSpaceControl;

            ExerciseId = exerciseId;

            MouseClickOnElementInEditMode = mouseClickOnElementInEditMode;

            addElementToComboBox = addElementToCombo;

            // ID 0 stands for no exercise: nothing is queried and the workspace is left as it is.
            if (exerciseId == 0) return;

            // Rows come newest first. Each builder calls BringToFront, which moves a control to
            // index 0 of its parent's Controls, so the lowest ID ends on top and first in
            // Controls. Saving walks Controls from the start and gives that element the lowest new
            // ID again, so the stacking order survives a save and reload.
            string query = "SELECT ID,ELEMENTKIND FROM PSELEMENTS WHERE OWNERID='" + ExerciseId + "' ORDER BY ID DESC";

            // The outer reader stays open for the whole loop, while each builder opens and closes
            // its own readers.
            DbDataReader exerciseDataReader = MemoBase.GetDataReader(query);

            // Both locals are overwritten from each row before the dispatch below.
            int id = 0;
            int kind = 0;

            // Each row is one element, and the loop builds it completely, item rows included,
            // before reading the next row.
            while (exerciseDataReader.Read())
            {
                // ID of the PSELEMENTS row. The builders search for it as OWNERID in the kind's
                // own table and in its items table.
                id = exerciseDataReader.GetInt32(exerciseDataReader.GetOrdinal("ID"));

                // The save methods write this kind code from getTypeNumer. The chain below maps
                // codes 1 to 11 onto builders, and any other code is passed over without error.
                kind = exerciseDataReader.GetInt32(exerciseDataReader.GetOrdinal("ELEMENTKIND"));

                // These numbers must match the getTypeNumer values that
                // saveExerciseFromScrollableControl dispatches on; otherwise a saved element would
                // come back as a different kind.
                if (kind == 1) addNewLabelElement(id);

                if (kind == 2) addNewTextElement(id);

                if (kind == 3) addNewRadioGroupElement(id);

                if (kind == 4) addNewCheckBoxGroupElement(id);

                if (kind == 5) addNewDropListElement(id);

                if (kind == 6) addNewDragAndDropElement(id);

                if (kind == 7) addNewUnderlineElement(id);

                if (kind == 8) addNewImageElement(id);

                if (kind == 9) addNewPlayElement(id);

                if (kind == 10) addNewNoteElement(id);

                // The checks are separate ifs, but at most one of them matches because the codes
                // are distinct.
                if (kind == 11) addNewInfoElement(id);
            }

            // Closes the outer reader once every row has been turned into an element.
            exerciseDataReader.Dispose();

        }


        /// <summary>
        /// Builds a label from the PSLABELELEMENTS row whose OWNERID is the given PSELEMENTS ID.
        /// Every builder follows the same pattern: create the element hidden, add it to the
        /// workspace, apply geometry and stored properties, bring it to front, announce it, set its
        /// mode, then show it.
        /// </summary>
        private static void addNewLabelElement(int ownerId)
        {

            // The column names match those written by saveLabelElement, which makes the load the
            // exact reverse of the save.
            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                                       "TEXTSIZE,TEXTSTYLE,TEXTALIGN,HINT,DISPLAYEDTEXT FROM PSLABELELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader labelDataReader = MemoBase.GetDataReader(query);

            // Read is called only once, so only the first matching row is used; with no row the
            // method adds nothing.
            if (labelDataReader.Read())
            {
                // The workspace's BackColor is handed to the constructor.
                LabelElement labelEl = new LabelElement(WorkSpaceControl.BackColor);

                // Kept hidden until geometry, properties and mode are all applied, then shown in
                // one step at the end.
                labelEl.Visible = false;

                // Added before its bounds are set, so Left and Top are taken relative to the
                // workspace's client area.
                WorkSpaceControl.Controls.Add(labelEl);

                labelEl.Left = labelDataReader.GetInt32(labelDataReader.GetOrdinal("ELEMENTLEFT"));

                labelEl.Top = labelDataReader.GetInt32(labelDataReader.GetOrdinal("ELEMENTTOP"));

                labelEl.Width = labelDataReader.GetInt32(labelDataReader.GetOrdinal("ELEMENTWIDTH"));

                labelEl.Height = labelDataReader.GetInt32(labelDataReader.GetOrdinal("ELEMENTHEIGHT"));

                // Stored as 0 or 1 by Convert.ToInt32 on save. Convert.ToBoolean turns any nonzero
                // integer into true.
                labelEl.labelElementProperties.QueryMode = Convert.ToBoolean(labelDataReader.GetInt32(labelDataReader.GetOrdinal("QUERYMODE")));

                labelEl.labelElementProperties.AnswerMode = Convert.ToBoolean(labelDataReader.GetInt32(labelDataReader.GetOrdinal("ANSWERMODE")));

                // Color.FromArgb(int) reverses the Color.ToArgb value that was saved, alpha
                // included; for example, -16777216 comes back as opaque black.
                labelEl.labelElementProperties.TextColor = Color.FromArgb(labelDataReader.GetInt32(labelDataReader.GetOrdinal("TEXTCOLOR")));

                labelEl.labelElementProperties.BackgroundColor = Color.FromArgb(labelDataReader.GetInt32(labelDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                labelEl.labelElementProperties.TextSize = labelDataReader.GetInt32(labelDataReader.GetOrdinal("TEXTSIZE"));

                // FontStyle is a flags enum, so the stored integer can combine styles; for
                // example, 3 is Bold together with Italic.
                labelEl.labelElementProperties.TextStyle = (FontStyle)labelDataReader.GetInt32(labelDataReader.GetOrdinal("TEXTSTYLE"));

                // ContentAlignment values are powers of two, such as 1 for TopLeft and 32 for
                // MiddleCenter. The cast accepts whatever integer is stored.
                labelEl.labelElementProperties.TextAlign = (ContentAlignment)labelDataReader.GetInt32(labelDataReader.GetOrdinal("TEXTALIGN"));

                labelEl.ElementHint = labelDataReader.GetString(labelDataReader.GetOrdinal("HINT"));

                // The visible text goes straight into the inner label, and saveLabelElement reads
                // it back from label.Text.
                labelEl.label.Text = labelDataReader.GetString(labelDataReader.GetOrdinal("DISPLAYEDTEXT"));

                // Moves the new control to the top of the workspace's z-order, which is index 0 of
                // its Controls.
                labelEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(labelEl);

                // The combo-box callback runs just before this line, so it receives the element
                // while it is still hidden and before its mode is set. In edit mode the stored
                // click handler is passed on.
                if (ActiveMode == CurrentMode.EditMode) labelEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                // Only one of the three mode calls can run, because ActiveMode holds a single
                // value.
                if (ActiveMode == CurrentMode.QueryMode) labelEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) labelEl.setAnswerMode();

                ////////////////////////
                labelEl.Visible = true;


            }

            // Closed whether or not a row was found.
            labelDataReader.Dispose();

        }

        /// <summary>
        /// Builds a text element from PSTEXTELEMENTS and fills its list of possible answers from
        /// PSTEXTELEMENTITEMS; both tables are keyed by the PSELEMENTS ID.
        /// </summary>
        private static void addNewTextElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                                       "TEXTSIZE,TEXTSTYLE,HINT,DEFAULTTEXT,KEYBOARDID FROM PSTEXTELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader textDataReader = MemoBase.GetDataReader(query);

            if (textDataReader.Read())
            {
                // Unlike the label, this constructor takes no background colour.
                TextElement textEl = new TextElement();

                textEl.Visible = false;

                WorkSpaceControl.Controls.Add(textEl);

                textEl.Left = textDataReader.GetInt32(textDataReader.GetOrdinal("ELEMENTLEFT"));

                textEl.Top = textDataReader.GetInt32(textDataReader.GetOrdinal("ELEMENTTOP"));

                textEl.Width = textDataReader.GetInt32(textDataReader.GetOrdinal("ELEMENTWIDTH"));

                textEl.Height = textDataReader.GetInt32(textDataReader.GetOrdinal("ELEMENTHEIGHT"));

                textEl.textElementProperties.QueryMode = Convert.ToBoolean(textDataReader.GetInt32(textDataReader.GetOrdinal("QUERYMODE")));

                textEl.textElementProperties.AnswerMode = Convert.ToBoolean(textDataReader.GetInt32(textDataReader.GetOrdinal("ANSWERMODE")));

                textEl.textElementProperties.TextColor = Color.FromArgb(textDataReader.GetInt32(textDataReader.GetOrdinal("TEXTCOLOR")));

                textEl.textElementProperties.BackgroundColor = Color.FromArgb(textDataReader.GetInt32(textDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                textEl.textElementProperties.TextSize = textDataReader.GetInt32(textDataReader.GetOrdinal("TEXTSIZE"));

                textEl.textElementProperties.TextStyle = (FontStyle)textDataReader.GetInt32(textDataReader.GetOrdinal("TEXTSTYLE"));

                textEl.ElementHint = textDataReader.GetString(textDataReader.GetOrdinal("HINT"));

                // DEFAULTTEXT is stored in textElementProperties; no editor is written to here.
                textEl.textElementProperties.DefaultText = textDataReader.GetString(textDataReader.GetOrdinal("DEFAULTTEXT"));

                // KEYBOARDID is kept as a plain integer, and saveTextElement writes the same
                // property back.
                textEl.textElementProperties.VirtualKeyboardId = textDataReader.GetInt32(textDataReader.GetOrdinal("KEYBOARDID"));

                // Items are read in ID order, which is the order saveTextElement inserted them, so
                // PossibleAnswers keeps its order across a save and load.
                query = "SELECT DISPLAYEDTEXT FROM PSTEXTELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader textItemsDataReader = MemoBase.GetDataReader(query);


                // Answers are appended to the existing list; the list is not cleared first.
                while (textItemsDataReader.Read())
                {
                    textEl.textElementProperties.PossibleAnswers.Add(textItemsDataReader.GetString(textItemsDataReader.GetOrdinal("DISPLAYEDTEXT")));

                }

                textEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(textEl);

                if (ActiveMode == CurrentMode.EditMode) textEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) textEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) textEl.setAnswerMode();

                ////////////////////////
                textEl.Visible = true;

                // The item reader is closed after the element is shown, and only inside the branch
                // where the main row existed.
                textItemsDataReader.Dispose();

            }

            textDataReader.Dispose();

        }

        /// <summary>
        /// Builds a radio group and its answer entries from PSRADIOGROUPELEMENTS and
        /// PSRADIOGROUPELEMENTITEMS.
        /// </summary>
        private static void addNewRadioGroupElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                                       "TEXTSIZE,TEXTSTYLE,HINT FROM PSRADIOGROUPELEMENTS WHERE OWNERID='" + ownerId + "'";


            DbDataReader radioGroupDataReader = MemoBase.GetDataReader(query);

            // As in every builder, only the first matching row is used.
            if (radioGroupDataReader.Read())
            {
                RadioGroupElement radioGroupEl = new RadioGroupElement(WorkSpaceControl.BackColor);

                radioGroupEl.Visible = false;

                WorkSpaceControl.Controls.Add(radioGroupEl);

                radioGroupEl.Left = radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("ELEMENTLEFT"));

                radioGroupEl.Top = radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("ELEMENTTOP"));

                radioGroupEl.Width = radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("ELEMENTWIDTH"));

                radioGroupEl.Height = radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("ELEMENTHEIGHT"));

                radioGroupEl.radioGroupElementProperties.QueryMode = Convert.ToBoolean(radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("QUERYMODE")));

                radioGroupEl.radioGroupElementProperties.AnswerMode = Convert.ToBoolean(radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("ANSWERMODE")));

                // Emptied first so the panel holds only the stored answers, in ID order.
                // saveRadioGroupElement later walks this same panel to write the items.
                radioGroupEl.flowLayoutPanel.Controls.Clear();

                query = "SELECT CORRECTANSWER,ANSWER FROM PSRADIOGROUPELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader radioItemsDataReader = MemoBase.GetDataReader(query);


                // Each item row becomes one panel entry. CORRECTANSWER, stored as 0 or 1, becomes
                // the right-answer flag.
                while (radioItemsDataReader.Read())
                {

                    radioGroupEl.radioGroupElementProperties.addExtendedCheckEditToPanel(radioItemsDataReader.GetString(radioItemsDataReader.GetOrdinal("ANSWER")),
                                                                              Convert.ToBoolean(radioItemsDataReader.GetInt32(radioItemsDataReader.GetOrdinal("CORRECTANSWER"))));

                }

                // The styling properties are assigned after the answers are already in the panel.
                radioGroupEl.radioGroupElementProperties.TextColor = Color.FromArgb(radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("TEXTCOLOR")));

                radioGroupEl.radioGroupElementProperties.BackgroundColor = Color.FromArgb(radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                radioGroupEl.radioGroupElementProperties.TextSize = radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("TEXTSIZE"));

                radioGroupEl.radioGroupElementProperties.TextStyle = (FontStyle)radioGroupDataReader.GetInt32(radioGroupDataReader.GetOrdinal("TEXTSTYLE"));

                radioGroupEl.ElementHint = radioGroupDataReader.GetString(radioGroupDataReader.GetOrdinal("HINT"));

                radioGroupEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(radioGroupEl);

                if (ActiveMode == CurrentMode.EditMode) radioGroupEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) radioGroupEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) radioGroupEl.setAnswerMode();

                ////////////////////////
                radioGroupEl.Visible = true;

                radioItemsDataReader.Dispose();

            }

            radioGroupDataReader.Dispose();

        }

        /// <summary>
        /// Same flow as the radio group, using PSCHECKBOXGROUPELEMENTS and its items table. Each
        /// item carries its own correct flag, so the stored data can mark several answers correct.
        /// </summary>
        private static void addNewCheckBoxGroupElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                           "TEXTSIZE,TEXTSTYLE,HINT FROM PSCHECKBOXGROUPELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader checkBoxGroupDataReader = MemoBase.GetDataReader(query);

            if (checkBoxGroupDataReader.Read())
            {
                CheckBoxGroupElement checkBoxGroupEl = new CheckBoxGroupElement(WorkSpaceControl.BackColor);

                checkBoxGroupEl.Visible = false;

                WorkSpaceControl.Controls.Add(checkBoxGroupEl);

                checkBoxGroupEl.Left = checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("ELEMENTLEFT"));

                checkBoxGroupEl.Top = checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("ELEMENTTOP"));

                checkBoxGroupEl.Width = checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("ELEMENTWIDTH"));

                checkBoxGroupEl.Height = checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("ELEMENTHEIGHT"));

                checkBoxGroupEl.checkBoxGroupElementProperties.QueryMode = Convert.ToBoolean(checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("QUERYMODE")));

                checkBoxGroupEl.checkBoxGroupElementProperties.AnswerMode = Convert.ToBoolean(checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("ANSWERMODE")));

                // Cleared before the items are added, so the panel ends up with only the stored
                // answers.
                checkBoxGroupEl.flowLayoutPanel.Controls.Clear();

                query = "SELECT CORRECTANSWER,ANSWER FROM PSCHECKBOXGROUPELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader checkBoxItemsDataReader = MemoBase.GetDataReader(query);


                while (checkBoxItemsDataReader.Read())
                {

                    // ANSWER gives the caption and CORRECTANSWER the flag.
                    // saveCheckBoxGroupElement reads them back from Text and
                    // InnerCheckItemTag.IsRightAnswer.
                    checkBoxGroupEl.checkBoxGroupElementProperties.addExtendedCheckEditToPanel(checkBoxItemsDataReader.GetString(checkBoxItemsDataReader.GetOrdinal("ANSWER")),
                                                                              Convert.ToBoolean(checkBoxItemsDataReader.GetInt32(checkBoxItemsDataReader.GetOrdinal("CORRECTANSWER"))));

                }

                checkBoxGroupEl.checkBoxGroupElementProperties.TextColor = Color.FromArgb(checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("TEXTCOLOR")));

                checkBoxGroupEl.checkBoxGroupElementProperties.BackgroundColor = Color.FromArgb(checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                checkBoxGroupEl.checkBoxGroupElementProperties.TextSize = checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("TEXTSIZE"));

                checkBoxGroupEl.checkBoxGroupElementProperties.TextStyle = (FontStyle)checkBoxGroupDataReader.GetInt32(checkBoxGroupDataReader.GetOrdinal("TEXTSTYLE"));

                checkBoxGroupEl.ElementHint = checkBoxGroupDataReader.GetString(checkBoxGroupDataReader.GetOrdinal("HINT"));

                checkBoxGroupEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(checkBoxGroupEl);

                if (ActiveMode == CurrentMode.EditMode) checkBoxGroupEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) checkBoxGroupEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) checkBoxGroupEl.setAnswerMode();

                ////////////////////////
                checkBoxGroupEl.Visible = true;

                checkBoxItemsDataReader.Dispose();

            }

            checkBoxGroupDataReader.Dispose();

        }

        /// <summary>
        /// Builds a drop-list element whose choices come from PSDROPLISTELEMENTITEMS in ID order.
        /// </summary>
        private static void addNewDropListElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                          "TEXTSIZE,TEXTSTYLE,HINT FROM PSDROPLISTELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader dropListDataReader = MemoBase.GetDataReader(query);

            if (dropListDataReader.Read())
            {
                DropListElement dropListEl = new DropListElement();

                dropListEl.Visible = false;

                WorkSpaceControl.Controls.Add(dropListEl);

                dropListEl.Left = dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("ELEMENTLEFT"));

                dropListEl.Top = dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("ELEMENTTOP"));

                dropListEl.Width = dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("ELEMENTWIDTH"));

                dropListEl.Height = dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("ELEMENTHEIGHT"));

                dropListEl.dropListElementProperties.QueryMode = Convert.ToBoolean(dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("QUERYMODE")));

                dropListEl.dropListElementProperties.AnswerMode = Convert.ToBoolean(dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("ANSWERMODE")));

                // Removes any choices already in the combo box so that only the stored ones
                // remain.
                dropListEl.comboBoxEdit.Properties.Items.Clear();

                query = "SELECT CORRECTANSWER,ANSWER FROM PSDROPLISTELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader dropItemsDataReader = MemoBase.GetDataReader(query);


                while (dropItemsDataReader.Read())
                {

                    // CORRECTANSWER becomes the first constructor argument. saveDropListElement
                    // writes objectItem.Id back to that column, so for items built here Id carries
                    // the correct-answer value; for example, a row (1, 'Paris') gives an item
                    // whose Id is 1.
                    dropListEl.comboBoxEdit.Properties.Items.Add(new ComboItemString( dropItemsDataReader.GetInt32(dropItemsDataReader.GetOrdinal("CORRECTANSWER")),
                                                                               dropItemsDataReader.GetString(dropItemsDataReader.GetOrdinal("ANSWER"))));

                }

                dropListEl.dropListElementProperties.TextColor = Color.FromArgb(dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("TEXTCOLOR")));

                dropListEl.dropListElementProperties.BackgroundColor = Color.FromArgb(dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                dropListEl.dropListElementProperties.TextSize = dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("TEXTSIZE"));

                dropListEl.dropListElementProperties.TextStyle = (FontStyle)dropListDataReader.GetInt32(dropListDataReader.GetOrdinal("TEXTSTYLE"));

                dropListEl.ElementHint = dropListDataReader.GetString(dropListDataReader.GetOrdinal("HINT"));

                dropListEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(dropListEl);

                if (ActiveMode == CurrentMode.EditMode) dropListEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) dropListEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) dropListEl.setAnswerMode();

                ////////////////////////
                dropListEl.Visible = true;

                dropItemsDataReader.Dispose();

            }

            dropListDataReader.Dispose();


        }

        /// <summary>
        /// Builds a drag-and-drop element whose items each carry a text, a correct position and a
        /// displayed position.
        /// </summary>
        private static void addNewDragAndDropElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                                           "TEXTSIZE,TEXTSTYLE,HINT FROM PSDRAGANDDROPELEMENTS WHERE OWNERID='" + ownerId + "'";


            DbDataReader dragAndDropDataReader = MemoBase.GetDataReader(query);

            if (dragAndDropDataReader.Read())
            {
                DragAndDropElement dragAndDropEl = new DragAndDropElement();

                dragAndDropEl.Visible = false;

                WorkSpaceControl.Controls.Add(dragAndDropEl);

                dragAndDropEl.Left = dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("ELEMENTLEFT"));

                dragAndDropEl.Top = dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("ELEMENTTOP"));

                dragAndDropEl.Width = dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("ELEMENTWIDTH"));

                dragAndDropEl.Height = dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("ELEMENTHEIGHT"));

                // Cleared so only stored items are present. saveDragAndDropElement writes one row
                // per control in this panel.
                dragAndDropEl.flowLayoutPanel.Controls.Clear();

                query = "SELECT DISPLAYEDTEXT,RIGHTORDER,DISPLAYEDORDER FROM PSDRAGANDDROPELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader dragAndDropItemsDataReader = MemoBase.GetDataReader(query);

                while (dragAndDropItemsDataReader.Read())
                {

                    // Arguments are passed in the order text, right order, displayed order, and
                    // items are appended in ID order. The two numbers are passed on as stored.
                    dragAndDropEl.dragAndDropElementProperties.addExtendedLabelToPanel(

                                                      dragAndDropItemsDataReader.GetString(dragAndDropItemsDataReader.GetOrdinal("DISPLAYEDTEXT")),

                                                      dragAndDropItemsDataReader.GetInt32(dragAndDropItemsDataReader.GetOrdinal("RIGHTORDER")),

                                                      dragAndDropItemsDataReader.GetInt32(dragAndDropItemsDataReader.GetOrdinal("DISPLAYEDORDER")));



                }

                // In this builder the mode flags are set after the items are added; the other list
                // builders set them before.
                dragAndDropEl.dragAndDropElementProperties.QueryMode = Convert.ToBoolean(dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("QUERYMODE")));

                dragAndDropEl.dragAndDropElementProperties.AnswerMode = Convert.ToBoolean(dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("ANSWERMODE")));

                dragAndDropEl.dragAndDropElementProperties.TextColor = Color.FromArgb(dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("TEXTCOLOR")));

                dragAndDropEl.dragAndDropElementProperties.BackgroundColor = Color.FromArgb(dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                dragAndDropEl.dragAndDropElementProperties.TextSize = dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("TEXTSIZE"));

                dragAndDropEl.dragAndDropElementProperties.TextStyle = (FontStyle)dragAndDropDataReader.GetInt32(dragAndDropDataReader.GetOrdinal("TEXTSTYLE"));

                dragAndDropEl.ElementHint = dragAndDropDataReader.GetString(dragAndDropDataReader.GetOrdinal("HINT"));

                dragAndDropEl.BringToFront();

                //////////////////////////////////////////////////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(dragAndDropEl);

                if (ActiveMode == CurrentMode.EditMode) dragAndDropEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) dragAndDropEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) dragAndDropEl.setAnswerMode();

                //////////////////////////////////////////////////////////////////////
                dragAndDropEl.Visible = true;

                dragAndDropItemsDataReader.Dispose();

            }

            dragAndDropDataReader.Dispose();

        }

        /// <summary>
        /// Builds an underline element whose items are captions with a correct flag, taken from
        /// PSUNDERLINEELEMENTS and its items table.
        /// </summary>
        private static void addNewUnderlineElement(int ownerId)
        {

            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR," +
                                             "TEXTSIZE,TEXTSTYLE,HINT FROM PSUNDERLINEELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader underlineDataReader = MemoBase.GetDataReader(query);

            if (underlineDataReader.Read())
            {
                UnderlineElement underlineEl = new UnderlineElement();

                underlineEl.Visible = false;

                WorkSpaceControl.Controls.Add(underlineEl);

                underlineEl.Left = underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("ELEMENTLEFT"));

                underlineEl.Top = underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("ELEMENTTOP"));

                underlineEl.Width = underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("ELEMENTWIDTH"));

                underlineEl.Height = underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("ELEMENTHEIGHT"));

                underlineEl.underlineElementProperties.QueryMode = Convert.ToBoolean(underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("QUERYMODE")));

                underlineEl.underlineElementProperties.AnswerMode = Convert.ToBoolean(underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("ANSWERMODE")));

                // Cleared so the panel holds only the stored underline labels.
                underlineEl.flowLayoutPanel.Controls.Clear();

                query = "SELECT CORRECTANSWER,ANSWER FROM PSUNDERLINEELEMENTITEMS WHERE OWNERID='" + ownerId + "'ORDER BY ID";

                DbDataReader underlineItemsDataReader = MemoBase.GetDataReader(query);


                while (underlineItemsDataReader.Read())
                {

                    // Each row becomes one underline label. saveUnderlineElement reads the caption
                    // back from Text and the flag from ProperAnswer.
                    underlineEl.underlineElementProperties.addUnderlineLabelToPanel(underlineItemsDataReader.GetString(underlineItemsDataReader.GetOrdinal("ANSWER")),
                                                                             Convert.ToBoolean(underlineItemsDataReader.GetInt32(underlineItemsDataReader.GetOrdinal("CORRECTANSWER"))));

                }

                underlineEl.underlineElementProperties.TextColor = Color.FromArgb(underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("TEXTCOLOR")));

                underlineEl.underlineElementProperties.BackgroundColor = Color.FromArgb(underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                underlineEl.underlineElementProperties.TextSize = underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("TEXTSIZE"));

                underlineEl.underlineElementProperties.TextStyle = (FontStyle)underlineDataReader.GetInt32(underlineDataReader.GetOrdinal("TEXTSTYLE"));

                underlineEl.ElementHint = underlineDataReader.GetString(underlineDataReader.GetOrdinal("HINT"));

                underlineEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(underlineEl);

                if (ActiveMode == CurrentMode.EditMode) underlineEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) underlineEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) underlineEl.setAnswerMode();

                ////////////////////////
                underlineEl.Visible = true;

                underlineItemsDataReader.Dispose();

            }

            underlineDataReader.Dispose();

        }

        /// <summary>
        /// Builds an image element. The picture is looked up by the stored IMAGEID; this table does
        /// not hold it.
        /// </summary>
        private static void addNewImageElement(int ownerId)
        {

            // This kind has no text colour, size or style columns.
            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,BACKGROUNDCOLOR," +
                                                     "HINT,IMAGEID,PICTUREALIGNMENT,SIZEMODE FROM PSIMAGEELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader imageDataReader = MemoBase.GetDataReader(query);

            if (imageDataReader.Read())
            {
                // Like the label and the group elements, it receives the workspace's BackColor.
                ImageElement imageEl = new ImageElement(WorkSpaceControl.BackColor);

                imageEl.Visible = false;

                WorkSpaceControl.Controls.Add(imageEl);

                imageEl.Left = imageDataReader.GetInt32(imageDataReader.GetOrdinal("ELEMENTLEFT"));

                imageEl.Top = imageDataReader.GetInt32(imageDataReader.GetOrdinal("ELEMENTTOP"));

                imageEl.Width = imageDataReader.GetInt32(imageDataReader.GetOrdinal("ELEMENTWIDTH"));

                imageEl.Height = imageDataReader.GetInt32(imageDataReader.GetOrdinal("ELEMENTHEIGHT"));

                imageEl.imageElementProperties.QueryMode = Convert.ToBoolean(imageDataReader.GetInt32(imageDataReader.GetOrdinal("QUERYMODE")));

                imageEl.imageElementProperties.AnswerMode = Convert.ToBoolean(imageDataReader.GetInt32(imageDataReader.GetOrdinal("ANSWERMODE")));

                imageEl.imageElementProperties.BackgroundColor = Color.FromArgb(imageDataReader.GetInt32(imageDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                // The image ID is boxed into Tag. saveImageElement unboxes it again and writes 0
                // when Tag is null.
                imageEl.Tag = imageDataReader.GetInt32(imageDataReader.GetOrdinal("IMAGEID"));

                // Zero or a negative ID means no picture, and the picture editor is left
                // untouched; for example, IMAGEID 7 loads image 7 into pictureEdit.
                if ((int)imageEl.Tag> 0) MyUtilities.showImageOnPicuteEdit((int)imageEl.Tag, imageEl.pictureEdit);

                // PICTUREALIGNMENT uses the same ContentAlignment integers as the label's
                // TEXTALIGN.
                imageEl.imageElementProperties.PictureAlignment = (ContentAlignment)imageDataReader.GetInt32(imageDataReader.GetOrdinal("PICTUREALIGNMENT"));

                // SIZEMODE is cast to DevExpress PictureSizeMode, the reverse of the int cast in
                // saveImageElement.
                imageEl.imageElementProperties.SizeMode = (DevExpress.XtraEditors.Controls.PictureSizeMode)imageDataReader.GetInt32(imageDataReader.GetOrdinal("SIZEMODE"));

                imageEl.ElementHint = imageDataReader.GetString(imageDataReader.GetOrdinal("HINT"));


                imageEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(imageEl);

                if (ActiveMode == CurrentMode.EditMode) imageEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) imageEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) imageEl.setAnswerMode();

                ////////////////////////
                imageEl.Visible = true;


            }

            imageDataReader.Dispose();
        }

        /// <summary>
        /// Builds a play element that refers to a sound by SOUNDID and carries flags for automatic
        /// playback in query mode and answer mode.
        /// </summary>
        private static void addNewPlayElement(int ownerId)
        {

            // This kind has no colour or text-style columns.
            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,HINT,SOUNDID,PLAYINANSWERMODE,PLAYINQUERYMODE" +
                                                     " FROM PSPLAYELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader playDataReader = MemoBase.GetDataReader(query);

            if (playDataReader.Read())
            {
                PlayElement playEl = new PlayElement();

                playEl.Visible = false;

                WorkSpaceControl.Controls.Add(playEl);

                playEl.Left = playDataReader.GetInt32(playDataReader.GetOrdinal("ELEMENTLEFT"));

                playEl.Top = playDataReader.GetInt32(playDataReader.GetOrdinal("ELEMENTTOP"));

                playEl.Width = playDataReader.GetInt32(playDataReader.GetOrdinal("ELEMENTWIDTH"));

                playEl.Height = playDataReader.GetInt32(playDataReader.GetOrdinal("ELEMENTHEIGHT"));

                playEl.playElementProperties.QueryMode = Convert.ToBoolean(playDataReader.GetInt32(playDataReader.GetOrdinal("QUERYMODE")));

                playEl.playElementProperties.AnswerMode = Convert.ToBoolean(playDataReader.GetInt32(playDataReader.GetOrdinal("ANSWERMODE")));

                // SoundId is set on the element itself rather than on playElementProperties, and
                // savePlayElement reads it from the same place.
                playEl.SoundId = playDataReader.GetInt32(playDataReader.GetOrdinal("SOUNDID"));

                // PLAYINQUERYMODE and PLAYINANSWERMODE map to the two automatic-play flags, and
                // savePlayElement writes them with the same pairing.
                playEl.playElementProperties.playAutomaticllyInQueryMode = Convert.ToBoolean(playDataReader.GetInt32(playDataReader.GetOrdinal("PLAYINQUERYMODE")));

                playEl.playElementProperties.playAutomaticllyInAnswerMode = Convert.ToBoolean(playDataReader.GetInt32(playDataReader.GetOrdinal("PLAYINANSWERMODE")));

                playEl.ElementHint = playDataReader.GetString(playDataReader.GetOrdinal("HINT"));

                playEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(playEl);

                if (ActiveMode == CurrentMode.EditMode) playEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) playEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) playEl.setAnswerMode();

                ////////////////////////
                playEl.Visible = true;


            }

            playDataReader.Dispose();

        }

        /// <summary>
        /// Builds a note element whose rich text is held as a byte blob, not in a text column.
        /// </summary>
        private static void addNewNoteElement(int ownerId)
        {

            // Only the fixed columns are selected here; the display is rebuilt from the NOTEDATA
            // blob alone.
            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,BACKGROUNDCOLOR,HINT" +
                                                       " FROM PSNOTEELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader noteDataReader = MemoBase.GetDataReader(query);

            if (noteDataReader.Read())
            {
                NoteElement noteEl = new NoteElement();

                noteEl.Visible = false;

                WorkSpaceControl.Controls.Add(noteEl);

                noteEl.Left = noteDataReader.GetInt32(noteDataReader.GetOrdinal("ELEMENTLEFT"));

                noteEl.Top = noteDataReader.GetInt32(noteDataReader.GetOrdinal("ELEMENTTOP"));

                noteEl.Width = noteDataReader.GetInt32(noteDataReader.GetOrdinal("ELEMENTWIDTH"));

                noteEl.Height = noteDataReader.GetInt32(noteDataReader.GetOrdinal("ELEMENTHEIGHT"));

                noteEl.noteElementProperties.QueryMode = Convert.ToBoolean(noteDataReader.GetInt32(noteDataReader.GetOrdinal("QUERYMODE")));

                noteEl.noteElementProperties.AnswerMode = Convert.ToBoolean(noteDataReader.GetInt32(noteDataReader.GetOrdinal("ANSWERMODE")));

                noteEl.noteElementProperties.BackgroundColor = Color.FromArgb(noteDataReader.GetInt32(noteDataReader.GetOrdinal("BACKGROUNDCOLOR")));

                noteEl.ElementHint = noteDataReader.GetString(noteDataReader.GetOrdinal("HINT"));

                byte[] buffer = null;

                // The blob is fetched by the PSNOTEELEMENTS row's own ID, the same key that
                // saveNoteElement passes to UpdatePicture.
                buffer = MemoBase.LoadPicture("PSNOTEELEMENTS", noteDataReader.GetInt32(noteDataReader.GetOrdinal("ID")), "NOTEDATA");

                // UTF-8 is used in both directions: saveNoteElement encodes the RTF string to
                // bytes with UTF8Encoding, and this decodes them back.
                UTF8Encoding DecodedMessage = new UTF8Encoding();

                // Assigning Rtf replaces the content of the rich text box with the parsed
                // document, formatting included.
                noteEl.extendedRichTextBox.Rtf = DecodedMessage.GetString(buffer);

                noteEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(noteEl);

                if (ActiveMode == CurrentMode.EditMode) noteEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) noteEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) noteEl.setAnswerMode();

                ////////////////////////
                noteEl.Visible = true;


            }

            noteDataReader.Dispose();

        }

        /// <summary>
        /// Builds an info element. Besides geometry and mode flags, it keeps only the NOTEID number
        /// and the hint.
        /// </summary>
        private static void addNewInfoElement(int ownerId)
        {
            // This kind has no colour, style or item table.
            string query = "SELECT ID,ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT,QUERYMODE,ANSWERMODE,HINT,NOTEID FROM PSINFOELEMENTS WHERE OWNERID='" + ownerId + "'";

            DbDataReader infoDataReader = MemoBase.GetDataReader(query);

            if (infoDataReader.Read())
            {
                InfoElement infoEl = new InfoElement();

                infoEl.Visible = false;

                WorkSpaceControl.Controls.Add(infoEl);

                infoEl.Left = infoDataReader.GetInt32(infoDataReader.GetOrdinal("ELEMENTLEFT"));

                infoEl.Top = infoDataReader.GetInt32(infoDataReader.GetOrdinal("ELEMENTTOP"));

                infoEl.Width = infoDataReader.GetInt32(infoDataReader.GetOrdinal("ELEMENTWIDTH"));

                infoEl.Height = infoDataReader.GetInt32(infoDataReader.GetOrdinal("ELEMENTHEIGHT"));

                infoEl.infoElementProperties.QueryMode = Convert.ToBoolean(infoDataReader.GetInt32(infoDataReader.GetOrdinal("QUERYMODE")));

                infoEl.infoElementProperties.AnswerMode = Convert.ToBoolean(infoDataReader.GetInt32(infoDataReader.GetOrdinal("ANSWERMODE")));

                // NOTEID is copied into infoElementProperties unchanged, and saveInfoElement
                // writes it back.
                infoEl.infoElementProperties.NoteId = infoDataReader.GetInt32(infoDataReader.GetOrdinal("NOTEID"));

                infoEl.ElementHint = infoDataReader.GetString(infoDataReader.GetOrdinal("HINT"));

                infoEl.BringToFront();

                ////////////////////////

                if (addElementToComboBox != null) addElementToComboBox(infoEl);

                if (ActiveMode == CurrentMode.EditMode) infoEl.setSelectionMode(DisplayExerciseClass.MouseClickOnElementInEditMode);

                if (ActiveMode == CurrentMode.QueryMode) infoEl.setQueryMode();

                if (ActiveMode == CurrentMode.AnswerMode) infoEl.setAnswerMode();

                ////////////////////////
                infoEl.Visible = true;


            }

            infoDataReader.Dispose();

        }

        /////////////////////////////////////////////////////////////////////////
        /// /////////////////// DELETE EXERCISE /////////////////////////////////
        /////////////////////////////////////////////////////////////////////////

        public static void deleteExerciseFromBase(int exerciseId)
        {

            // Removes every stored row of the exercise. Each statement finds the exercise's
            // element IDs through a subquery on PSELEMENTS, so the kind tables and item tables are
            // cleared before PSELEMENTS itself, which comes last. ID 0 deletes nothing.
            if (exerciseId == 0) return;

            string query = "";

            //////////////////////////////////////////////////////////////////////////////////////////////
            query = "DELETE FROM PSLABELELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            // Each delete runs as its own ExecuteNonQuery call.
            MemoBase.ExecuteNonQuery(query);


            /////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSTEXTELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            // Item rows are keyed by the PSELEMENTS ID, the same as the detail rows, so the same
            // subquery finds them.
            query = "DELETE FROM PSTEXTELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSRADIOGROUPELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            query = "DELETE FROM PSRADIOGROUPELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSCHECKBOXGROUPELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            query = "DELETE FROM PSCHECKBOXGROUPELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSDROPLISTELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            query = "DELETE FROM PSDROPLISTELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);



            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSDRAGANDDROPELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            query = "DELETE FROM PSDRAGANDDROPELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSUNDERLINEELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            query = "DELETE FROM PSUNDERLINEELEMENTITEMS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);

            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSIMAGEELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);

            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSPLAYELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);

            //////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSNOTEELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            // Note rows are removed here. Their NOTEDATA blob is addressed through PSNOTEELEMENTS
            // by row ID, and no separate delete is issued for it.
            MemoBase.ExecuteNonQuery(query);


            // Info rows have no item table, so one statement covers them.
            query = "DELETE FROM PSINFOELEMENTS WHERE OWNERID IN (SELECT ID FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "')";

            MemoBase.ExecuteNonQuery(query);


            ///////////////////////////////////////////////////////////////////////////////////////////////

            query = "DELETE FROM PSELEMENTS WHERE OWNERID='" + exerciseId + "'";

            // Runs last. If PSELEMENTS were cleared earlier, the subqueries above would find no
            // IDs and the kind and item rows would remain.
            MemoBase.ExecuteNonQuery(query);

        }


        /////////////////////////////////////////////////////////////////////////
        ///////////////////// SAVE EXERCISE /////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////

        public static void saveExerciseFromScrollableControl(XtraScrollableControl workSpaceControl, int exerciseId)
        {


            // The workspace and exercise are stored before the zero check. The save methods read
            // ExerciseId as the OWNERID of each new PSELEMENTS row.
            WorkSpaceControl = workSpaceControl;

            ExerciseId = exerciseId;


            // Nothing is saved or deleted for ID 0.
            if (exerciseId == 0) return;


            // Saving is delete-then-insert: every old row is removed first, and fresh rows with
            // new IDs are written below.
            deleteExerciseFromBase(ExerciseId);


            Ichangable elementInControlList = null;

            // With a null workspace the delete above has still run, so the exercise ends up with
            // no stored elements.
            if (workSpaceControl != null)
            {

                // Walks Controls in index order, which is front-to-back z-order. That order sets
                // the new IDs and therefore the stacking order on the next load.
                foreach (Control control in workSpaceControl.Controls)
                {

                    // Controls that are not Ichangable are skipped.
                    elementInControlList = control as Ichangable;

                    if (elementInControlList != null)
                    {
                        // Each as-cast yields null if the getTypeNumer code and the concrete class
                        // disagree. The save method's null check then skips that element.
                        if (elementInControlList.getTypeNumer() == 1) saveLabelElement((elementInControlList) as LabelElement);

                        if (elementInControlList.getTypeNumer() == 2) saveTextElement((elementInControlList) as TextElement);

                        if (elementInControlList.getTypeNumer() == 3) saveRadioGroupElement((elementInControlList) as RadioGroupElement);

                        if (elementInControlList.getTypeNumer() == 4) saveCheckBoxGroupElement((elementInControlList) as CheckBoxGroupElement);

                        if (elementInControlList.getTypeNumer() == 5) saveDropListElement((elementInControlList) as DropListElement);

                        if (elementInControlList.getTypeNumer() == 6) saveDragAndDropElement((elementInControlList) as DragAndDropElement);

                        if (elementInControlList.getTypeNumer() == 7) saveUnderlineElement((elementInControlList) as UnderlineElement);

                        if (elementInControlList.getTypeNumer() == 8) saveImageElement((elementInControlList) as ImageElement);

                        if (elementInControlList.getTypeNumer() == 9) savePlayElement((elementInControlList) as PlayElement);

                        if (elementInControlList.getTypeNumer() == 10) saveNoteElement((elementInControlList) as NoteElement);
                        if (elementInControlList.getTypeNumer() == 11) saveInfoElement((elementInControlList) as InfoElement);

                    }

                }
            }
        }


        /// <summary>
        /// Writes one label: a PSELEMENTS row first, then a PSLABELELEMENTS row owned by the ID
        /// that insert returned.
        /// </summary>
        private static void saveLabelElement(LabelElement labelElement)
        {

            // Null arrives here when the dispatching cast in saveExerciseFromScrollableControl did
            // not match.
            if (labelElement == null) return;

            // ELEMENTKIND is the element's own getTypeNumer, the code that displayExercise later
            // dispatches on.
            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + labelElement.getTypeNumer() + "')";

            // The ID returned for this insert becomes the OWNERID of the detail row and links the
            // two tables.
            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            // The geometry columns and values come from getCommonProperties and are placed first
            // in both lists.
            CommonProperties commonProps = getCommonProperties(labelElement);



            // Values are embedded as quoted literals in the same order as the column list.
            // Booleans go in as 0 or 1, colours as ToArgb integers and enums as ints. Single
            // quotes in free text are doubled, so It's becomes It''s and the literal stays closed.
            query = "INSERT INTO PSLABELELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,TEXTALIGN,HINT,DISPLAYEDTEXT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(labelElement.labelElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(labelElement.labelElementProperties.AnswerMode) + "','" +
                                           labelElement.labelElementProperties.TextColor.ToArgb() + "','" +
                                           labelElement.labelElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)labelElement.labelElementProperties.TextSize + "','" +
                                           (int)labelElement.labelElementProperties.TextStyle + "','" +
                                           (int)labelElement.labelElementProperties.TextAlign + "','" +
                                           labelElement.ElementHint.Replace("'", "''") + "','" +
                                           labelElement.label.Text.Replace("'", "''")
                                           + "')";



            MemoBase.ExecuteNonQuery(query);

        }

        /// <summary>
        /// Writes a text element, then one PSTEXTELEMENTITEMS row for each possible answer.
        /// </summary>
        private static void saveTextElement(TextElement textElement)
        {

            if (textElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + textElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(textElement);


            query = "INSERT INTO PSTEXTELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT,DEFAULTTEXT,KEYBOARDID)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(textElement.textElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(textElement.textElementProperties.AnswerMode) + "','" +
                                           textElement.textElementProperties.TextColor.ToArgb() + "','" +
                                           textElement.textElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)textElement.textElementProperties.TextSize + "','" +
                                           (int)textElement.textElementProperties.TextStyle + "','" +
                                           textElement.ElementHint.Replace("'", "''") + "','" +
                                           textElement.textElementProperties.DefaultText.Replace("'", "''") + "','"+
                                           textElement.textElementProperties.VirtualKeyboardId +  "')";


            // The detail row is inserted before the items, and all of them share elementId as
            // OWNERID.
            MemoBase.ExecuteNonQuery(query);

            // Answers are inserted in list order, and addNewTextElement reads them back ordered by
            // ID.
            foreach (string possibleAnswer in textElement.textElementProperties.PossibleAnswers)
            {
                query = "INSERT INTO PSTEXTELEMENTITEMS(OWNERID,DISPLAYEDTEXT)" +
                                               " VALUES('" + elementId + "','" +
                                               possibleAnswer.Replace("'", "''")
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }

        /// <summary>
        /// Writes a radio group, then one item row for each control in its flow panel.
        /// </summary>
        private static void saveRadioGroupElement(RadioGroupElement radioGroupElement)
        {

            if (radioGroupElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + radioGroupElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(radioGroupElement);


            query = "INSERT INTO PSRADIOGROUPELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(radioGroupElement.radioGroupElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(radioGroupElement.radioGroupElementProperties.AnswerMode) + "','" +
                                           radioGroupElement.radioGroupElementProperties.TextColor.ToArgb() + "','" +
                                           radioGroupElement.radioGroupElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)radioGroupElement.radioGroupElementProperties.TextSize + "','" +
                                           (int)radioGroupElement.radioGroupElementProperties.TextStyle + "','" +
                                           radioGroupElement.ElementHint.Replace("'", "''")
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

            // The foreach casts each panel control to ExtendedRadioEdit, so the panel must hold
            // only that type. The panel order becomes the item order.
            foreach (ExtendedRadioEdit extEdit in radioGroupElement.flowLayoutPanel.Controls)
            {
                // CORRECTANSWER is 1 when IsRightAnswer is true and 0 otherwise.
                query = "INSERT INTO PSRADIOGROUPELEMENTITEMS(OWNERID,ANSWER,CORRECTANSWER)" +
                                               " VALUES('" + elementId + "','" +
                                               extEdit.Text.Replace("'", "''") + "','" +
                                               Convert.ToInt32(extEdit.InnerCheckItemTag.IsRightAnswer)
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }

        /// <summary>
        /// Writes a checkbox group, then one item row for each control in its flow panel.
        /// </summary>
        private static void saveCheckBoxGroupElement(CheckBoxGroupElement checkBoxGroupElement)
        {

            if (checkBoxGroupElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + checkBoxGroupElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(checkBoxGroupElement);


            query = "INSERT INTO PSCHECKBOXGROUPELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(checkBoxGroupElement.checkBoxGroupElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(checkBoxGroupElement.checkBoxGroupElementProperties.AnswerMode) + "','" +
                                           checkBoxGroupElement.checkBoxGroupElementProperties.TextColor.ToArgb() + "','" +
                                           checkBoxGroupElement.checkBoxGroupElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)checkBoxGroupElement.checkBoxGroupElementProperties.TextSize + "','" +
                                           (int)checkBoxGroupElement.checkBoxGroupElementProperties.TextStyle + "','" +
                                           checkBoxGroupElement.ElementHint.Replace("'", "''")
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

            // The foreach casts each panel control to ExtendedCheckEdit. Caption and right-answer
            // flag go to ANSWER and CORRECTANSWER.
            foreach (ExtendedCheckEdit extEdit in checkBoxGroupElement.flowLayoutPanel.Controls)
            {
                query = "INSERT INTO PSCHECKBOXGROUPELEMENTITEMS(OWNERID,ANSWER,CORRECTANSWER)" +
                                               " VALUES('" + elementId + "','" +
                                               extEdit.Text.Replace("'", "''") + "','" +
                                               Convert.ToInt32(extEdit.InnerCheckItemTag.IsRightAnswer)
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }

        /// <summary>
        /// Writes a drop list, then one item row for each combo-box item.
        /// </summary>
        private static void saveDropListElement(DropListElement dropListElement)
        {

            if (dropListElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + dropListElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(dropListElement);


            query = "INSERT INTO PSDROPLISTELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(dropListElement.dropListElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(dropListElement.dropListElementProperties.AnswerMode) + "','" +
                                           dropListElement.dropListElementProperties.TextColor.ToArgb() + "','" +
                                           dropListElement.dropListElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)dropListElement.dropListElementProperties.TextSize + "','" +
                                           (int)dropListElement.dropListElementProperties.TextStyle + "','" +
                                           dropListElement.ElementHint.Replace("'", "''")
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

            // Every item must be a ComboItemString for this cast. Id goes to CORRECTANSWER and
            // DisplayedName to ANSWER, the pairing that addNewDropListElement reverses.
            foreach (ComboItemString objectItem in dropListElement.comboBoxEdit.Properties.Items)
            {

                query = "INSERT INTO PSDROPLISTELEMENTITEMS(OWNERID,ANSWER,CORRECTANSWER)" +
                                               " VALUES('" + elementId + "','" +
                                               objectItem.DisplayedName.Replace("'", "''") + "','" +
                                               Convert.ToInt32(objectItem.Id)
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }

        /// <summary>
        /// Writes a drag-and-drop element, then one item row for each label in its panel.
        /// </summary>
        private static void saveDragAndDropElement(DragAndDropElement dragAndDropElement)
        {

            if (dragAndDropElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + dragAndDropElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(dragAndDropElement);


            query = "INSERT INTO PSDRAGANDDROPELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(dragAndDropElement.dragAndDropElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(dragAndDropElement.dragAndDropElementProperties.AnswerMode) + "','" +
                                           dragAndDropElement.dragAndDropElementProperties.TextColor.ToArgb() + "','" +
                                           dragAndDropElement.dragAndDropElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)dragAndDropElement.dragAndDropElementProperties.TextSize + "','" +
                                           (int)dragAndDropElement.dragAndDropElementProperties.TextStyle + "','" +
                                           dragAndDropElement.ElementHint.Replace("'", "''")
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

            // Text and both orders are taken from each label's InnerDragAndDropElementItem, not
            // from the label's own properties.
            foreach (ExtendedLabel extLabel in dragAndDropElement.flowLayoutPanel.Controls)
            {
                query = "INSERT INTO PSDRAGANDDROPELEMENTITEMS(OWNERID,DISPLAYEDTEXT,DISPLAYEDORDER,RIGHTORDER)" +
                                               " VALUES('" + elementId + "','" +
                                               extLabel.InnerDragAndDropElementItem.Text.Replace("'", "''") + "','" +
                                               extLabel.InnerDragAndDropElementItem.DisplayedOrder + "','" +
                                               extLabel.InnerDragAndDropElementItem.RightOrder
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }


        /// <summary>
        /// Writes an underline element, then one item row for each underline label.
        /// </summary>
        private static void saveUnderlineElement(UnderlineElement underlineElement)
        {

            if (underlineElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + underlineElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(underlineElement);


            query = "INSERT INTO PSUNDERLINEELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,TEXTCOLOR,BACKGROUNDCOLOR,TEXTSIZE,TEXTSTYLE,HINT)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(underlineElement.underlineElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(underlineElement.underlineElementProperties.AnswerMode) + "','" +
                                           underlineElement.underlineElementProperties.TextColor.ToArgb() + "','" +
                                           underlineElement.underlineElementProperties.BackgroundColor.ToArgb() + "','" +
                                           (int)underlineElement.underlineElementProperties.TextSize + "','" +
                                           (int)underlineElement.underlineElementProperties.TextStyle + "','" +
                                           underlineElement.ElementHint.Replace("'", "''")
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

            // Each UnderlineLabel gives its Text as ANSWER and ProperAnswer as the 0 or 1 value of
            // CORRECTANSWER.
            foreach (UnderlineLabel underlineLabel in underlineElement.flowLayoutPanel.Controls)
            {
                query = "INSERT INTO PSUNDERLINEELEMENTITEMS(OWNERID,ANSWER,CORRECTANSWER)" +
                                               " VALUES('" + elementId + "','" +
                                               underlineLabel.Text.Replace("'", "''") + "','" +
                                               Convert.ToInt32(underlineLabel.ProperAnswer)
                                               + "')";

                MemoBase.ExecuteNonQuery(query);

            }

        }

        /// <summary>
        /// Writes an image element. Only the image ID is stored here.
        /// </summary>
        private static void saveImageElement(ImageElement imageElement)
        {

            if (imageElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + imageElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(imageElement);

            // Defaults to 0, the value that addNewImageElement treats as no picture.
            int imageId = 0;

            // When set, Tag must hold a boxed int; the loader stores IMAGEID there.
            if (imageElement.Tag != null) imageId = (int)imageElement.Tag;

            query = "INSERT INTO PSIMAGEELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,BACKGROUNDCOLOR,HINT,IMAGEID,PICTUREALIGNMENT,SIZEMODE)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(imageElement.imageElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(imageElement.imageElementProperties.AnswerMode) + "','" +
                                           imageElement.imageElementProperties.BackgroundColor.ToArgb() + "','" +
                                           imageElement.ElementHint.Replace("'", "''") + "','" +
                                           imageId + "','" +
                                           (int)imageElement.imageElementProperties.PictureAlignment + "','" +
                                           (int)imageElement.imageElementProperties.SizeMode
                                           + "')";


            MemoBase.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Writes a play element. SoundId and the two automatic-play flags have their own columns.
        /// </summary>
        private static void savePlayElement(PlayElement playElement)
        {

            if (playElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + playElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(playElement);


            // The column list names PLAYINANSWERMODE before PLAYINQUERYMODE, and the values follow
            // that same order.
            query = "INSERT INTO PSPLAYELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,HINT,SOUNDID,PLAYINANSWERMODE,PLAYINQUERYMODE)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(playElement.playElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(playElement.playElementProperties.AnswerMode) + "','" +
                                           playElement.ElementHint.Replace("'", "''") + "','" +
                                           playElement.SoundId + "','" +
                                           Convert.ToInt32(playElement.playElementProperties.playAutomaticllyInAnswerMode) + "','" +
                                           Convert.ToInt32( playElement.playElementProperties.playAutomaticllyInQueryMode)
                                           + "')";

            MemoBase.ExecuteNonQuery(query);

        }

        /// <summary>
        /// Writes a note element in two steps: an insert that puts the plain text in DECODEDNOTE,
        /// then the RTF stored as a UTF-8 blob.
        /// </summary>
        private static void saveNoteElement(NoteElement noteElement)
        {

            if (noteElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + noteElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(noteElement);


            // DECODEDNOTE receives the unformatted Text with its quotes doubled.
            query = "INSERT INTO PSNOTEELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,BACKGROUNDCOLOR,HINT,DECODEDNOTE)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(noteElement.noteElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(noteElement.noteElementProperties.AnswerMode) + "','" +
                                           noteElement.noteElementProperties.BackgroundColor.ToArgb() + "','" +
                                           noteElement.ElementHint.Replace("'", "''") + "','" +
                                           noteElement.extendedRichTextBox.Text.Replace("'", "''")
                                           + "')";



            // Unlike the other save methods, this keeps the PSNOTEELEMENTS row's own ID, because
            // the blob is attached to that row.
            int noteId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            UTF8Encoding DecodedMessage = new UTF8Encoding();

            // ToString on a string returns the same string. The RTF text is then encoded as UTF-8
            // bytes.
            byte[] buffer = DecodedMessage.GetBytes(noteElement.extendedRichTextBox.Rtf.ToString(CultureInfo.InvariantCulture));

            // Stores the bytes in NOTEDATA of the new note row, where LoadPicture in
            // addNewNoteElement looks for them.
            MemoBase.UpdatePicture("PSNOTEELEMENTS", noteId, "NOTEDATA", buffer);


        }

        /// <summary>
        /// Writes an info element: the common geometry, the mode flags, the hint and NoteId.
        /// </summary>
        private static void saveInfoElement(InfoElement infoElement)
        {

            if (infoElement == null) return;

            String query = "INSERT INTO PSELEMENTS(OWNERID,ELEMENTKIND) VALUES('" + ExerciseId + "','" + infoElement.getTypeNumer() + "')";

            int elementId = MemoBase.ExecuteNonQueryAndGetLastId(query);


            CommonProperties commonProps = getCommonProperties(infoElement);


            query = "INSERT INTO PSINFOELEMENTS(" + commonProps.columns + ",OWNERID,QUERYMODE,ANSWERMODE,HINT,NOTEID)" +
                                           " VALUES(" + commonProps.values + ",'" + elementId + "','" + Convert.ToInt32(infoElement.infoElementProperties.QueryMode) + "','" +
                                           Convert.ToInt32(infoElement.infoElementProperties.AnswerMode) + "','" +
                                           infoElement.ElementHint.Replace("'", "''") + "','" +
                                           infoElement.infoElementProperties.NoteId
                                           + "')";


            MemoBase.ExecuteNonQuery(query);

        }


        /// <summary>
        /// Builds the geometry part shared by every detail insert: a fixed column list and a
        /// matching quoted value list taken from element.getProperities(). For Left 10, Top 20,
        /// Width 200 and Height 40, the values are '10','20','200','40'.
        /// </summary>
        private static CommonProperties getCommonProperties(Ichangable element)
        {
            CommonProperties commonProps = new CommonProperties();

            commonProps.columns = "ELEMENTLEFT,ELEMENTTOP,ELEMENTWIDTH,ELEMENTHEIGHT";

            ElementProperities elementPr = element.getProperities();

            // The order must match the column string above, because callers splice both strings in
            // at the front of their INSERT.
            commonProps.values = "'" + elementPr.Left + "','" + elementPr.Top + "','" + elementPr.Width + "','" + elementPr.Height + "'";

            return commonProps;
        }


        /// <summary>
        /// Empties the workspace. DisposeElement is called on every Ichangable control, then
        /// Controls.Clear removes all controls; in WinForms, Clear does not dispose the controls it
        /// removes.
        /// </summary>
        internal static void cleanExerciseFromWorkSpace(XtraScrollableControl workSpaceControl)
        {

            Ichangable elementInControlList = null;

            // DisposeElement runs inside the foreach over Controls. The collection itself is
            // emptied only afterwards by Clear.
            foreach (Control control in (workSpaceControl).Controls)
            {
                elementInControlList = control as Ichangable;

                if (elementInControlList != null) elementInControlList.DisposeElement();

            }

            (workSpaceControl).Controls.Clear();

        }

        /// <summary>
        /// Static list that is rebuilt on every changeFocus call; nothing in it carries over
        /// between calls.
        /// </summary>
        static List<FocusableElementInfo> focusableElementList = new List<FocusableElementInfo>();

        /// <summary>
        /// Moves focus to the next or previous text element (kind 2) in reading order, wrapping
        /// around at the end. Returns true only when the workspace has no text elements.
        /// </summary>
        internal static bool changeFocus(XtraScrollableControl workSpaceControl, bool toNext)
        {
            bool focusAtTheEndLastElement = false;

            focusableElementList.Clear();

            Ichangable elementInControlList = null;

            FocusableElementInfo element = null;

            FocusableElementInfo elementWithFocus = null;

            foreach (Control control in (workSpaceControl).Controls)
            {

                elementInControlList = control as Ichangable;

                if (elementInControlList != null)
                {

                    // Only text elements take part; elements of other kinds are never focus
                    // targets.
                    if (elementInControlList.getTypeNumer() == 2)
                    {
                        Rectangle rect = elementInControlList.getLocationAndSize();

                        // The sort key puts rows before columns: Top 50 and Left 120 give 500120,
                        // which sorts before Top 51 and Left 0 (510000). This order holds only
                        // while Left stays below 10000.
                        element = new FocusableElementInfo(rect.Top * 10000 + elementInControlList.getLocationAndSize().Left, elementInControlList);

                        focusableElementList.Add(element);

                        TextElement textElement = elementInControlList as TextElement;

                        // The element whose inner memo editor is active is taken as the starting
                        // point; if several are active, the last one found wins.
                        if (textElement.memoEdit.IsEditorActive)
                        {

                            elementWithFocus = element;

                        }
                    }
                }

            }

            int positionFocus = -1;

            // With no text elements nothing is focused and true is returned.
            if (focusableElementList.Count == 0)
            {
                focusAtTheEndLastElement = true;

                return focusAtTheEndLastElement;
            }

            // Keys are sorted ascending for a forward move and descending for a backward one, so
            // the step below is always +1.
            if (toNext) focusableElementList.Sort(delegate(FocusableElementInfo first, FocusableElementInfo second)
            {
                return first.Position.CompareTo(second.Position);
            });

            else focusableElementList.Sort(delegate(FocusableElementInfo first, FocusableElementInfo second)
            {
                return -first.Position.CompareTo(second.Position);
            });
            // The focused element is found again by its key. Two elements at the same top-left
            // share a key, and FindIndex returns the first of them.
            if (elementWithFocus != null) positionFocus = focusableElementList.FindIndex(elementInfo =>
            {
                return elementInfo.Position == elementWithFocus.Position;
            });

            // Wraps around: from the last entry the index is reset so that adding one lands on 0.
            // With no focused element the index stays -1, and the first entry is chosen.
            if (positionFocus == focusableElementList.Count - 1) positionFocus = -1;

            // Example with keys 100010, 200005 and 300000 and focus on 200005: a forward move goes
            // from index 1 to 2 and focuses 300000. A backward move sorts 300000, 200005, 100010
            // and focuses 100010.
            positionFocus = positionFocus + 1;

            (focusableElementList[positionFocus].Element as TextElement).memoEdit.Focus();

            // Always false at this point; true is returned only from the empty-list branch.
            return focusAtTheEndLastElement;


        }
    }
}
