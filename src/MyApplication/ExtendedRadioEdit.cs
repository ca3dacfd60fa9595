/*
 * A DevExpress check edit used as one option of a RadioGroupElement. It carries the option's
 * CheckItemTag, mode and click callback, and its helpers scan the sibling options in the parent
 * FlowLayoutPanel.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace MyApplication
{
    class ExtendedRadioEdit : DevExpress.XtraEditors.CheckEdit
    {
        public MouseClickOnElement doItAfterMouseClickOnElement;
        public RadioGroupElement ParentRadioGroupElement;

        public CheckItemTag InnerCheckItemTag { get; set; }
        public CurrentMode SelectedMode { get; set; }
        /// <summary>
        /// Clears the learner flag on every option in the same panel, this one included. It does
        /// nothing when the parent is not a FlowLayoutPanel.
        /// </summary>
        public void resetIsCheckedInLearningMode()
        {
            FlowLayoutPanel flowLayoutPanel = this.Parent as FlowLayoutPanel;
            if (flowLayoutPanel != null)
            {
                foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
                {
                    rd.InnerCheckItemTag.IsCheckedInLearningMode = false;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any sibling holds a learner pick, and false when there is no
        /// panel parent.
        /// </summary>
        public bool checkIfThereAreAnyAnswers()
        {
            FlowLayoutPanel flowLayoutPanel = this.Parent as FlowLayoutPanel;
            bool isChecked = false;
            if (flowLayoutPanel != null)
            {

                foreach (ExtendedRadioEdit rd in flowLayoutPanel.Controls)
                {
                    if (rd.InnerCheckItemTag.IsCheckedInLearningMode)
                    {
                        isChecked = true;
                        break;
                    }
                }
            }
            return isChecked;
        }
    }
}
