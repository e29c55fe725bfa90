namespace Sage.Windows.Forms.Controls.HubControl
{
    /// <summary>
    /// A task as the hub's configuration file lists it: its id, its title, the assembly and class
    /// that carry it out, and its own configuration file.
    /// </summary>
    public class TaskProperties
    {
        public string TaskId { get; set; }

        public string Title { get; set; }

        public string AssemblyName { get; set; }

        public string ClassName { get; set; }

        /// <summary>The task's configuration file, a name under the shared configuration folder.</summary>
        public string TaskConfigFile { get; set; }

        /// <summary>An installation task; hidden when the hub runs for estimating.</summary>
        public bool IsInstallationTask { get; set; }
    }
}
