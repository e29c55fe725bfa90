using System.Collections.Generic;
using System.Resources;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    /// <summary>
    /// Holds upgrade tasks and runs them in the order they were added. A failing task fires its own
    /// event and does not stop the tasks after it.
    /// </summary>
    class SecurableTaskList
    {
        List<SecurableTask> _securableTaskList = new List<SecurableTask>();

        /// <summary>
        /// Used to see how many tasks are witin the list
        /// </summary>
        public int NumberOfTasks
        {
            get { return _securableTaskList.Count; }
        }
        /// <summary>
        /// adds tasks to the list
        /// </summary>
        /// <param name="task">
        /// A securable task
        /// </param>
        public void AddTask(SecurableTask task)
        {
            _securableTaskList.Add(task);
        }
        /// <summary>
        /// activates tasks to become secured
        /// </summary>
        public void SecureTasks()
        {
            // SecureIt handles its own failures, so this loop always visits every task.
            foreach (SecurableTask task in _securableTaskList)
            {
                task.SecureIt();
            }
        }
        
    }
}
