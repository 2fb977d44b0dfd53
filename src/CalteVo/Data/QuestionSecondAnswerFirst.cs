/*
 * Reads a quiz pair from a list row in reverse order: the question is the text of sub-item 2 and
 * the answer is the text of sub-item 1.
 */
using CalteVo.Data;

using System.Windows.Forms;

namespace CalteVo.Data
{
    public class QuestionSecondAnswerFirst
        : QuestionAnswer
    {
        public QuestionSecondAnswerFirst(ListViewItem item)
        :
        base(item)
        {
        }

        public override string GetQuestion()
        {
            return item.SubItems[2].Text;
        }
        public override string GetAnswer()
        {
            return item.SubItems[1].Text;
        }
    }
}
