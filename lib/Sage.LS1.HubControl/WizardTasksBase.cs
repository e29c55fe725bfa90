using System;
using System.Windows.Forms;
using Sage.AOF;

namespace Sage.Windows.Forms.Controls.HubControl
{
    /// <summary>
    /// A configuration task of the hub. The hub asks it whether it is to be shown
    /// (<see cref="DetermineTaskDisplay"/>), runs it (<see cref="PreconditionChecks"/>, then
    /// <see cref="OnInvokeTask"/>) and stores the state the task reports through
    /// <see cref="FireUpdateTasksStatus"/>.
    /// </summary>
    public abstract class WizardTasksBase : IDisposable
    {
        /// <summary>Raised when the task reports a new state.</summary>
        public event EventHandler<TaskStatusEventArgs> UpdateTasksStatus;

        /// <summary>The task's entry in the hub's configuration file.</summary>
        public TaskProperties TaskProperties { get; set; }

        /// <summary>The working set the task's wizard works in.</summary>
        public WorkingSet WorkingSet { get; set; }

        /// <summary>The window the task shows while it runs, if any.</summary>
        public Form TaskControl { get; set; }

        /// <summary>
        /// True when the task is to be shown on the hub.
        /// </summary>
        public bool DisplayTask()
        {
            return DetermineTaskDisplay();
        }

        /// <summary>
        /// Runs the task when its preconditions hold; false when they don't or the task failed.
        /// </summary>
        public bool InvokeTask()
        {
            return PreconditionChecks() && OnInvokeTask();
        }

        /// <summary>
        /// True when the task's window may close.
        /// </summary>
        public bool CanClose()
        {
            return OnCanClose();
        }

        protected virtual bool DetermineTaskDisplay()
        {
            return true;
        }

        protected virtual bool PreconditionChecks()
        {
            return true;
        }

        /// <summary>
        /// Prepares the task's window before it runs.
        /// </summary>
        protected virtual void PreInvokeTask()
        {
        }

        protected virtual bool OnInvokeTask()
        {
            return true;
        }

        protected virtual bool OnCanClose()
        {
            return true;
        }

        protected void FireUpdateTasksStatus(object sender, TaskStatusEventArgs e)
        {
            EventHandler<TaskStatusEventArgs> handler = UpdateTasksStatus;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool bDisposing)
        {
        }
    }
}
