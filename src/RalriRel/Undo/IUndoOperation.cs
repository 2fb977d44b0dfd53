namespace RalriRel.Undo
{
    /// <summary>
    /// Each undo returns its inverse, so undo and redo chain indefinitely.
    /// </summary>
    public interface IUndoOperation
    {
        /// Undo current state and return new undo object
        IUndoOperation Undo();
    }
}
