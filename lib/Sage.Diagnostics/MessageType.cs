namespace Sage.Diagnostics
{
    /// <summary>
    /// Kind of a message written to the event log.
    /// </summary>
    public enum MessageType
    {
        /// <summary>An informational message.</summary>
        Information,

        /// <summary>A warning.</summary>
        Warning,

        /// <summary>An error.</summary>
        Error,

        /// <summary>A critical error (written to the event log as an error).</summary>
        Critical,

        /// <summary>An informational message (the same as <see cref="Information"/>).</summary>
        Info = Information
    }
}
