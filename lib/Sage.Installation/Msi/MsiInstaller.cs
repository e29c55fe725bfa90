using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Sage.Installation.Msi
{
    /// <summary>
    /// Runs a setup: a Windows Installer package through msiexec, any other program directly, with the
    /// installer switches and the setup's own arguments, and waits for it.
    /// </summary>
    public class MsiInstaller
    {
        /// <summary>Windows Installer's "succeeded, restart needed".</summary>
        private const int SuccessRebootRequired = 3010;

        private int m_exitCode = -1;

        /// <summary>The setup's exit code; -1 before a setup ran or when it could not be started.</summary>
        public int ExitCode
        {
            get { return m_exitCode; }
        }

        public void Setup(string setupPath, MsiOptionalParameters parameters)
        {
            Setup(setupPath, null, parameters);
        }

        public void Setup(string setupPath, string arguments, MsiOptionalParameters parameters)
        {
            string options = (parameters == null ? string.Empty : parameters.ToString()) + " " + (arguments ?? string.Empty);
            ProcessStartInfo startInfo = string.Equals(Path.GetExtension(setupPath), ".msi", StringComparison.OrdinalIgnoreCase)
                ? new ProcessStartInfo("msiexec", "/i \"" + setupPath + "\" " + options)
                : new ProcessStartInfo(setupPath, options);
            startInfo.UseShellExecute = false;
            try
            {
                using (Process process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    m_exitCode = process.ExitCode;
                }
            }
            catch (Win32Exception)
            {
                m_exitCode = -1;
            }
        }

        /// <summary>True when the setup succeeded.</summary>
        public bool GetInstallationStatus()
        {
            return m_exitCode == 0 || m_exitCode == SuccessRebootRequired;
        }
    }
}
