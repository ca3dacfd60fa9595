/*
 * Dialog for editing a label element's text, hint and Query/Answer Mode visibility; pressing F1
 * opens the "elementlabel" help topic.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MyApplication
{
    public partial class LabelElementForm : XtraForm
    {
        public LabelElementForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
        }

        private void LabelElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            MyUtilities.showHelp("elementlabel");
        }

     }
}
