/*
 * Holds two flags for a checkbox's Tag: whether its item is a right answer, and whether it was
 * checked in learning mode, both set by the constructor.
 */
using System.Windows.Forms;

namespace MyApplication
{
    /// <summary>
    /// 用于存放复选框的tag值
    /// </summary>
    class CheckItemTag
    {
        internal bool IsRightAnswer
        {
            get;
            set;
        }

        internal bool IsCheckedInLearningMode
        {
            get;
            set;
        }

        internal CheckItemTag(bool isRightAnswer, bool isCheckedInLearningMode)
        {
            IsRightAnswer = isRightAnswer;
            IsCheckedInLearningMode = isCheckedInLearningMode;
        }
    }
}
