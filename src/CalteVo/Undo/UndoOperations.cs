/*
 * Records removed list rows so a removal can be reversed. UndoListViewItem captures a row's index
 * and owning ListView at construction, so it must be built while the row is still listed; Undo
 * puts rows back and returns the opposite operation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRel.Undo;

namespace CalteVo.Undo
{
    public class UndoListViewItem
    {
        public int index;
        public ListViewItem row;
        public ListView listView;

        public UndoListViewItem(ListViewItem row)
        {
            this.index = row.Index;
            this.row = row;
            this.listView = row.ListView;
        }
    }

    class UndoRemoveWords : IUndoOperation
    {
        protected List<UndoListViewItem> rowList = new List<UndoListViewItem>();

        public UndoRemoveWords(ListViewItem row)
        {
            rowList.Add(new UndoListViewItem(row));
        }

        public UndoRemoveWords(ListView.SelectedListViewItemCollection rows)
        {
            foreach (ListViewItem row in rows)
            {
                rowList.Add(new UndoListViewItem(row));
            }
        }

        public UndoRemoveWords(List<ListViewItem> rows)
        {
            foreach (ListViewItem row in rows)
            {
                rowList.Add(new UndoListViewItem(row));
            }
        }

        /// <summary>
        /// Reinserts rows in capture order; with indexes captured ascending, e.g. 1 then 3,
        /// restoring 1 first lets 3 land back in place.
        /// </summary>
        public IUndoOperation Undo()
        {
            List<ListViewItem> newRows = new List<ListViewItem>();
            foreach (UndoListViewItem undoRow in rowList)
            {
                newRows.Add(undoRow.listView.Items.Insert(undoRow.index, undoRow.row));
            }
            return new UndoAddWords(newRows);
        }
    }
}
