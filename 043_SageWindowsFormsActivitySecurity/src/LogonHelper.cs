/*
 * Decides whether a logon prompt is needed and shows it. It returns true when security is not
 * enforced or the user logs on with OK, and false when the user cancels or an error was reported
 * and handled. Errors the handler does not handle are traced and rethrown.
 */
using System;
using Sage.Activation;
using Sage.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;
using Sage.Windows.Forms.ActivitySecurity.Internal;
using Sage.Windows.Forms.Controls;

namespace Sage.Windows.Forms.ActivitySecurity
{
    public static class LogonHelper
    {
        /// <summary>
        /// A public, mutable static flag that is read on every Logon call to pick the Direct
        /// enforcement check. Changing it affects all callers from then on.
        /// </summary>
        public static bool useEnforceSecurityDirect = false;
        public static bool Logon(System.Windows.Forms.IWin32Window owner)
        {
            try
            {
                VerboseTrace.WriteLine(null, "Logging on user");

                bool security = useEnforceSecurityDirect ? SecurityServices.EnforceSecurityRestrictionsDirect() : SecurityServices.EnforceSecurityRestrictions();

                if (security)
                {
                    VerboseTrace.WriteLine(null, "Security is turned on, displaying Logon dialog.");

                    LogonForm logonForm = new LogonForm();
                    logonForm.Initialize(SessionHelper.RetrieveSession());

                    // Because we cannot rely on the Sage.Activation code to do this for us, we are taking it upon ourselves
                    // to do this manually for the time being. This will work for both Application Windows and dialogs.
                    System.Windows.Forms.Form ownerForm = (System.Windows.Forms.Form)owner;
                    // The cast just above throws InvalidCastException when owner is not a Form. A
                    // null owner passes the cast, and the activation is skipped.
                    if (ownerForm != null)
                    {
                        ownerForm.Activate();
                    }

                    // Only OK counts as a successful logon; any other result, such as Cancel,
                    // returns false.
                    if (logonForm.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                    {
                        VerboseTrace.WriteLine(null, "Security is turned on. User successfully logged on. See Security Log for more information.");
                        return true;
                    }
                    else
                    {
                        VerboseTrace.WriteLine(null, "Security is turned on. User canceled logon.");
                        return false;
                    }
                }
                else
                {
                    VerboseTrace.WriteLine(null, "Security is not turned on, moving right along...");

                    return true;
                }
            }
            catch (Exception e)
            {
                if (!ReportErrorExceptionHandler.HandleException(e, Constants.DataAccessExceptionHandler, Strings.LogOn, new ReportError(TaskMessageBox.ReportError)))
                {
                    // Reached only when the handler declines the error; after tracing, the bare
                    // throw keeps the original stack.
                    ExceptionHelper.TraceUnhandledException(Strings.Trace_UnexpectedLogOnException, e);

                    throw;
                }
            }
            // Reached only after an exception the report-error handler handled, so a handled
            // failure counts as not logged on.
            return false;
        }


    }
}
