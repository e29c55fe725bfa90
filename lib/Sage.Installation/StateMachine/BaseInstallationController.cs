using System.Collections.Generic;

namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// Runs the states of an installation from the first one, each followed by the one it names, until a
    /// last state.
    /// </summary>
    public abstract class BaseInstallationController
    {
        private readonly IInstallationNotifier m_notify;
        private readonly List<BaseInstallationState> m_states = new List<BaseInstallationState>();
        private int m_exitCode;
        private string m_exitMessage;

        protected BaseInstallationController(IInstallationNotifier notify)
        {
            m_notify = notify;
        }

        protected abstract void OnAddStates();

        protected abstract BaseInstallationState GetFirstState();

        protected abstract BaseInstallationState GetLastState();

        protected abstract bool IsLastState(BaseInstallationState state);

        /// <summary>The exit code of the state that failed the installation; 0 when none did.</summary>
        public int ExitCode
        {
            get { return m_exitCode; }
        }

        public string ExitMessage
        {
            get { return m_exitMessage; }
        }

        protected void AddState(BaseInstallationState state)
        {
            m_states.Add(state);
        }

        protected BaseInstallationState FindState(int stateId)
        {
            return m_states.Find(state => state.StateId == stateId);
        }

        /// <summary>
        /// Runs the installation's states; true when it ended in the last (successful) state.
        /// </summary>
        public bool Run()
        {
            if (m_states.Count == 0)
            {
                OnAddStates();
            }
            m_exitCode = 0;
            m_exitMessage = null;
            BaseInstallationState state = GetFirstState();
            while (state != null)
            {
                state.Reset();
                state.ExecuteState();
                if (state.ExitCode != 0 && m_exitCode == 0)
                {
                    m_exitCode = state.ExitCode;
                    m_exitMessage = state.ExitCodeMessage;
                }
                if (IsLastState(state))
                {
                    return state == GetLastState();
                }
                BaseInstallationState next = FindState(state.NextStateId);
                if (next == null)
                {
                    m_notify.WriteLine("The installation has no state {0} after '{1}'.", state.NextStateId, state.Name);
                }
                state = next;
            }
            return false;
        }
    }
}
