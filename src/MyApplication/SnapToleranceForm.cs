/*
 * Loads the saved snap grid size into a spin edit, clamped to 1–100, and writes the edited value
 * back to the application settings when OK is clicked.
 */
using System;
using DevExpress.XtraEditors;

namespace MyApplication
{
    // Edits the grid size (Settings.SnapTolerance) the editor snaps elements to.
    public partial class SnapToleranceForm : XtraForm
    {
        public SnapToleranceForm()
        {
            InitializeComponent();
            int tolerance = MyApplication.Properties.Settings.Default.SnapTolerance;
            // A stored value of 0 shows as 1, and 250 shows as 100.
            toleranceSpinEdit.Value = Math.Max(1, Math.Min(100, tolerance));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            MyApplication.Properties.Settings.Default.SnapTolerance = (int)toleranceSpinEdit.Value;
        }
    }
}
