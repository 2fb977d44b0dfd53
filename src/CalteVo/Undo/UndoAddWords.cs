/*
 * Reverts an addition of word rows by removing each row from its list view. It returns an
 * UndoRemoveWords built from the same rows, so the removal can itself be reverted.
 */
using System.Collections.Generic;

using RalriRel.Undo;
using System.Windows.Forms;

namespace CalteVo.Undo
{
    class UndoAddWords
        : IUndoOperation
    {
        protected List<ListViewItem> list = new List<ListViewItem>();
        

        public UndoAddWords(ListViewItem row)
        {
            list.Add(row);
        }

        public UndoAddWords(List<ListViewItem> list)
        {
            this.list = list;
        }

        #region IUndoOperation Members

        public IUndoOperation Undo()
        {
            UndoRemoveWords undo = new UndoRemoveWords(list);

            foreach (ListViewItem item in list)
            {
                // Each row must still belong to a list view, or item.ListView is null and this
                // line throws.
                item.ListView.Items.Remove(item);
            }

            return undo;
        }

        #endregion
    }
}
