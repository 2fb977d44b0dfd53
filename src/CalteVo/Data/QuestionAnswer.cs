using System.Windows.Forms;

namespace CalteVo.Data
{
	public class QuestionAnswer
	{
		protected ListViewItem item; 

		public QuestionAnswer(ListViewItem item)
		{
			this.item = item; 
		}

        public virtual string GetQuestion()
        {
            // question in first column and answer second
            return item.SubItems[1].Text; 
        }
        public virtual string GetAnswer()
        {
            // question in first column and answer second
            return item.SubItems[2].Text; 
        }

        public ListViewItem GetItem()
        {
            return item;
        }
	}
}
