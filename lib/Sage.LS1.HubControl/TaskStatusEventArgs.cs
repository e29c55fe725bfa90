using System;
using Sage.Constants;

namespace Sage.Windows.Forms.Controls.HubControl
{
    /// <summary>
    /// The new state a task reports to the hub.
    /// </summary>
    public class TaskStatusEventArgs : EventArgs
    {
        public TaskStatusEventArgs(string taskId, HubTaskState taskState)
        {
            TaskId = taskId;
            TaskState = taskState;
        }

        public string TaskId { get; private set; }

        public HubTaskState TaskState { get; private set; }
    }
}
