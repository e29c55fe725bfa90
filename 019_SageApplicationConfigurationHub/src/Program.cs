using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Sage.Diagnostics;
using Sage.HubService;

using Sage.Configuration;


/// <summary>
/// Sage Configuration Manager
/// </summary>
/// <remarks>
/// Parameters:
/// <list type="Table">
/// <item><term>No Paramter</term>
///    <description>
///    Normal run-mode
///    </description>
/// </item>
/// <item><term>/ESTIMATING</term>
///    <description>
///    Filters the user interface hide installation tasks
///    </description>
/// </item>
/// <item><term>/PREPAREFORREBOOT</term>
///    <description>
///    Called internally by Configuration Manager RunOnce registry settings to execute Configuration Manager to complete installation where reboot occured
///    </description>
/// </item>
/// <item><term>/INSTALLROOT</term>
///    <description>
///    Cancels completion of any configuration completing
///    </description>
/// </item>
/// </list>
/// </remarks>

namespace Sage.Application.ConfigurationHub
{
    /// <summary>
    /// Main program
    /// </summary>
    static class Program
    {
        #region command line consts

        private static string m_cmdLinePrepareForReboot = "/PREPAREFORREBOOT";
        private static string m_cmdLineInstallRoot = "/INSTALLROOT";
        private static string m_cmdLineSilentInstall = "/SILENTINSTALL";

        #endregion

        #region registry consts

        private static string m_drLocation = @"CRE\ConfigurationWizard";
        private static string m_drName = "TerminalServerStatus";

        private static string m_dataPath = "Settings";
        private static string m_keyName = "IsSuccessful";

        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            string cmdLine = Environment.CommandLine;

            bool foundEstimating = cmdLine.ToUpper().Contains("ESTIMATING");

            // registry string not existing means no Estimating installed
            if (foundEstimating && Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Solvinor\General",
                        "System Directory", null) == null)
            {
                foundEstimating = false;
            }

            int startIndex = cmdLine.IndexOf(m_cmdLinePrepareForReboot);

            // /PREPAREFORREBOOT, isn't the main command line parameter, but the internal
            // registry RunOnce setting is added as the argument, to specify the reboot occured
            // by Configuration Manager. So that once rebooted Configuration Manager executable
            // will be reloaded like this.
            if (startIndex > 0)
            {
                cmdLine = cmdLine.Remove(startIndex, m_cmdLinePrepareForReboot.Length);
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\RunOnce", "SageConfigurationManager", cmdLine);
                DeleteReg();
                return;
            }

            bool isSilentInstall = cmdLine.IndexOf(m_cmdLineSilentInstall) > 0;

            if (cmdLine.IndexOf(m_cmdLineInstallRoot) <= 0 || !RegExists() || !GetRunOnceStatusFlag())
            {
                string appExeName = "Sage.Application.ConfigurationHub.exe";
                bool createdNew;

                //ensure only one instance
                Mutex mutex = new Mutex(true, appExeName, out createdNew);
                if (!createdNew)
                    return;

                // launch the Configuration Manager with a bool indicating if any 
                // Estimating components have been detected.
                ConfigurationHubForm configurationHub = new ConfigurationHubForm(foundEstimating);
                configurationHub.ShowDialog(isSilentInstall);

                configurationHub.Dispose();

                // Determine the status of any tasks that ran and record it for
                // subsequent use in future runs of this utility.
                bool success = configurationHub.CheckAllTaskStatus();
                SetRunOnceStatusFlag(success);

                // log the event
                if (success)
                    EventLogger.WriteMessage("Configuration Manager", Strings.SuccessfullEventMsg, MessageType.Information);
                else
                    EventLogger.WriteMessage("Configuration Manager", Strings.FailedEventMsg, MessageType.Error);

                mutex.ReleaseMutex();
            }

        }

        /// <summary>
        /// Retrieves the status of the run once registry key. 
        /// Used to determine if CM reached the point of having installed the trigger for a future run of CM after a reboot.
        /// </summary>
        /// <returns>Boolean indicating the status of the task readiness.</returns>
        /// 
        private static bool GetRunOnceStatusFlag()
        {
            IKeyedValues keyedValues = GetKeyedValues();
            // Read in data from registry
            if (keyedValues.Contains(m_dataPath, m_keyName))
            {
                try
                {
                    return Convert.ToBoolean(keyedValues.GetValue(m_dataPath, m_keyName));
                }
                catch { }
            }
            // If something went wrong, return false so CM will not display checklist of tasks
            return false;
        }

        /// <summary>
        /// Sets value for run once registry key. 
        /// Used to determine if CM reached the point of having installed the trigger for a future run of CM after a reboot.
        /// </summary>
        /// <param name="value">Boolean indicating the status of the task readiness.</param>
        /// 
        private static void SetRunOnceStatusFlag(bool value)
        {
            IKeyedValues keyedValues = GetKeyedValues();
            keyedValues.SetValue(m_dataPath, m_keyName, value.ToString());
            return;
        }

        /// <summary>
        /// Removes the Keyed Value Set holding the status, if it exists.
        /// </summary>
        private static void DeleteReg()
        {
            try
            {
                if (RegExists())
                {
                    DataRegistry.RemoveKeyedValueSet(DataScope.LocalMachine, m_drLocation, m_drName);
                }
            }
            catch { }
        }
        /// <summary>
        /// Determines if the registry entry for a Keyed Value Set exists.
        /// </summary>
        /// <returns>Returns true if the value set exists, false if it does not.</returns>
        private static bool RegExists()
        {
            return DataRegistry.ContainsKeyedValueSet(DataScope.LocalMachine, m_drLocation, m_drName);
        }

        /// <summary>
        /// Opens the Keyed Value Set, create a new Keyed Value Set if it doesn't exist
        /// </summary>
        /// <returns>Key Value object</returns>
        private static IKeyedValues GetKeyedValues()
        {
            IKeyedValues keyedValues = null;
            try
            {
                if (RegExists())
                {
                    keyedValues =
                        DataRegistry.OpenKeyedValueSet(DataScope.LocalMachine,
                           m_drLocation, m_drName);
                }
            }
            catch
            { }
            finally
            {
                if (keyedValues == null)
                {
                    keyedValues = DataRegistry.CreateKeyedValueSet(DataScope.LocalMachine, m_drLocation, m_drName);
                }

                //If IsSuccessful key does not exist, create one
                if (!keyedValues.Contains(m_dataPath, m_keyName))
                {
                    keyedValues.CreateKey(m_dataPath, m_keyName);
                    keyedValues.SetValue(m_dataPath, m_keyName, bool.FalseString);
                }
            }

            return keyedValues;
        }
    }
}
