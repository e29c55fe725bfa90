using System;

namespace Sage.EstPervasiveDriverUtils.Comparators
{
    /// <summary>
    /// This exception allows a custom message to be passed in when one of the required arguments that 
    /// are being used to perform the comparison is null
    /// </summary>
    public class ComparableDataException : Exception
    {
        /// <summary>
        /// Carries only the caller's message; no inner exception or extra data is kept.
        /// </summary>
        public ComparableDataException(string message) : base(message) { }
    }
}
