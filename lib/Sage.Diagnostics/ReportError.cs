using System;
using System.IO;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Reports an error of a task to the user.
    /// </summary>
    public delegate void ReportError(Exception exception, string task, string message);

    /// <summary>
    /// Handles the exceptions of file input and output (I/O errors, denied access, bad paths):
    /// reports them with its message and the exception's text.
    /// </summary>
    public class FileIOExceptionHandler
    {
        private readonly string _message;

        public FileIOExceptionHandler(string message)
        {
            _message = message;
        }

        /// <summary>
        /// Reports the exception when it is a file error; false when it is not, and nothing was
        /// reported.
        /// </summary>
        public bool HandleException(Exception exception, string task, ReportError reportError)
        {
            if (!(exception is IOException || exception is UnauthorizedAccessException
                || exception is NotSupportedException || exception is System.Security.SecurityException))
            {
                return false;
            }
            reportError(exception, task, _message + Environment.NewLine + exception.Message);
            return true;
        }
    }
}
