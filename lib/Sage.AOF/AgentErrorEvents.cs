using System;

namespace Sage.AOF
{
    /// <summary>
    /// An agent failed while it was activated; a handler that sets <see cref="ErrorHandled"/> takes
    /// the error over, else the agent's activation throws it.
    /// </summary>
    public class OnAgentErrorEventArgs : EventArgs
    {
        public OnAgentErrorEventArgs(Exception error)
        {
            Error = error;
        }

        /// <summary>What went wrong.</summary>
        public Exception Error { get; private set; }

        /// <summary>Whether a handler took the error over.</summary>
        public bool ErrorHandled { get; set; }
    }

    /// <summary>Handles the failure of an agent's activation.</summary>
    public delegate void OnActivateErrorEventHandler(object sender, OnAgentErrorEventArgs e);
}
