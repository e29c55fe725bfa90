namespace Sage.Installation.StateMachine
{
    /// <summary>
    /// The outcome of a state's run. The states of different generations name the same outcome
    /// differently; those names are aliases of one value.
    /// </summary>
    public enum StateExecutionStatus
    {
        /// <summary>The state has not finished (or goes on normally).</summary>
        Running,
        Succeeded,
        Success = Succeeded,
        SUCCEEDED = Succeeded,
        Successful = Succeeded,
        Failed,
        Failure = Failed,
        FAILED = Failed,
        Fail = Failed,
        /// <summary>The state stopped the installation; the user is told why.</summary>
        SuspendedWaitingUserResponse,
        /// <summary>The state refuses the installation: it goes to the failed state.</summary>
        VetoRollback
    }

    /// <summary>
    /// What an installation finds on the machine before it runs.
    /// </summary>
    public enum InstallationStatus
    {
        AlreadyInstalled,
        CompletedSuccessfully,
        EnoughPrivileges
    }
}
