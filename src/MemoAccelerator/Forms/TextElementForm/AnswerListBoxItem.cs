/*
 * One accepted answer in the answers list; ToString supplies the displayed text.
 */
namespace MyApplication
{
    class AnswerListBoxItem
    {
        public AnswerListBoxItem(string answer)
        {
            Answer = answer;
        }

        public string Answer { set; get; }

        public override string ToString()
        {
            return Answer;
        }
    }
}
