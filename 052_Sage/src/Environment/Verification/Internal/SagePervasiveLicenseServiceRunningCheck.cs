/*
 * Checks that the Pervasive license service is in the Running state. Any other state, or a service
 * that cannot be found, ends in a soft error. That error offers an elevated, automatic start fix
 * only to administrators, and other users get a note that elevated rights are needed.
 */
using System;
using System.ServiceProcess;
using Sage.ELNETIA.PervasiveLicenseService;
using Sage.Environment.Verification.ObjectModel;
using Sage.MINOVIO.Core;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Verifies that the Pervasive License Service is Running.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Console | ExecutionContext.ServiceHost)]
    internal sealed class SagePervasiveLicenseServiceRunningCheck : SystemCheck
    {
        #region Constructors

        public SagePervasiveLicenseServiceRunningCheck()
            : base(Strings.PervasiveLicenseServiceRunningCheckTitle)
        {
        }

        #endregion

        #region SystemCheck Overrides

        protected override ISystemCheckResult DoExecute()
        {
            try
            {
                using (ServiceController sc = new ServiceController(Sage.ELNETIA.PervasiveLicenseService.Constants.ServiceName))
                {
                    // Only Running passes. States such as Stopped or StartPending fall through to
                    // the failure results below.
                    if (sc.Status == ServiceControllerStatus.Running)
                    {
                        return SystemCheckResult.CreatePassResult(this, Strings.PervasiveLicenseServiceRunningCheckPassed);
                    }
                }
            }
            catch (InvalidOperationException sex)
            {
                // Reading Status for a missing service throws an InvalidOperationException, which
                // is dropped here and handled like a stopped service. Other exception types are
                // not caught.
                sex.Message.ToString();
            }

            // Attaches the elevated fixer only for administrators, since a non-administrator could
            // not run it.
            if( Utilities.IsUserAdministrator())
            {
                return SystemCheckResult.CreateSoftErrorResult(this,
                    Strings.PervasiveLicenseServiceRunningCheckFailed,
                    new SystemCheckFailureInfo(new ProblemFixerInfo(
                            typeof(SagePervasiveLicenseServiceRunningFixer),
                            ElevationRequirement.Elevated,
                            AutoFixBehavior.Automatic)));
            }
            else
            {
                return SystemCheckResult.CreateSoftErrorResult(this,
                    Strings.PervasiveLicenseServiceRunningCheckFailed + "<br><br>" + Strings.ElevatedRightsNeededToFix);
            }
        }

        #endregion

    }
}
