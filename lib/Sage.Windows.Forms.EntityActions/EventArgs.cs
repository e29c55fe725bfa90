using System;
using System.Data;
using Sage.AOF;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>Where a record lies among the shown ones.</summary>
    public enum DataRowPosition
    {
        First,
        Last,
        Between
    }

    /// <summary>
    /// The way to move from a record; the screen answers BeginningOfFile or EndOfFile when the
    /// record it moved to is the first or last one.
    /// </summary>
    public enum NavigationDirection
    {
        Next,
        Previous,
        BeginningOfFile,
        EndOfFile
    }

    /// <summary>The records an action runs on: the shown ones and the selected ones.</summary>
    public class ActionEventArgs : EventArgs
    {
        private readonly DataView _dataView;
        private readonly DataRow[] _selectedRows;
        private TaskSession _taskSession;

        public ActionEventArgs(DataView dataView, DataRow[] selectedRows, TaskSession taskSession)
        {
            _dataView = dataView;
            _selectedRows = selectedRows;
            _taskSession = taskSession;
        }

        /// <summary>The task session of the screen that runs the action.</summary>
        public TaskSession TaskSession
        {
            get { return _taskSession; }
            set { _taskSession = value; }
        }

        public DataView DataView
        {
            get { return _dataView; }
        }

        public DataRow[] SelectedRows
        {
            get { return _selectedRows; }
        }
    }

    /// <summary>
    /// A move from a record: the screen sets the record moved to (<see cref="CurrentRow"/>), or
    /// <see cref="Cancel"/> when there is none, and tells when it reached either end.
    /// </summary>
    public class RowSelectionChangeEventArgs : EventArgs
    {
        public RowSelectionChangeEventArgs(DataRow currentRow, NavigationDirection direction)
        {
            CurrentRow = currentRow;
            RowNavigationDirection = direction;
        }

        public DataRow CurrentRow { get; set; }

        public NavigationDirection RowNavigationDirection { get; set; }

        public bool Cancel { get; set; }
    }

    /// <summary>A question for the position of a record; the screen answers it.</summary>
    public class QueryRowPositionEventArgs : EventArgs
    {
        private readonly DataRow _row;

        public QueryRowPositionEventArgs(DataRow row)
        {
            _row = row;
        }

        public DataRow Row
        {
            get { return _row; }
        }

        public DataRowPosition PositionInformation { get; set; }
    }

    /// <summary>Where a screen's exports go; its host fills it in.</summary>
    public class ExportEventArgs : EventArgs
    {
        private readonly ExportSettings _exportInformation = new ExportSettings();

        public ExportSettings ExportInformation
        {
            get { return _exportInformation; }
        }
    }

    /// <summary>Whether an action's count of open windows goes up or down.</summary>
    public enum ReferenceCountType
    {
        Increment,
        Decrement
    }

    /// <summary>An action's window opened or closed.</summary>
    public class ReferenceCountChangeEventArgs : EventArgs
    {
        public ReferenceCountChangeEventArgs(IAction action, ReferenceCountType countType)
        {
            Action = action;
            CountType = countType;
        }

        public IAction Action { get; private set; }

        public ReferenceCountType CountType { get; private set; }
    }
}
