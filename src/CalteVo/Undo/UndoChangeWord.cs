/*
 * Records a text edit in a ListView so it can be undone: either one sub-item, or columns 1 and 2
 * of a row together. Undo writes the saved text back and returns a new operation holding the text
 * it replaced, so running that result puts the edit back.
 */
using RalriRel.Undo;
using System.Windows.Forms;

namespace CalteVo.Undo
{
    class UndoChangeWord : IUndoOperation
    {

        /// <summary>
        /// Only one of subItem and item is set, depending on the constructor used; Undo picks its
        /// branch by whether subItem is null.
        /// </summary>
        private ListViewItem.ListViewSubItem subItem;
        private ListViewItem item;
        private string oldText1;
        private string oldText2;

        public UndoChangeWord(ListViewItem.ListViewSubItem subItem, string oldText)
        {
            this.subItem = subItem;
            this.oldText1 = oldText;
            
        }

        /// <summary>
        /// The row's texts are kept in SubItems[1] and SubItems[2], so the row needs at least three
        /// sub-items.
        /// </summary>
        public UndoChangeWord(ListViewItem item, string oldText1, string oldText2)
        {
            this.item = item;
            this.oldText1 = oldText1;
            this.oldText2 = oldText2;
        }

        /// <summary>
        /// Example: if a sub-item shows "dog" and the saved text is "cat", Undo sets "cat" and
        /// returns an operation holding "dog", whose own Undo brings "dog" back.
        /// </summary>
        public IUndoOperation Undo()
        {
            UndoChangeWord op = null;
            if (subItem != null)
            {
                string textBeforeChange = subItem.Text;
                subItem.Text = oldText1;
                oldText1 = textBeforeChange;
                op = new UndoChangeWord(subItem, oldText1);
            }
            else
            {
                string textBeforeChange1 = item.SubItems[1].Text;
                string textBeforeChange2 = item.SubItems[2].Text;
                item.SubItems[1].Text = oldText1;
                item.SubItems[2].Text = oldText2;
                oldText1 = textBeforeChange1;
                oldText2 = textBeforeChange2;
                op = new UndoChangeWord(item, oldText1, oldText2);
            }
            return op;
        }
    }
}
