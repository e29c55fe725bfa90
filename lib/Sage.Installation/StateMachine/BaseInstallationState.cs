using System;

namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// One step of an installation: it runs, sets its status (and, on a failure, the installation's exit
    /// code and message) and names the state that follows.
    /// </summary>
    public abstract class BaseInstallationState
    {
        private readonly BaseStateConfigObj m_stateConfigObj;
        private StateExecutionStatus m_status;
        private int m_exitCode;
        private string m_exitMessage;

        protected BaseInstallationState(BaseStateConfigObj stateConfigObj)
        {
            m_stateConfigObj = stateConfigObj;
        }

        public BaseStateConfigObj StateConfigObj
        {
            get { return m_stateConfigObj; }
        }

        public abstract int StateId { get; }

        /// <summary>The state that follows, read after ExecuteState.</summary>
        public abstract int NextStateId { get; }

        public abstract string Name { get; }

        public abstract string Description { get; }

        public abstract void ExecuteState();

        public StateExecutionStatus Status
        {
            get { return m_status; }
        }

        /// <summary>The exit code this state set; 0 when it set none.</summary>
        public int ExitCode
        {
            get { return m_exitCode; }
        }

        public string ExitCodeMessage
        {
            get { return m_exitMessage; }
        }

        protected void SetStatus(StateExecutionStatus status)
        {
            m_status = status;
        }

        protected void SetExitCodeInfo(int exitCode, string message)
        {
            m_exitCode = exitCode;
            m_exitMessage = message;
        }

        protected void SetExitCodeInfo(Enum exitCode, string message)
        {
            SetExitCodeInfo(Convert.ToInt32(exitCode), message);
        }

        protected void ClearExitCodeInfo()
        {
            m_exitCode = 0;
            m_exitMessage = null;
        }

        /// <summary>Clears the status and exit code before the state runs again.</summary>
        public void Reset()
        {
            m_status = StateExecutionStatus.Running;
            ClearExitCodeInfo();
        }
    }

    /// <summary>
    /// The state a failed installation ends in; its id is the configuration's FailedStateId.
    /// </summary>
    public class FailedState : BaseInstallationState
    {
        public FailedState(BaseStateConfigObj stateConfigObj)
            : base(stateConfigObj)
        {
        }

        public override int StateId
        {
            get { return StateConfigObj.FailedStateId; }
        }

        public override int NextStateId
        {
            get { return StateId; }
        }

        public override string Name
        {
            get { return "Failed"; }
        }

        public override string Description
        {
            get { return "The installation failed."; }
        }

        public override void ExecuteState()
        {
            SetStatus(StateExecutionStatus.Failed);
        }
    }

    /// <summary>
    /// The state a successful installation ends in; its id is the configuration's SuccessfulStateId.
    /// </summary>
    public class SuccessfulState : BaseInstallationState
    {
        public SuccessfulState(BaseStateConfigObj stateConfigObj)
            : base(stateConfigObj)
        {
        }

        public override int StateId
        {
            get { return StateConfigObj.SuccessfulStateId; }
        }

        public override int NextStateId
        {
            get { return StateId; }
        }

        public override string Name
        {
            get { return "Successful"; }
        }

        public override string Description
        {
            get { return "The installation succeeded."; }
        }

        public override void ExecuteState()
        {
            SetStatus(StateExecutionStatus.Succeeded);
        }
    }
}
