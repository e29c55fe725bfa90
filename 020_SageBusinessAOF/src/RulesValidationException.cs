/*
 * Defines a serializable exception for entities that business rules reject, with the usual
 * message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Raised when the business rules reject an entity.
    /// </summary>
    [Serializable]
    public class RulesValidationException : ApplicationException
    {
        protected RulesValidationException(SerializationInfo si, StreamingContext sc) : base(si, sc)
        {
        }

        protected RulesValidationException()
        {
        }

        public RulesValidationException(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Keeps the underlying failure as InnerException, so the original cause and its stack
        /// survive.
        /// </summary>
        public RulesValidationException(string errorMessage, Exception innerException) : base(errorMessage, innerException)
        {
        }
    }
}
