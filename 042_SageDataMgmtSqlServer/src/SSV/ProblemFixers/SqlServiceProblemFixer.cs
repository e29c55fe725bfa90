/*
 * Sets the two services that WmiSqlServiceLocator finds to start automatically, starts them if
 * they are not running, and reports one pass or fail result for both. A service that the locator
 * returns as null is skipped, so a machine without one of the two services can still pass.
 */
using System;

using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Service;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;
using Sage.Instrumenting.Class;

namespace Sage.DataMgmtSqlServer.SSV.ProblemFixers
{
    /// <summary>
    /// Sets the application's SQL Server service and the SQL Server browser service to start
    /// automatically, and starts them.
    /// </summary>
    internal class SqlServiceProblemFixer : ProblemFixer
    {
        protected override IProblemFixerResult DoExecute()
        {
            try
            {
                // Starts as true and is AND-ed with the return value of each startup change and
                // each start. One failed call turns the whole result into Fail, but the loop still
                // tries the remaining calls and services.
                bool fixedAll = true;
                foreach (IWindowsService service in new[] { WmiSqlServiceLocator.FindSageCREWindowsService(), WmiSqlServiceLocator.FindSqlServerBrowserService() })
                {
                    if (service == null)
                    {
                        continue;
                    }
                    // The startup type is changed before the start, and only when it differs. An
                    // automatic service that is already running makes no calls and counts as
                    // fixed.
                    if (service.StartupType != Win32_Service.ServiceStartMode.Automatic)
                    {
                        fixedAll &= service.ChangeStartupType(Win32_Service.ServiceStartMode.Automatic);
                    }
                    if (service.Status != Win32_Service.ServiceState.Running)
                    {
                        fixedAll &= service.Start();
                    }
                }
                return fixedAll
                    ? new ProblemFixerResult(ProblemFixerStatus.Pass, SSVStrings.SqlServiceProblemFixer_Successful)
                    : new ProblemFixerResult(ProblemFixerStatus.Fail, SSVStrings.SqlServiceProblemFixer_Failed);
            }
            catch (UnauthorizedAccessException)
            {
                // An access denial from either service call ends the loop at once and asks for
                // administrator rights. Any other exception reports its own message instead.
                return new ProblemFixerResult(ProblemFixerStatus.Fail, SSVStrings.ProblemFixer_AdminRequired);
            }
            catch (Exception exception)
            {
                return new ProblemFixerResult(ProblemFixerStatus.Fail, string.Format(SSVStrings.SqlServiceProblemFixer_Exception, exception.Message));
            }
        }
    }
}
