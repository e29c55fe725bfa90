// Stand-in for the Syncfusion grid's undo/redo command stack and its commands: written from the
// suite's undo, paste and sort code. Running a command undoes its change and pushes the command that
// redoes it; the stack routes that push to the redo stack while undoing and back while redoing.
using System;
using System.Collections;
using System.Collections.Generic;
using Syncfusion.ComponentModel;

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridCommandMode { None, Undo, Redo }

    /// <summary>A command that changes a grid model.</summary>
    public abstract class GridModelCommand : SyncfusionCommand
    {
        protected GridModelCommand(GridModel model) { Model = model; }
        public GridModel Model { get; }
    }

    /// <summary>Puts a cell back to an earlier value.</summary>
    public class GridChangeCellsCommand : GridModelCommand
    {
        private readonly int _row, _col;
        private readonly object _value;

        public GridChangeCellsCommand(GridModel model, int rowIndex, int colIndex, object value) : base(model)
        {
            _row = rowIndex;
            _col = colIndex;
            _value = value;
            SetDescription("ChangeCells");
        }

        public override void Execute() { Model[_row, _col].CellValue = _value; }
    }

    /// <summary>Puts the selection back to earlier ranges.</summary>
    public class GridSelectionStateCommand : GridModelCommand
    {
        private readonly GridRangeInfoList _ranges;

        public GridSelectionStateCommand(GridModel model) : base(model)
        {
            _ranges = model.Selections.Ranges.Clone();
            SetDescription("SelectionState");
        }

        public override void Execute()
        {
            Model.CommandStack.Push(new GridSelectionStateCommand(Model));
            Model.Selections.Ranges.Clear();
            foreach (GridRangeInfo r in _ranges) Model.Selections.Ranges.Add(r);
        }
    }

    /// <summary>Commands pushed during a transaction, run together in reverse order.</summary>
    public class GridTransactionCommand : GridModelCommand
    {
        public GridTransactionCommand(GridModel model, string description) : base(model) { SetDescription(description); }

        public Stack Stack { get; } = new Stack();

        public override void Execute()
        {
            var stack = Model.CommandStack;
            stack.BeginTrans(Description);
            try
            {
                while (Stack.Count > 0) ((SyncfusionCommand)Stack.Pop()).Execute();
            }
            finally { stack.CommitTrans(); }
        }
    }

    /// <summary>The undo and redo stacks of a grid model, with nested transactions.</summary>
    public class GridModelCommandManager
    {
        private readonly GridModel _model;
        private readonly List<GridTransactionCommand> _transactions = new List<GridTransactionCommand>();

        internal GridModelCommandManager(GridModel model) { _model = model; }

        public Stack UndoStack { get; } = new Stack();
        public Stack RedoStack { get; } = new Stack();
        public GridCommandMode Mode { get; set; }
        public bool Enabled { get; set; } = true;
        public bool InTransaction { get { return _transactions.Count > 0; } }
        public GridTransactionCommand CurrentTransactionCommand { get { return InTransaction ? _transactions[_transactions.Count - 1] : null; } }

        /// <summary>True when changes made now should be recorded for undo.</summary>
        public bool ShouldGenerateUndoInfo { get { return Enabled && Mode == GridCommandMode.None; } }

        /// <summary>Records a command: into the open transaction, else onto the undo stack (or the redo
        /// stack while undoing). A new change outside undo and redo empties the redo stack.</summary>
        public void Push(SyncfusionCommand command)
        {
            if (!Enabled || command == null) return;
            if (InTransaction) { CurrentTransactionCommand.Stack.Push(command); return; }
            if (Mode == GridCommandMode.Undo) RedoStack.Push(command);
            else
            {
                if (Mode == GridCommandMode.None) RedoStack.Clear();
                UndoStack.Push(command);
            }
            _model.RaiseCommandStackChanged();
        }

        public void BeginTrans(string description) { _transactions.Add(new GridTransactionCommand(_model, description)); }

        /// <summary>Closes the innermost transaction and records it as one command when it holds any.</summary>
        public void CommitTrans()
        {
            if (!InTransaction) return;
            var t = CurrentTransactionCommand;
            _transactions.RemoveAt(_transactions.Count - 1);
            if (t.Stack.Count > 0) Push(t);
        }

        /// <summary>Closes the innermost transaction and undoes what it recorded.</summary>
        public void Rollback()
        {
            if (!InTransaction) return;
            var t = CurrentTransactionCommand;
            _transactions.RemoveAt(_transactions.Count - 1);
            bool enabled = Enabled;
            Enabled = false;
            try
            {
                while (t.Stack.Count > 0) ((SyncfusionCommand)t.Stack.Pop()).Execute();
            }
            finally { Enabled = enabled; }
            _model.RaiseCommandStackChanged();
        }

        public void Undo() { Run(UndoStack, GridCommandMode.Undo); }
        public void Redo() { Run(RedoStack, GridCommandMode.Redo); }

        private void Run(Stack stack, GridCommandMode mode)
        {
            if (stack.Count == 0) return;
            var saved = Mode;
            Mode = mode;
            try { ((SyncfusionCommand)stack.Pop()).Execute(); }
            finally { Mode = saved; }
            _model.RaiseCommandStackChanged();
        }

        public void Clear()
        {
            UndoStack.Clear();
            RedoStack.Clear();
            _transactions.Clear();
            _model.RaiseCommandStackChanged();
        }
    }
}
