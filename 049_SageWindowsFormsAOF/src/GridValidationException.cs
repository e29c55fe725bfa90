/*
 * An exception type visible only within its assembly, whose one constructor passes its message
 * straight to the base Exception.
 */
using System;

namespace Sage.Windows.Forms.AOF
{
    internal class GridValidationException : Exception
    {
        /// <constructor>
        /// GridValidationException
        /// </constructor> 
        public GridValidationException(string message) : base(message)
        {
        }
    }
}
