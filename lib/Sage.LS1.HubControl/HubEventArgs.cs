using System;
using Sage.Formatting;
using Sage.Windows.Forms.CRE.Controls;

namespace Sage.Windows.Forms.Controls.HubControl
{
    /// <summary>
    /// What the hub's host hands the hub when it sets up: the hub's configuration file (its task
    /// list), the file that keeps the tasks' states, the task launcher and a formatter for the
    /// tasks' titles (optional).
    /// </summary>
    public class HubInitializationEventArgs : EventArgs
    {
        public string HubConfigurationFile { get; set; }

        public string HubTasksStatusStore { get; set; }

        public CheckListTaskLauncher CheckListTaskLauncherReference { get; set; }

        public IStringFormatter StringFormatterReference { get; set; }
    }

    /// <summary>
    /// The instructions the hub's host gives to show above the task list.
    /// </summary>
    public class HubInstructionsEventArgs : EventArgs
    {
        public string Instruction { get; set; }
    }
}
