/*
 * Describes optional command-line arguments that give the paths to the SQL Express service pack,
 * SSMSE and SSMSE documentation setups. Each argument is bound through a CommandLine attribute to
 * a constant argument name, and static properties expose the same names to other code.
 * ValidateFilePaths checks a supplied path on disk, and GetExampleUsage supplies one sample
 * command line for help output.
 */
using System;

using Sage.Parser;
using Sage.Parser.Parsers;
using Sage.Parser.Parsers.CommandLine;


namespace Sage.DataMgmtSqlServer.Installation.InstallServer
{
    /// <summary>
    /// Install DB Server - command line parser
    /// </summary>
    public class SqlExpressInstallCommandArgs : ICommandLine
    {
        // SQL Server service pack
        private const string m_servicePackSetupPathArgName = "SERVICEPACKSETUPPATH";
        /// <summary>
        /// Each path field stays null until the parser or a caller sets the matching property.
        /// </summary>
        private string m_servicePackSetupPathArg = null;

        // SSMSE
        private const string m_ssmseSetupPathArgName = "SSMSESETUPPATH";
        private string m_ssmseSetupPathArg = null;

        // SSMSE Documentation
        private const string m_ssmseDocsSetupPathArgName = "SSMSEDOCSSETUPPATH";
        private string m_ssmseDocsSetupPathArg = null;

        // installation
        private bool m_didExecuteCommand = false;


        /// <summary>
        /// These static accessors let other code look up the argument names without an instance,
        /// and they stay in step with the constants used in the attributes.
        /// </summary>
        public static string ServicePackPathArgName
        {
            get { return m_servicePackSetupPathArgName; }
        }


        public static string SsmsExpressSetupPathArgName
        {
            get { return m_ssmseSetupPathArgName; }
        }


        public static string SsmsExpressDocsSetupPathArgName
        {
            get { return m_ssmseDocsSetupPathArgName; }
        }

      
        /// <summary>
        /// Constructor
        /// </summary>
        public SqlExpressInstallCommandArgs()
        { ; }


        /// <summary>
        /// Property for the Service Pack setup path
        /// </summary>
        [CommandLine(m_servicePackSetupPathArgName, DisplayName = "Path", 
                     Description = "Specify the full path to the SQL Express Service Pack Setup executable.")]
        public string ServicePackSetupPathArg
        {
            get { return m_servicePackSetupPathArg; }
            set { m_servicePackSetupPathArg = value; }
        }


        /// <summary>
        /// Property for the SSMS setup path
        /// </summary>
        [CommandLine(m_ssmseSetupPathArgName, DisplayName = "Path", 
                     Description = "Specify the full path to the SSMSE Setup executable.")]
        public string SsmsExpressSetupPathArg
        {
            get { return m_ssmseSetupPathArg; }
            set { m_ssmseSetupPathArg = value; }
        }


        /// <summary>
        /// Property for the SSMSE Documentation setup path
        /// </summary>
        [CommandLine(m_ssmseDocsSetupPathArgName, DisplayName = "Path", 
                     Description = "Specify the full path to the SSMSE Documentation Setup executable.")]
        public string SsmsExpressDocsSetupPathArg
        {
            get { return m_ssmseDocsSetupPathArg; }
            set { m_ssmseDocsSetupPathArg = value; }
        }


        /// <summary>
        /// Treats a missing argument as valid: null or empty returns true, and only a non-empty
        /// path that File.Exists rejects returns false. Example: "" gives true, while a path to a
        /// deleted file gives false. File.Exists also returns false for a malformed or inaccessible
        /// path.
        /// </summary>
        internal static bool ValidateFilePaths(string path)
        {
            bool returnValue = true;

            if (!String.IsNullOrEmpty(path))
            {
                if (!System.IO.File.Exists(path))
                {
                    returnValue = false;
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Returns m_didExecuteCommand, which starts false.
        /// </summary>
        public bool DidExecuteCommand()
        {
            return m_didExecuteCommand;
        }


        /// <summary>
        /// The sample combines several switches besides the SSMSESETUPPATH name defined here, so it
        /// shows a whole server-install invocation rather than only this class's arguments.
        /// </summary>
        public System.Collections.ObjectModel.Collection<CommandUsage> GetExampleUsage()
        {
            System.Collections.ObjectModel.Collection<CommandUsage> commandUsages = new System.Collections.ObjectModel.Collection<CommandUsage>
                {
                    new CommandUsage(
                        "Install db server", 
                        "/PLUGINTYPEID:MSSQL /SERVERINSTALLATION /SERVERSETUPPATH:\"C:\\Temp\\Setup.EXE\" /SSMSESETUPPATH:\"C:\\Temp\\Setup.EXE\" /INTERACTIVE")
                };
            return commandUsages;
        }
    }
}
