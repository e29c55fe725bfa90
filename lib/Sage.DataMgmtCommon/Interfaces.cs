using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.DbObjs;
using Sage.Environment.Verification.ObjectModel;
using Sage.Installation.StateMachine;
using Sage.Instrumenting.Class;
using Sage.IO;
using Sage.Parser;

namespace Sage.DataMgmtCommon.Interfaces
{
    /// <summary>
    /// A database-server plug-in: the data-management programs create it and ask it for the platform's
    /// installers, connection, server locator and system checks.
    /// </summary>
    public interface IServerPlugin
    {
        /// <summary>The plug-in's platform id (the /PLUGINTYPEID argument).</summary>
        string PluginTypeId { get; }

        string Description { get; }

        IPluginInstallers CreateInstallers();

        ISolvinorConnection CreateSolvinorConnection();

        ISolvinorServerLocator CreateSolvinorServerLocator();

        ISSVChecks CreateSSVChecks();
    }

    /// <summary>
    /// The installations of a plug-in: the server, the databases, and the use of another machine's server.
    /// </summary>
    public interface IPluginInstallers
    {
        BaseInstallation CreateServerInstallation(CoreParser parser, IInstallationGui installationGui);

        BaseInstallation CreateDatabaseInstallation(CoreParser parser, IInstallationGui installationGui);

        BaseInstallation CreateEnterpriseInstallation(CoreParser parser, IInstallationGui installationGui);

        bool GetInstallationStatus(InstallationId installationId);
    }

    /// <summary>
    /// The installations a plug-in makes.
    /// </summary>
    public enum InstallationId
    {
        Server,
        Database,
        Enterprise
    }

    /// <summary>
    /// The application's connection to its database server.
    /// </summary>
    public interface ISolvinorConnection
    {
        BaseSqlConnection CreateApplicationConnection();

        BaseSqlConnection CreateConnection(ConnectionParams connection);

        /// <summary>Makes the application's login anew with a new password and keeps it in the connection file.</summary>
        bool ResetApplicationConnection(IDbServerEngine engine, bool performTest);

        BaseSqlConnection GetConnection(string pathToConnectionFolder);

        bool TestConnection(ConnectionParams connection);
    }

    /// <summary>
    /// Finds the application's database server.
    /// </summary>
    public interface ISolvinorServerLocator
    {
        bool IsSolvinorServerEngineFound();

        IDbServerEngine GetSolvinorServerEngine(ConnectionParams connection);
    }

    /// <summary>
    /// The platform's prerequisite and runtime checks, run by the system checks of the verifier.
    /// </summary>
    public interface ISSVChecks
    {
        ISystemCheckResult PerformPreReqChecks(ISystemCheck systemCheck, IDetailsProvider detailsProvider);

        ISystemCheckResult PerformRuntimeChecks(ISystemCheck systemCheck, IDetailsProvider detailsProvider);
    }

    /// <summary>
    /// A database server that the application is connected to.
    /// </summary>
    public interface IDbServerEngine
    {
        IDbServerInfo ServerInfo { get; }

        BaseSqlConnection Connection { get; }

        IWindowsService BuildService();
    }

    /// <summary>
    /// What is known of a database server before connecting to it.
    /// </summary>
    public interface IDbServerInfo
    {
        string Name { get; }

        string MachineName { get; }

        Version Version { get; }

        ConnectionParams BuildConnection();

        IDbServerEngine BuildServerEngine();

        string GetServerInfo();
    }

    /// <summary>
    /// The Windows service of a database server.
    /// </summary>
    public interface IWindowsService
    {
        string MachineName { get; }

        string FullPathToServiceExecutable { get; }

        Version ExecutableProductVersion { get; }

        string Name { get; }

        string Description { get; }

        string DisplayName { get; }

        string ServiceAccountName { get; }

        Win32_Service.ServiceState Status { get; }

        Win32_Service.ServiceStartMode StartupType { get; }

        bool Start();

        bool Stop();

        bool Pause();

        bool Resume();

        bool Restart();

        bool CheckStatus();

        void Refresh();

        bool ChangeStartupType(Win32_Service.ServiceStartMode newStartupMode);
    }

    /// <summary>
    /// The dialogs of a login to a database server; the data-management program hands it in.
    /// </summary>
    public interface ILoginGui : IStringWriter
    {
        DialogResult ShowServerLoginDlg(LoginOptions loginOptions);

        DialogResult PostSafeMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
    }

    /// <summary>
    /// The dialogs of an installation; the data-management program hands it in.
    /// </summary>
    public interface IInstallationGui : IInstallationNotifier, ILoginGui
    {
        new DialogResult PostSafeMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        /// <summary>Asks for the sa password of the new server.</summary>
        DialogResult ShowInstallationOptionsDlg(string saLogin, out string saPassword);

        /// <summary>Asks which machine's server to use.</summary>
        DialogResult ShowRemoteServerDlg(out string remoteServer);

        /// <summary>Asks for the folder the database files go to.</summary>
        DialogResult ShowInstallationFolderBrowserDlg(ref string folder, Collection<DatabaseDataFiles> databaseFiles);
    }
}
