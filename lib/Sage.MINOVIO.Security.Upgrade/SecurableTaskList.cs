using System;
using System.Collections.Generic;

namespace Sage.MINOVIO.Security.Upgrade
{
    /// <summary>
    /// The tasks to be secured, secured in the order they were added; one that fails reports it and
    /// the others are still secured.
    /// </summary>
    public class SecurableTaskList
    {
        private readonly List<SecurableTask> m_tasks = new List<SecurableTask>();

        /// <summary>Raised before each task is secured.</summary>
        public event EventHandler<UpdateProgressEventArgs> ProgressUpdate;

        public int NumberOfTasks
        {
            get { return m_tasks.Count; }
        }

        /// <summary>The list's own progress steps: one a task.</summary>
        public int NumberOfSteps
        {
            get { return m_tasks.Count; }
        }

        public void AddTask(SecurableTask task)
        {
            m_tasks.Add(task);
        }

        public IList<SecurableTask> GetList()
        {
            return m_tasks.AsReadOnly();
        }

        public void SecureTasks()
        {
            foreach (SecurableTask task in m_tasks)
            {
                if (ProgressUpdate != null)
                {
                    ProgressUpdate(this, new UpdateProgressEventArgs(task.ApplicationAbbreviation + task.TaskId + " " + task.ActivityName));
                }
                task.SecureIt();
            }
        }
    }
}
