/*
 * Gathers the Windows Installer switches a setup runs with through separate setters and builds
 * them into one command-line string only in ToString, so the setters can be called in any order
 * and the last call wins. Unset fields keep their defaults (the first enum member, false, null),
 * and those add no switch. MsiInstaller puts this string before the setup's own arguments.
 */
using System.Collections.Generic;

namespace Sage.Installation.Msi
{
    /// <summary>
    /// The Windows Installer switches a setup runs with: display, user interface, reboot, restart and
    /// logging.
    /// </summary>
    public class MsiOptionalParameters
    {
        public enum DisplayOption { Default, NoDisplay }

        public enum UserInterfaceLevel { Full, Basic, Reduced, Quiet }

        public enum RestartOption { Default, DoNotExit }

        public enum LoggingOption { Default, Verbose }

        private DisplayOption m_displayOption;
        private UserInterfaceLevel m_userInterfaceLevel;
        private bool m_suppressReboot;
        private RestartOption m_restartOption;
        private LoggingOption m_loggingOption;
        private bool m_appendLog;
        private string m_logFile;

        /// <summary>A new set with no switches.</summary>
        public static MsiOptionalParameters Empty
        {
            // Each read builds a new object, so changes made to one set never reach another.
            get { return new MsiOptionalParameters(); }
        }

        public void SetDisplayOptions(DisplayOption option) { m_displayOption = option; }

        public void SetUserInterfaceLevel(UserInterfaceLevel level) { m_userInterfaceLevel = level; }

        public void SetSuppressReboot(bool suppress) { m_suppressReboot = suppress; }

        public void SetRestartOption(RestartOption option) { m_restartOption = option; }

        /// <summary>
        /// Clearing the file is what turns logging off, because ToString writes a log switch only
        /// when a file is set; the append flag is left as it was.
        /// </summary>
        public void DisableLoggingOptions()
        {
            m_loggingOption = LoggingOption.Default;
            m_logFile = null;
        }

        public void SetLoggingOption(LoggingOption option, bool append)
        {
            m_loggingOption = option;
            m_appendLog = append;
        }

        /// <summary>
        /// The log switch depends on this path: SetLoggingOption alone writes nothing until a file
        /// is given.
        /// </summary>
        public void SetFullPathToLogile(string logFile) { m_logFile = logFile; }

        /// <summary>The switches as a command line.</summary>
        public override string ToString()
        {
            List<string> switches = new List<string>();
            // NoDisplay or Quiet gives "/qn" and beats any other level; for example NoDisplay with
            // Basic gives "/qn", not "/qb". Full adds no switch at all.
            if (m_displayOption == DisplayOption.NoDisplay || m_userInterfaceLevel == UserInterfaceLevel.Quiet)
            {
                switches.Add("/qn");
            }
            else if (m_userInterfaceLevel != UserInterfaceLevel.Full)
            {
                switches.Add(m_userInterfaceLevel == UserInterfaceLevel.Basic ? "/qb" : "/qr");
            }
            if (m_restartOption == RestartOption.DoNotExit)
            {
                switches.Add("/norestart");
            }
            if (m_suppressReboot)
            {
                switches.Add("REBOOT=ReallySuppress");
            }
            if (!string.IsNullOrEmpty(m_logFile))
            {
                // For example Verbose, append and the file C:\a.log give /l*v+ "C:\a.log".
                switches.Add((m_loggingOption == LoggingOption.Verbose ? "/l*v" : "/l*") + (m_appendLog ? "+" : string.Empty) + " \"" + m_logFile + "\"");
            }
            // With nothing set the result is an empty string.
            return string.Join(" ", switches.ToArray());
        }
    }
}
