/*
 * Assembles the ordered set of environment checks to run against this workstation. Each call
 * creates new check objects and returns them in a fixed order. The two license service checks are
 * inserted between the connectivity checks and the engine version check only when
 * PervasiveEngine.IsPervasiveServerInstalled reports a server install.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sage.Environment.Verification.Internal;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification
{
    /// <summary>
    /// Creates the series of verification checks that ensure application correctness
    /// in the currently running environment.
    /// </summary>
    public sealed class SystemCheckFactory : ISystemCheckFactory
    {
        /// <summary>
        /// Creates a collection of <see cref="ISystemCheck"/> objects.
        /// </summary>
        public ReadOnlyCollection<ISystemCheck> CreateSystemChecks()
        {
            var list = new List<ISystemCheck>();
            list.Add(new MsxmlCheck());
            list.Add(new SolvinorRegistryCheck());
            list.Add(new OdbcCheck());
            list.Add(new RemoteSageServiceHostConnectivityCheck());
            list.Add(new InternetConnectionCheck());
            list.Add(new PervasiveCommunicationPortCheck());

            // Only check for the license service if we detect the Server Engine is installed
            if (PervasiveEngine.IsPervasiveServerInstalled())
            {
                // The installed check comes before the running check, and the results keep that
                // order.
                list.Add(new SagePervasiveLicenseServiceInstalledCheck());
                list.Add(new SagePervasiveLicenseServiceRunningCheck());
            }
            list.Add(new PervasiveVersionCheck());
            list.Add(new PervasiveSettingsCheck());
            list.Add(new PervasiveLicenseCheck());
            list.Add(new PrintersCheck());
            list.Add(new PdfPrintDriverCheck());
            list.Add(new EventLogSourceCheck());
            list.Add(new ShortcutsCheck());
            // AsReadOnly wraps the list without copying it, so callers cannot add, remove or
            // reorder checks.
            return list.AsReadOnly();
        }
    }
}
