using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Sage.Diagnostics
{
    /// <summary>
    /// Reports the exceptions of one kind to the user. The handlers are known by name; the
    /// data-access handler ("DataAccessExceptionHandler") reports data errors (a failed data
    /// command, a row or column refused by the data layer) with their message.
    /// </summary>
    public class ReportErrorExceptionHandler
    {
        private static readonly Dictionary<string, ReportErrorExceptionHandler> s_handlers = new Dictionary<string, ReportErrorExceptionHandler>
        {
            { "DataAccessExceptionHandler", new ReportErrorExceptionHandler() }
        };

        /// <summary>
        /// Hands the exception to the named handler; false when there is no such handler or it
        /// does not handle this exception (the caller deals with it).
        /// </summary>
        public static bool HandleException(Exception exception, string handlerName, string task, ReportError reportError)
        {
            ReportErrorExceptionHandler handler;
            return s_handlers.TryGetValue(handlerName, out handler) && handler.HandleException(exception, task, reportError);
        }

        /// <summary>Reports a data error; false for any other exception.</summary>
        public virtual bool HandleException(Exception exception, string task, ReportError reportError)
        {
            if (!(exception is DbException || exception is DataException || exception.GetType().Name == "RowColumnException"))
            {
                return false;
            }
            reportError(exception, task, exception.Message);
            return true;
        }
    }
}
