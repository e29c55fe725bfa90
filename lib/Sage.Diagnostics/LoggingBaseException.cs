using System;
using System.Runtime.Serialization;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Base of the suite's exceptions: carries the name of the component that raised it and
    /// writes itself to the error trace when raised.
    /// </summary>
    [Serializable]
    public class LoggingBaseException : Exception
    {
        protected LoggingBaseException()
        {
        }

        public LoggingBaseException(string source, string message)
            : this(source, message, null)
        {
        }

        public LoggingBaseException(string source, string message, Exception innerException)
            : base(message, innerException)
        {
            Source = source;
            ErrorTrace.WriteLine(source, message);
        }

        protected LoggingBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
