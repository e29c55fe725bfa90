/*
 * Defines a serializable exception for updates to read-only data; it passes a fixed source label
 * and the message to its base class.
 */
using System;
using Sage.Diagnostics;
using AppException = Sage.Diagnostics.LoggingBaseException;
using System.Runtime.Serialization;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Raised when an attempt is made to update data that was retrieved read-only.
    /// </summary>
    [Serializable]
    public class ReadOnlyEntityException : AppException
    {
        private const string _source = "Sage Entity Service";

        /// <summary>
        /// Lets a serialized instance be rebuilt by the formatter.
        /// </summary>
        protected ReadOnlyEntityException(SerializationInfo si, StreamingContext sc) : base(si, sc)
        {
        }

        protected ReadOnlyEntityException()
        {
        }

        public ReadOnlyEntityException(string errorMessage) : base(_source, errorMessage)
        {
        }
    }
}
