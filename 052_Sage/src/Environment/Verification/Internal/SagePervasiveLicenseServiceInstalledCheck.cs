/*
 * Checks whether the Pervasive license service is registered on the machine by reading its display
 * name through ServiceController. A non-empty name passes. Otherwise the check returns a soft
 * error, which offers an elevated automatic installer fix only when the current user is an
 * administrator, and otherwise appends a note that elevated rights are needed.
 */
using System;
using System.ServiceProcess;
using Sage.ELNETIA.PervasiveLicenseService;
using Sage.Environment.Verification.ObjectModel;
using Sage.MINOVIO.Core;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Verifies that the Pervasive License Service is Installed.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Console | ExecutionContext.ServiceHost)]
    internal sealed class SagePervasiveLicenseServiceInstalledCheck : SystemCheck
    {
        #region Constructors

        public SagePervasiveLicenseServiceInstalledCheck()
            : base(Strings.PervasiveLicenseServiceInstalledCheckTitle)
        {
        }

        #endregion

        #region SystemCheck Overrides

        protected override ISystemCheckResult DoExecute()
        {
            // Stays empty when the service lookup throws, which sends the check to the failure
            // branch.
            string serviceName = string.Empty;

            try
            {
                using (ServiceController sc = new ServiceController(Sage.ELNETIA.PervasiveLicenseService.Constants.ServiceName))
                {
                    // Reading DisplayName for a service name that is not registered throws an
                    // InvalidOperationException, which is caught below.
                    serviceName = sc.DisplayName;
                }
            }
            catch (InvalidOperationException sex)
            {
                // The exception is dropped, so a missing service is shown only by the empty name.
                sex.Message.ToString();
            }

            if (!string.IsNullOrEmpty(serviceName))
            {
                return SystemCheckResult.CreatePassResult(this, Strings.PervasiveLicenseServiceInstalledCheckPassed);
            }
            else
            {
                // The fixer needs elevation, so it is attached only for an administrator. Other
                // users get the failure text plus the elevation note, joined with HTML line
                // breaks.
                if (Utilities.IsUserAdministrator())
                {
                    return SystemCheckResult.CreateSoftErrorResult(this,
                        Strings.PervasiveLicenseServiceInstalledCheckFailed,
                        new SystemCheckFailureInfo(new ProblemFixerInfo(
                                typeof(SagePervasiveLicenseServiceInstalledFixer),
                                ElevationRequirement.Elevated,
                                AutoFixBehavior.Automatic)));
                }
                else
                {
                    return SystemCheckResult.CreateSoftErrorResult(this,
                        Strings.PervasiveLicenseServiceInstalledCheckFailed + "<br><br>" + Strings.ElevatedRightsNeededToFix);
                }
            }
        }

        #endregion
    }
}
