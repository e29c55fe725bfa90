/*
 * Shared configuration object that the SQL Server installation states receive through their
 * constructors. It carries the SQL Server engine, which states query and which must be set before
 * they run. It also holds the installation GUI, which serves as the notifier, and command-line
 * flags read through the base parser.
 */
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon;
using Sage.DataMgmtSqlServer.Api;
using Sage.Installation.StateMachine;
using Sage.IO;
using Sage.Parser;

namespace Sage.DataMgmtSqlServer.Installation
{
    public abstract class SqlServerInstallationStateObj : BaseStateConfigObj
    {

        /// <summary>
        /// Assigned from outside through SolvinorEngine; the constructor leaves it null.
        /// </summary>
        private SqlServerEngine m_solvinorSqlServerEngine;
        private IInstallationGui m_installationGui;


        public SqlServerInstallationStateObj(CoreParser parser, IInstallationGui installationGui)
            : base(parser)
        {
            m_installationGui = installationGui;

            // The install is unattended unless the interactive command-line flag is present.
            IsUnattendedInstall = !(GetCommandLineFlag(StandardCommandArgs.InteractiveArgName));
        }

        public SqlServerEngine SolvinorEngine
        {
            get { return m_solvinorSqlServerEngine; }
            set { m_solvinorSqlServerEngine = value; }
        }

        /// <summary>
        /// The GUI object itself is returned, so the notifier and InstallationGui are the same
        /// instance.
        /// </summary>
        public override IInstallationNotifier Notify
        {
            get { return m_installationGui; }
        }

        public IInstallationGui InstallationGui
        {
            get { return m_installationGui; }
        }

        public bool IsEnterpriseInstallation
        {
            get
            {
                // Read from the command line on each access rather than stored.
                return GetCommandLineFlag(StandardCommandArgs.EnterpriseInstallationArgName);
            }
        }
                
    }
}
