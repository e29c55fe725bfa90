namespace Sage.UI.AppShell
{
    /// <summary>
    /// The application shell that hosts the content windows of the suite's tasks.
    /// </summary>
    public interface IAppShell
    {
        /// <summary>
        /// The shell's identity: the keys of its values in the <see cref="GlobalDataStore"/> start with it
        /// (ID + "DataFolder", ID + "UserID", ID + "Password").
        /// </summary>
        string ID { get; }

        /// <summary>The values the shell shares with its windows and task policies.</summary>
        GlobalDataStore GlobalDataStore { get; }

        /// <summary>The handle of the shell's window (the owner of the dialogs of its windows).</summary>
        System.IntPtr WindowHandle { get; }

        /// <summary>
        /// Applies a task policy to the shell's tasks: the tasks it rules follow its current value.
        /// </summary>
        void ApplyTaskPolicy(BasicPolicy policy);

        /// <summary>
        /// The shell's own message board: its windows send it the shell's messages
        /// (<see cref="tsAppShellMessages"/>).
        /// </summary>
        Sage.Messaging.IMessageBoard LocalMessageBoard { get; }
    }
}
