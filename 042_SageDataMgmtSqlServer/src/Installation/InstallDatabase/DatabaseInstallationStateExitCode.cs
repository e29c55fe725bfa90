using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Connection;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase
{
	/// <summary>
	/// <p>
    /// The overall installation state Exit Codes that can be used to exit the Overall Installation State Machine along with
    /// the descriptions of each to output the results during the execution.
	/// </p>
	/// </summary>
	public enum DatabaseInstallationStateExitCode : int
	{
		/// <summary>
		/// <p>Success.</p>
		/// </summary>
		Successful = 0,

		/// <summary>
		/// <p>Failed.</p>
		/// </summary>
		Failed = 1,

        /// <summary>
        /// <p>The SQL installation failed because the user doesn't have rights.</p>
        /// </summary>
        NoWindowsAdminRights,

        /// <summary>
        /// <p>The SQL installation failed because the default server was unable to be found.</p>
        /// </summary>
        FindDefaultServer,

        /// <summary>
        /// <p>The SQL installation failed because the SA login was unsuccessful.</p>
        /// </summary>
        AdminLogin,

        /// <summary>
        /// <p>The SQL installation failed because the application login failed.</p>
        /// </summary>
        ApplicationLogin,

        /// <summary>
        /// <p>The SQL installation failed because the application login connection test failed.</p>
        /// </summary>
        ApplicationLoginConnectionTest,

        /// <summary>
        /// <p>The SQL installation failed because the connection test.</p>
        /// </summary>
        ConnectionTest,

        /// <summary>
        /// <p>The SQL installation failed because the sa login check.</p>
        /// </summary>
        CheckSolvinorSaLogin,

        /// <summary>
        /// <p>The SQL installation failed because the sa login change.</p>
        /// </summary>
        ChangeSolvinorSaLogin,

        /// <summary>
        /// <p>The SQL installation failed because the login addition.</p>
        /// </summary>
        AddSolvinorLogin,

        /// <summary>
        /// <p>The SQL installation failed because the data files are invalid.</p>
        /// </summary>
        DataFiles,

        /// <summary>
        /// <p>The SQL installation failed because the database is corrupted.</p>
        /// </summary>
        InspectDatabase,

        /// <summary>
        /// <p>The SQL installation failed because the database can't be attached.</p>
        /// </summary>
        AttachDatabase,

        /// <summary>
        /// <p>The SQL installation failed because the database files can't be found.</p>
        /// </summary>
        DataFilesNotFound,

        /// <summary>
        /// <p>The SQL installation failed because the installation is corrupt.</p>
        /// </summary>
        ValidationTest,

        /// <summary>
        /// <p>The SQL installation failed because the security setting isn't correct.</p>
        /// </summary>
        SecurityModeCheck,

        /// <summary>
        /// <p>The SQL installation failed because the account used isn't a system admin.</p>
        /// </summary>
        SysAdminRole,

        /// <summary>
        /// <p>The SQL installation failed because the collation isn't correct.</p>
        /// </summary>
        CollationCheck
    }
}
