namespace Sage.Constants
{
    /// <summary>
    /// The state of a hub task, as the task reports it and the hub stores it. Complete, Completed
    /// and Undisplayable tasks are done; the others stay on the hub's list to be run.
    /// </summary>
    public enum HubTaskState
    {
        Incomplete,
        Complete,
        Completed,
        Failed,
        Error,
        Undisplayable
    }
}
