/*
 * Swaps the headers of the second and third list view columns back to saved texts and returns an
 * operation that holds the replaced texts, so repeated undos alternate between the two states.
 */
using RalriRel.Undo;
using System.Windows.Forms;

namespace CalteVo.Undo
{
    class UndoColumnNameChange
        : IUndoOperation
    {
        string oldFirstColumn;
        string oldSecondColumn;
        ListView list;

        public UndoColumnNameChange(ListView list, string oldFirstColumn, string oldSecondColumn)
        {
            this.list = list;
            this.oldFirstColumn = oldFirstColumn;
            this.oldSecondColumn = oldSecondColumn;
        }
        public IUndoOperation Undo()
        {
            string first = oldFirstColumn;
            string second = oldSecondColumn;
            
            // The current headers are read before being overwritten; for example, saved A/B over
            // current C/D sets the headers to A/B and returns an operation holding C/D.
            this.oldFirstColumn = list.Columns[1].Text;
            this.oldSecondColumn = list.Columns[2].Text;

            list.Columns[1].Text = first;
            list.Columns[2].Text = second;


            return new UndoColumnNameChange(list, this.oldFirstColumn, this.oldSecondColumn);
        }
    }
}
