using System;

namespace Sage.Business.MINOVIO.Exceptions
{
    /// <summary>
    /// An error of the accounting programs whose message is meant for the user.
    /// </summary>
    public class MINOVIOAccountingException : Exception
    {
        public MINOVIOAccountingException()
        {
        }

        public MINOVIOAccountingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>True when the user has already been told.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// An input or state the program refuses.
    /// </summary>
    public class ApplicationException : MINOVIOAccountingException
    {
        public ApplicationException()
        {
        }

        public ApplicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A folder that is missing or of the wrong form.
    /// </summary>
    public class InvalidFolderException : ApplicationException
    {
        public InvalidFolderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A folder that can't be read or written, or may not be used.
    /// </summary>
    public class AccessDeniedException : ApplicationException
    {
        public AccessDeniedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
