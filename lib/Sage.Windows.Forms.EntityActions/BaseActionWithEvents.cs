using System;
using System.ComponentModel;
using System.Data;
using Sage.AOF;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// Base of the actions that a data-maintenance screen offers on its records (created by type
    /// name from the screen's metadata). The screen asks <see cref="Available"/> for the current
    /// record and runs <see cref="Perform"/> on the selected ones; an action that shows one record
    /// at a time asks the screen where that record lies and moves to the next or previous one through
    /// the events.
    /// </summary>
    public abstract class BaseActionWithEvents : Component, IAction
    {
        /// <summary>
        /// Tells the screen that the action opened or closed a window of its own (the screen keeps its
        /// menu and toolbar enabled while the count is above zero).
        /// </summary>
        public event EventHandler<ReferenceCountChangeEventArgs> ReferenceCountChanged;

        /// <summary>Asks the screen where a record lies among the shown ones.</summary>
        public event EventHandler<QueryRowPositionEventArgs> QueryRowPosition;

        /// <summary>Asks the screen to move from a record to the next or previous shown one.</summary>
        public event EventHandler<RowSelectionChangeEventArgs> RowSelectionChanged;

        /// <summary>Asks the screen to read its records again (the action changed them).</summary>
        public event EventHandler RefreshData;

        /// <summary>Whether the action can run on the record (the current one of the screen, or null).</summary>
        public bool Available(DataRow dr, DataColumn dc, TaskSession ts)
        {
            return IsAvailable(dr, dc, ts);
        }

        /// <summary>Runs the action.</summary>
        public void Perform(ActionEventArgs args)
        {
            OnPerform(args);
        }

        /// <summary>By default an action needs a record.</summary>
        protected virtual bool IsAvailable(DataRow dr, DataColumn dc, TaskSession ts)
        {
            return dr != null;
        }

        protected abstract void OnPerform(ActionEventArgs args);

        protected void FireQueryRowPosition(object sender, QueryRowPositionEventArgs e)
        {
            if (QueryRowPosition != null)
            {
                QueryRowPosition(sender, e);
            }
        }

        protected void FireRefereshData()
        {
            if (RefreshData != null)
            {
                RefreshData(this, EventArgs.Empty);
            }
        }

        protected void FireReferenceCountChanged(object sender, ReferenceCountChangeEventArgs e)
        {
            if (ReferenceCountChanged != null)
            {
                ReferenceCountChanged(sender, e);
            }
        }

        protected void FireRowSelectionChanged(object sender, RowSelectionChangeEventArgs e)
        {
            if (RowSelectionChanged != null)
            {
                RowSelectionChanged(sender, e);
            }
        }
    }

    /// <summary>An action that a data-maintenance screen offers on its records.</summary>
    public interface IAction
    {
        bool Available(DataRow dr, DataColumn dc, TaskSession ts);

        void Perform(ActionEventArgs args);
    }
}
