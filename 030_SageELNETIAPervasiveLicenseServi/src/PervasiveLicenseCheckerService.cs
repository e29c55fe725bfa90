/*
 * The licence service: checks the database engine's licence usage when it starts and then once an
 * hour. While licences are left it only logs the usage. When every licence is in use it asks the
 * engine's key generator for a user-count increase for the users that are short and applies the key
 * with the engine-key tool; a key that the generator does not make is never applied.
 */
namespace Sage.ELNETIA.PervasiveLicenseService
{
    using System;
    using System.ServiceProcess;
    using System.Threading;
    using Sage.CRE300.Licensing;
    using Sage.Diagnostics;

    public class PervasiveLicenseCheckerService : ServiceBase
    {
        private const string LogSource = "Sage Pervasive License Service";

        // The key generator's account of the engine vendor; placeholders, the real values are not in the tree.
        private const string KeyGeneratorID = "<key-generator-id>";
        private const string KeyGeneratorPassword = "<key-generator-password>";
        private const int KeyGeneratorApplicationID = 0;

        private static readonly TimeSpan CheckInterval = TimeSpan.FromHours(1);

        private Timer m_checkTimer;

        public PervasiveLicenseCheckerService()
        {
            this.ServiceName = Constants.ServiceName;
            this.CanStop = true;
        }

        protected override void OnStart(string[] args)
        {
            m_checkTimer = new Timer(state => CheckLicenses(), null, TimeSpan.Zero, CheckInterval);
        }

        protected override void OnStop()
        {
            // Waits for a check that is running.
            using (ManualResetEvent disposed = new ManualResetEvent(false))
            {
                if (m_checkTimer.Dispose(disposed))
                {
                    disposed.WaitOne();
                }
            }
            EventLogger.WriteMessage(LogSource, "Service stopped.", MessageType.Information);
        }

        /// <summary>
        /// One check cycle: reads the engine's licence usage and, when no licence is left, applies a key
        /// for the users that are short.
        /// </summary>
        private void CheckLicenses()
        {
            try
            {
                PVMKDEUSAGE usage;
                short status;
                if (!NativeMethods.TryGetLocalMkdeUsage(out usage, out status))
                {
                    EventLogger.WriteMessage(LogSource, "Unable to get the engine's license usage, status " + status + ".", MessageType.Error);
                    return;
                }

                string usageText = string.Format("{0} of {1} licenses in use (peak {2}).",
                    usage.currentLicensesInUse, usage.maxLicenses, usage.peakLicensesInUse);
                if (usage.currentLicensesInUse < usage.maxLicenses)
                {
                    EventLogger.WriteMessage(LogSource, usageText + " Sufficient licenses.", MessageType.Information);
                    return;
                }

                int usersShort = (int)(usage.currentLicensesInUse - usage.maxLicenses) + 1;
                EventLogger.WriteMessage(LogSource, usageText + " Insufficient licenses, " + usersShort + " more needed.", MessageType.Warning);

                string error;
                string productKey = NativeMethods.GenerateProductKey(KeyGeneratorID, KeyGeneratorPassword,
                    NativeMethods.ProductType.SERVER_ENGINE_V11, NativeMethods.UpgradeType.NO_UPGRADE,
                    NativeMethods.LicenseType.UCI, usersShort, NativeMethods.Platform.PLATFORM_WIN,
                    KeyGeneratorApplicationID, Environment.MachineName, out error);
                if (productKey == null)
                {
                    EventLogger.WriteMessage(LogSource, "No license key was generated: " + error, MessageType.Error);
                    return;
                }

                bool applied = PervasiveLicense.ApplyKeyUsingTool(productKey);
                EventLogger.WriteMessage(LogSource, applied ? "License key applied." : "The license key was not applied.",
                    applied ? MessageType.Information : MessageType.Error);
            }
            catch (Exception e)
            {
                EventLogger.WriteMessage(LogSource, "License check failed: " + e.Message, MessageType.Error);
            }
        }
    }
}
