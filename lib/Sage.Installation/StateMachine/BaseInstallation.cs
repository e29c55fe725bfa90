namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// An installation: its configuration object and the controller that runs its states.
    /// </summary>
    public abstract class BaseInstallation
    {
        private readonly BaseStateConfigObj m_sharedConfigObj;
        private readonly BaseInstallationController m_controller;

        protected BaseInstallation(BaseStateConfigObj sharedConfigObj, BaseInstallationController controller)
        {
            m_sharedConfigObj = sharedConfigObj;
            m_controller = controller;
        }

        public BaseStateConfigObj SharedConfigObj
        {
            get { return m_sharedConfigObj; }
        }

        public abstract int Id { get; }

        public abstract string Name { get; }

        public abstract string Description { get; }

        public abstract InstallationStatus GetInstallationStatus();

        /// <summary>Tells the user how the installation ended.</summary>
        public abstract void OnPostInstall(bool installResult);

        /// <summary>The exit code of the failed state; 0 after a success.</summary>
        public int ExitCode
        {
            get { return m_controller.ExitCode; }
        }

        /// <summary>
        /// Runs the installation's states, then OnPostInstall; true when it succeeded.
        /// </summary>
        public bool Install()
        {
            bool result = m_controller.Run();
            OnPostInstall(result);
            return result;
        }
    }
}
