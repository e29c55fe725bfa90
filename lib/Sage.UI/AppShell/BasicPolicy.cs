namespace Sage.UI.AppShell
{
    /// <summary>
    /// A task policy of the app shell: a switch (on or off) that decides which of the shell's tasks are
    /// offered, worked out by the policy from the shell's data. The shell initializes it, then asks for
    /// its value and its description whenever the policy is applied.
    /// </summary>
    public abstract class BasicPolicy
    {
        private IAppShell _appShell;

        /// <summary>The shell that applies this policy.</summary>
        public IAppShell AppShell
        {
            get { return _appShell; }
        }

        /// <summary>
        /// Called by the shell once, before the policy is first applied.
        /// </summary>
        public virtual void DoInitialize(IAppShell appshell)
        {
            _appShell = appshell;
        }

        /// <summary>
        /// The policy's current value: true turns it on.
        /// </summary>
        protected internal abstract bool PolicyValue();

        /// <summary>
        /// The text that tells the user what the policy means when it is on (true) or off.
        /// </summary>
        public abstract string GetPolicyDescription(bool turnOn);

        /// <summary>Whether the shell holds a value of the key (its own keys, prefixed with its ID).</summary>
        protected bool AppShellContainsData(string key)
        {
            return _appShell.GlobalDataStore.Contains(_appShell.ID + key);
        }

        /// <summary>The shell's value of the key (prefixed with its ID) as text.</summary>
        protected string AppShellData(string key)
        {
            object value = _appShell.GlobalDataStore.GetData(_appShell.ID + key);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Has the shell apply this policy again (e.g. after the data it rests on changed).
        /// </summary>
        protected void ApplyTaskPolicy()
        {
            _appShell.ApplyTaskPolicy(this);
        }
    }
}
