/*
 * Checks the links between the memo database's tables, repairs broken ones, then compacts the
 * file. Clicking Start runs CheckBase, which calls the helper checks in a fixed order and adds up
 * how many rows each one removed or corrected. Every helper appends one line to a log string that
 * is shared by ref. Each helper first counts rows whose reference column matches no ID in its
 * lookup table and logs that count or OK. Only then does it delete those rows or reset the column
 * to '0'. The handler shows the log, runs VACUUM on a reopened connection and reports the total.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using DevExpress.XtraEditors;

namespace MyApplication
{
    public class CheckIntegrityForm : XtraForm
    {
        private IContainer components;
        
        #region controls variables
        private PanelControl panelControl1;
        private SimpleButton cancelButton;
        private SimpleButton okButton;
        /// <summary>
        /// Read-only log view. The click handler replaces its text with the check log, then appends
        /// the compaction lines.
        /// </summary>
        private MemoEdit logMemoEdit;
        private System.Windows.Forms.Label label;
        #endregion

        #region form methods
        public CheckIntegrityForm() : base()
        {
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Wired to the button labelled Start; the Ok button closes the dialog through its
        /// DialogResult.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            MyUtilities.ShowWaitingIndicator(this, "Checking database ...");
            this.logMemoEdit.Text = "";
            // errors starts at 0 and CheckBase adds to it, so the final figure is the total number
            // of rows removed or corrected across all checks.
            int errors = 0;
            string logString = "";
            errors = CheckBase(errors, ref logString);
            this.logMemoEdit.Text = logString;

            // compact database

            MemoBase.CloseConnection();
            MemoBase.OpenConnection();
            this.logMemoEdit.Text += "Compacting the database : start" + Environment.NewLine;
            // VACUUM rebuilds the SQLite file, reclaiming the pages freed by any rows deleted
            // above.
            string query = "VACUUM";
            MemoBase.ExecuteNonQuery(query);
            this.logMemoEdit.Text += "Compacting the database : ok";
            MyUtilities.DisableWaitingIndicator();
            // The figure counts rows, not distinct problems: 3 orphaned bases removed plus 2 of
            // their exercises removed afterwards shows 'All errors fixed (5) !'.
            if (errors > 0)
            {
                XtraMessageBox.Show("All errors fixed (" + errors + ") !");
            }
            else
            {
                XtraMessageBox.Show("No errors !");
            }
        }
        #region check methods
        /// <summary>
        /// Returns errors plus the rows fixed by every check. The order lets a single pass follow
        /// cascades: removing a missing user's bases lets the PSEXERCISES check remove their
        /// exercises. The PSELEMENTS checks then remove elements owned by those exercises, and the
        /// detail-table checks remove rows owned by those elements. With a different order, such
        /// rows would remain until a second run.
        /// </summary>
        static internal int CheckBase(int errors, ref string logString)
        {
            errors += CheckAndRemoveImproperEntries("PSSTRUCTURE", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSSTRUCTURE", "PARENTFOLDERID", "PSSTRUCTURE", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSBASES", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSBASES", "PARENTFOLDERID", "PSSTRUCTURE", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSEXERCISES", "BASEID", "PSBASES", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSEXERCISES", "PARENTID", "PSEXERCISES", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSTEMPLATES", "USERID", "PSUSERS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntriesInElementsTableTemplates(ref logString);
            errors += CheckAndRemoveImproperEntriesInElementsTableExercises(ref logString);

            errors += CheckAndRemoveImproperEntries("PSEXERCISES", "BASEID", "PSBASES", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSCHECKBOXGROUPELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSCHECKBOXGROUPELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSDRAGANDDROPELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSDRAGANDDROPELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSDROPLISTELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSDROPLISTELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSIMAGEELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSINFOELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSLABELELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSNOTEELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSPLAYELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSRADIOGROUPELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSRADIOGROUPELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSTEXTELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSTEXTELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSUNDERLINEELEMENTITEMS", "OWNERID", "PSELEMENTS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSUNDERLINEELEMENTS", "OWNERID", "PSELEMENTS", "ID", ref logString);

            // An image removed because its user is missing leaves image elements pointing at it.
            // The next call resets their IMAGEID to '0' instead of deleting the element. Sounds,
            // notes and keyboards follow the same pattern.
            errors += CheckAndRemoveImproperEntries("PSIMAGES", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSIMAGEELEMENTS", "IMAGEID", "PSIMAGES", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSSOUNDS", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSPLAYELEMENTS", "SOUNDID", "PSSOUNDS", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSNOTES", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndUpdateImproperEntries("PSINFOELEMENTS", "NOTEID", "PSNOTES", "ID", ref logString);

            errors += CheckAndRemoveImproperEntries("PSSESSIONS", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSVIRTUALKEYBOARDS", "USERID", "PSUSERS", "ID", ref logString);
            errors += CheckAndRemoveImproperEntries("PSVIRTUALKEYS", "VIRTUALKEYBOARDID", "PSVIRTUALKEYBOARDS", "ID", ref logString);

            errors += CheckAndUpdateImproperEntries("PSTEXTELEMENTS", "KEYBOARDID", "PSVIRTUALKEYBOARDS", "ID", ref logString);

            return errors;
        }

        /// <summary>
        /// Counts rows whose column value is absent from the lookup column and logs 'TABLE ref: N
        /// removed' or 'TABLE ref: OK'. It deletes those rows only when N &gt; 0. The checked table
        /// needs an ID column for COUNT(ID). Rows whose column is NULL are neither counted nor
        /// deleted, because SQL NOT IN yields NULL for them.
        /// </summary>
        private static int CheckAndRemoveImproperEntries(string checkedRemovedTable, string checkedRemovedColumn, string lookupTable, string lookupColumn, ref string logString)
        {
            int result = 0;
            string query = "";

            // check for  improper entries
            query = "SELECT COUNT(ID) AS IMPROP FROM " + checkedRemovedTable + " WHERE " + checkedRemovedColumn + 
                    " NOT IN (SELECT " + lookupColumn + " FROM " + lookupTable + ")";
            result = MemoBase.ExecuteNonQueryAndGetInt(query);

            if (result > 0)
            {
                logString += checkedRemovedTable + " ref: " + result + " removed" + Environment.NewLine;
            }
            else
            {
                logString += checkedRemovedTable + " ref: OK" + Environment.NewLine;
            }

            // remove
            if (result > 0)
            {
                query = "DELETE FROM " + checkedRemovedTable + " WHERE " + checkedRemovedColumn + " NOT IN " +
                    "(SELECT " + lookupColumn  + " FROM " + lookupTable + ")";
                MemoBase.ExecuteNonQuery(query);
            }
            return result;
        }

        /// <summary>
        /// when removing improper entries in table : 
        ///     If a check is not empty, 
        ///     but it doesn't refer to an id in a lookup table,
        ///     'correct' the entry by setting it to '0'
        /// </summary>
        private static int CheckAndUpdateImproperEntries(string checkedRemovedTable, string checkedRemovedColumn, string lookupTable, string lookupColumn, ref string logString)
        {
            // Rows already holding '0' are left out of both the count and the update. For example,
            // a base with PARENTFOLDERID 7 and no PSSTRUCTURE ID 7 is counted and reset, and the
            // log gets 'PSBASES: 1 corrected'.
            int result = 0;
            string query = "";

            // check for  improper entries
            query = "SELECT COUNT(ID) AS IMPROP FROM " + checkedRemovedTable + " WHERE " + checkedRemovedColumn +
                    "<>'0' AND " + checkedRemovedColumn + " NOT IN (SELECT " + lookupColumn + " FROM " + lookupTable + " )";
            result = MemoBase.ExecuteNonQueryAndGetInt(query);

            if (result > 0)
            {
                logString += checkedRemovedTable + ": " + result + " corrected" + Environment.NewLine;
            }
            else
            {
                logString += checkedRemovedTable + ": OK" + Environment.NewLine;
            }

            // update
            if (result > 0)
            {
                // Resetting the column keeps the row itself, so rows that depend on it stay
                // linked.
                query = "UPDATE " + checkedRemovedTable + " SET " + checkedRemovedColumn + "='0' WHERE " +
                    checkedRemovedColumn + "<>'0' AND " + checkedRemovedColumn + " NOT IN " +
                    "(SELECT " + lookupColumn + " FROM " + lookupTable + ")";
                MemoBase.ExecuteNonQuery(query);
            }
            return result;
        }

        /// <summary>
        /// A negative OWNERID refers to the template whose ID is its absolute value. OWNERID -5 is
        /// kept only if PSTEMPLATES has ID 5.
        /// </summary>
        private static int CheckAndRemoveImproperEntriesInElementsTableTemplates(ref string logString)
        {
            int result = 0;
            string query = "";

            // check for improper entries
            query = "SELECT COUNT(ID) AS IMPROP FROM PSELEMENTS WHERE OWNERID<0 AND OWNERID " +
                    "NOT IN (SELECT -ID FROM PSTEMPLATES)";
            result = MemoBase.ExecuteNonQueryAndGetInt(query);

            if (result > 0)
            {
                logString += "PSELEMENTS,TEMPLATES: " + result + " removed" + Environment.NewLine;
            }
            else
            {
                logString += "PSELEMENTS,TEMPLATES: OK" + Environment.NewLine;
            }

            // remove
            if (result > 0)
            {
                query = "DELETE FROM PSELEMENTS WHERE OWNERID<0 AND OWNERID " +
                    "NOT IN (SELECT -ID FROM PSTEMPLATES)";
                MemoBase.ExecuteNonQuery(query);
            }
            return result;
        }

        /// <summary>
        /// Positive side of the same split: OWNERID 12 is kept only if PSEXERCISES has ID 12.
        /// OWNERID 0 matches neither this check nor the template check, so such rows are never
        /// removed here.
        /// </summary>
        private static int CheckAndRemoveImproperEntriesInElementsTableExercises(ref string logString)
        {
            int result = 0;
            string query = "";

            // check for improper entries
            query = "SELECT COUNT(ID) AS IMPROP FROM PSELEMENTS WHERE OWNERID>0 AND OWNERID " +
                    "NOT IN (SELECT ID FROM PSEXERCISES)";
            result = MemoBase.ExecuteNonQueryAndGetInt(query);

            if (result > 0)
            {
                logString += "PSELEMENTS,EXERCISES: " + result + " removed" + Environment.NewLine;
            }
            else
            {
                logString += "PSELEMENTS,EXERCISES: OK" + Environment.NewLine;
            }

            // remove entries
            if (result > 0)
            {
                query = "DELETE FROM PSELEMENTS WHERE OWNERID>0 AND OWNERID " +
                    "NOT IN (SELECT ID FROM PSEXERCISES)";
                MemoBase.ExecuteNonQuery(query);
            }
            return result;
        }
        #endregion check methods
        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when non-null; the base call disposes the form and its
            // child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: a read-only log box under a label, and a bottom panel holding Start
        /// (wired to cancelButton_Click) and Ok (DialogResult.OK).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyApplication.CheckIntegrityForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.logMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cancelButton);
            this.panelControl1.Controls.Add(this.okButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 233);
            this.panelControl1.LookAndFeel.SkinName = "Money Twins";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(443, 36);
            this.panelControl1.TabIndex = 10;
            // 
            // cancelButton
            // 
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Image = global::MyApplication.Properties.Resources.player_play;
            this.cancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cancelButton.Location = new System.Drawing.Point(291, 5);
            this.cancelButton.LookAndFeel.SkinName = "iMaginary";
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 28);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Start";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.AllowFocus = false;
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(374, 5);
            this.okButton.LookAndFeel.SkinName = "iMaginary";
            this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 28);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "Ok";
            // 
            // logMemoEdit
            // 
            this.logMemoEdit.Location = new System.Drawing.Point(12, 24);
            this.logMemoEdit.Name = "logMemoEdit";
            this.logMemoEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.logMemoEdit.Properties.Appearance.Options.UseBackColor = true;
            this.logMemoEdit.Properties.ReadOnly = true;
            this.logMemoEdit.Size = new System.Drawing.Size(419, 203);
            this.logMemoEdit.TabIndex = 11;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(12, 8);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(33, 13);
            this.label.TabIndex = 26;
            this.label.Text = "Logs:";
            // 
            // CheckIntegrityForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 269);
            this.Controls.Add(this.label);
            this.Controls.Add(this.logMemoEdit);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "iMaginary";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckIntegrityForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Integrity";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
