using System;
using System.Reflection;
using Sage.Windows.Forms.Controls.HubControl;

namespace Sage.Windows.Forms.CRE.Controls
{
    /// <summary>
    /// Creates the tasks of the hub's check list from the assembly and class that the hub's
    /// configuration file names for each.
    /// </summary>
    public class CheckListTaskLauncher
    {
        /// <summary>
        /// A new instance of the task's class, given its properties.
        /// </summary>
        public WizardTasksBase CreateTask(TaskProperties taskProperties)
        {
            Type taskType = Assembly.Load(taskProperties.AssemblyName).GetType(taskProperties.ClassName, true);
            WizardTasksBase task = (WizardTasksBase)Activator.CreateInstance(taskType);
            task.TaskProperties = taskProperties;
            return task;
        }
    }
}
