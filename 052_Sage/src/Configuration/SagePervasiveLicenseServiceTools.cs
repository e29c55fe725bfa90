/*
 * Installs and starts the engine licence service (030). Windows keeps a service's registration in
 * HKLM\SYSTEM\CurrentControlSet\Services\<name>; here the service runs under mono-service, which keeps
 * no registration of its own, so installing writes that key (display name and program), and starting
 * runs the registered program with mono-service and a lock file that holds its process id.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using Sage.ELNETIA.PervasiveLicenseService;

namespace Sage.Configuration
{
    /// <summary>
    /// Installs and starts the engine licence service.
    /// </summary>
    public sealed class SagePervasiveLicenseServiceTools : ISagePervasiveLicenseServiceTools, IDisposable
    {
        private const string ServiceProgram = "Sage.ELNETIA.PervasiveLicenseService.exe";
        private const string ServicesKey = @"SYSTEM\CurrentControlSet\Services\";

        /// <summary>
        /// Registers the service with the program in the suite's shared folder.
        /// </summary>
        public bool InstallSagePervasiveLicenseService()
        {
            string program = Path.Combine(Paths.SharedFolder, ServiceProgram);
            if (!File.Exists(program))
            {
                return false;
            }

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServicesKey + Constants.ServiceName))
            {
                key.SetValue("DisplayName", Constants.ServiceDisplayName);
                key.SetValue("ImagePath", program);
            }
            return true;
        }

        /// <summary>
        /// Starts the service unless it runs; with <paramref name="installIfNeeded"/> it is installed first when it is not.
        /// </summary>
        public bool StartSagePervasiveLicenseService(bool installIfNeeded = false)
        {
            string program = RegisteredProgram();
            if (program == null && installIfNeeded && InstallSagePervasiveLicenseService())
            {
                program = RegisteredProgram();
            }
            if (program == null)
            {
                return false;
            }
            if (IsRunning())
            {
                return true;
            }

            ProcessStartInfo startInfo = new ProcessStartInfo("mono-service", string.Format(CultureInfo.InvariantCulture,
                "-l:\"{0}\" -n:\"{1}\" -d:\"{2}\" \"{3}\"", LockFile, Constants.ServiceName, Path.GetDirectoryName(program), program));
            startInfo.UseShellExecute = false;
            using (Process starter = Process.Start(startInfo))
            {
                starter.WaitForExit();
                return starter.ExitCode == 0;
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The lock file of the running service; it holds the service's process id.
        /// </summary>
        public static string LockFile
        {
            get { return Path.Combine(Path.GetTempPath(), Constants.ServiceName + ".lock"); }
        }

        private static string RegisteredProgram()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesKey + Constants.ServiceName, false))
            {
                return key == null ? null : key.GetValue("ImagePath") as string;
            }
        }

        private static bool IsRunning()
        {
            int processId;
            if (!File.Exists(LockFile) || !int.TryParse(File.ReadAllText(LockFile).Trim(), out processId))
            {
                return false;
            }
            try
            {
                using (Process process = Process.GetProcessById(processId))
                {
                    return !process.HasExited;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
