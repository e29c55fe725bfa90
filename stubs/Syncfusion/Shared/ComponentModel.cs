// Stand-in for Syncfusion.ComponentModel (SyncfusionCommand, OperationFeedback): written from the
// suite's undo and paste code.
using System;

namespace Syncfusion.ComponentModel
{
    /// <summary>A command that can be run to undo (or redo) one change.</summary>
    public abstract class SyncfusionCommand
    {
        public string Description { get; private set; } = string.Empty;
        protected void SetDescription(string description) { Description = description ?? string.Empty; }
        public abstract void Execute();
    }

    /// <summary>Progress of a long operation (such as a paste): the operation reports how far it is,
    /// and asks whether it should stop and whether a stop should be rolled back.</summary>
    public class OperationFeedback
    {
        public OperationFeedback(object owner) { Owner = owner; }

        public object Owner { get; }
        public string Description { get; set; } = string.Empty;
        public bool AllowRollback { get; set; } = true;
        public bool AllowNestedProgress { get; set; } = true;
        public int PercentComplete { get; set; }

        /// <summary>Set by whoever watches the operation to ask it to stop.</summary>
        public bool ShouldCancel { get; set; }

        /// <summary>True when a stopped operation is to be rolled back (only where rollback is allowed).</summary>
        public bool RollbackConfirmed { get { return ShouldCancel && AllowRollback; } }

        public void Close() { PercentComplete = 100; }
    }
}
