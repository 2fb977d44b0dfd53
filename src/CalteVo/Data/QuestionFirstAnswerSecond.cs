using System.Windows.Forms;

namespace CalteVo.Data
{
	/// <summary>
	/// Reads the question from sub-item 1 and the answer from sub-item 2, the same columns as
	/// QuestionAnswer.
	/// </summary>
	internal class QuestionFirstAnswerSecond : QuestionAnswer
	{

		public QuestionFirstAnswerSecond(ListViewItem item) : base (item)
		{
		}
        
        public override string GetQuestion()
        {
            // question in first column and answer second
            return item.SubItems[1].Text; 
        }
        public override string GetAnswer()
        {
            // question in first column and answer second
            return item.SubItems[2].Text; 
        }
	}
}
