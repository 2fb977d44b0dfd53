/*
 * A list used as an undo stack. UndoOne undoes and removes the last entry and returns Undo's
 * result, or returns null when the list is empty.
 */
using System.Collections.Generic;

namespace RalriRel.Undo
{
    public class UndoStack : List<IUndoOperation>
    {
        public IUndoOperation UndoOne()
        {
            IUndoOperation undo = null;
            int lastIndex = this.Count - 1;
            if (lastIndex >= 0)
            {
                undo = this[lastIndex].Undo();
                this.RemoveAt(lastIndex);
            }
            return undo;
        }
    }
}
