using System;

namespace Sage.UI.AppShell
{
    /// <summary>A shell that keeps the registry of its running tasks.</summary>
    public interface IActiveTaskRegistryProvider
    {
        ActiveTaskRegistry ActiveTaskRegistry { get; }
    }

    public delegate void ActiveTaskRegistryChangedHandler(object sender, ActiveTaskRegistryChangedArgs e);

    /// <summary>A task running in the shell, known by its id.</summary>
    public class ActiveTask
    {
        public ActiveTask(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }

    /// <summary>The task that was registered (started) or unregistered (ended).</summary>
    public class ActiveTaskRegistryChangedArgs : EventArgs
    {
        public ActiveTaskRegistryChangedArgs(ActiveTask task, bool registering)
        {
            Task = task;
            Registering = registering;
        }

        public ActiveTask Task { get; private set; }

        public bool Registering { get; private set; }
    }

    /// <summary>The tasks running in a shell; tells its listeners when one starts or ends.</summary>
    public class ActiveTaskRegistry
    {
        public event ActiveTaskRegistryChangedHandler RegistryChanged;
    }
}
