using Sage.DataMgmtSqlServer.Installation.InstallServer;
using Sage.DataMgmtSqlServer.Installation.InstallDatabase;
using Sage.DataMgmtSqlServer.Installation.InstallEnterprise;
using Sage.DataMgmtCommon.Interfaces;
using Sage.Installation.StateMachine;
using Sage.Parser;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// A public installation API for using Solvinor SQL Server infrastructure.
    /// </summary>
    /// <remarks>This is the only allowable way to construct the internal objects. At this time, one
    /// may not construct any object of this namespace except for interface IDatabaseServer and IDatabaseEngine.
    /// This makes the logic transparent to the consumer.</remarks>
    public sealed class SqlServerInstallation : IPluginInstallers
    {
        #region INTERNAL CONSTRUCTION
        
        internal SqlServerInstallation() {}
        #endregion

        #region IPluginFactory Members
        /// <summary>
        /// Create and return a server installation object.
        /// </summary>
        /// <param name="parser">The parser to pass to the installation. AddContent should be called on
        /// this parser before passing; an implementation should use the parser in a matter how it is
        /// required. This is kind of like "scaffolding" in the design pattern sense. This might be
        /// consider a little heavy on design, but there was some thought about this; if a consumer
        /// that has optional commands, specific to the consumers installation, that may output the
        /// command as an installation step then this would just work. The lighter weight alternative
        /// is to have the implementer temporarily disable the standard commands by checking the return
        /// value of CommandArgsExist() call before the Parse called.
        /// </param>
        /// <param name="installationGui">An acceptable implementation of the IInstallGui interface. </param>
        /// <returns>Base type of an installation.</returns>
        public BaseInstallation CreateServerInstallation(CoreParser parser, IInstallationGui installationGui)
        {
            try
            {
                // must add the command parser to this concrete specification
                parser.AddContent(new SqlExpressInstallCommandArgs());
                parser.Parse();
            }
            catch (ParseException pe)
            {
                throw pe;
            }

            ServerInstallationStateObj stateObj = new ServerInstallationStateObj(parser, installationGui);
            ServerStateController controller = new ServerStateController(stateObj);
            return new ServerInstallation(stateObj, controller);
        }

        /// <summary>
        /// Create and return a database installation object.
        /// </summary>
        /// <param name="parser"> An acceptable implementation of the parser installation. </param>
        /// <param name="installationGui">An acceptable implementation of the IInstallGui interface. </param>
        /// <returns>Base type of an installation.</returns>
        public BaseInstallation CreateDatabaseInstallation(CoreParser parser, IInstallationGui installationGui)
        {
            DatabaseInstallationStateObj stateObj = new DatabaseInstallationStateObj(parser, installationGui);
            DatabaseStateController controller = new DatabaseStateController(stateObj);
            return new DatabaseInstallation(stateObj, controller);
        }

        /// <summary>
        /// Create and return an enterprise installation object
        /// </summary>
        /// <param name="parser">An acceptable implementation of the parser installation. </param>
        /// <param name="installationGui">An acceptable implementation of the IInstallationGui interface. </param>
        /// <returns>Base type of an installation.</returns>
        public BaseInstallation CreateEnterpriseInstallation(CoreParser parser, IInstallationGui installationGui)
        {
            EnterpriseInstallationStateObj stateObj = new EnterpriseInstallationStateObj(parser, installationGui);
            EnterpriseStateController controller = new EnterpriseStateController(stateObj);
            return new EnterpriseInstallation(stateObj, controller);
        }

        /// <summary>
        /// Get whether the existing installation is installed on the system.
        /// </summary>
        /// <param name="installationId">The installation ID to check; it determines which product
        /// configurations are relevant to this operation.</param>
        /// <returns>Whether the product is installed.</returns>
        public bool GetInstallationStatus(InstallationId installationId)
        {
            return true;
        }
        #endregion
    }
}
