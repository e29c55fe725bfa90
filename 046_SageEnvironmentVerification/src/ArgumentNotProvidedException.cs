using System;
using System.Runtime.Serialization;

namespace Sage.Environment.Verification
{
    /// <summary>Exception to indicate that an argument or value was not provided by the caller.</summary>
    [Serializable]
    public sealed class ArgumentNotProvidedException : Exception
    {
        /// <summary>Default/Base constructor.</summary>
        public ArgumentNotProvidedException()
            : base()
        {
        }

        /// <summary>Constructor that takes a message to elaborate on the reason the exception is being raised.</summary>
        /// <param name="message">Message string that describes the reason the exception is being raised.</param>
        public ArgumentNotProvidedException(string message)
            : base(message)
        {
        }

        /// <summary>Constructor that takes a message to elaborate on the reason the exception is being raised and an
        /// inner exception.</summary>
        /// <param name="message">Message string that describes the reason the exception is being raised.</param>
        /// <param name="innerException">Exception that is the cause of this exception.</param>
        public ArgumentNotProvidedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Constructor that is used for deserialization.</summary>
        /// <param name="info">Object containing information about the exception being deserialized.</param>
        /// <param name="context">Context (i.e. type of formatter) for the deserialization operation.</param>
        public ArgumentNotProvidedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
