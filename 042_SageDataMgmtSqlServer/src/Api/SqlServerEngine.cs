/*
 * Wraps one SQL Server instance through SMO for setup and verification work. The constructor
 * builds a connection and connects at once, recording the server version, and every later call
 * works through the shared m_smoServer object. Administrative calls do three things: attach
 * database files after granting folder access, create or update logins and map them into databases
 * with a role, and drop logins after moving database ownership to sa. Check calls test role
 * membership, login mode, collation, database status and per-database access, and several of them
 * write Pass or Fail lines to an optional details provider. Messages go to an optional string
 * writer and always to ErrorTrace. After Dispose the SMO references are null, so no other member
 * may be called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Security.Principal;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Win32;

using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtCommon.DbObjs;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Connection;
using Sage.DataMgmtSqlServer.Compatibility;
using Sage.DataMgmtSqlServer.Resources;

using Sage.Diagnostics;
using Sage.Environment.Verification.ObjectModel;
using Sage.IO;
using ZenmeZa;

using Sage.Security;
using Sage.Security.ACL;
using Sage.Configuration;
using Sage.DataMgmtSqlServer.Security;
using Sage.DataMgmtSqlServer.Service;

//Service account stuff
using Sage.Security.Service;

namespace Sage.DataMgmtSqlServer.Api
{
    public delegate void SqlServerEngineBrowseHandler(object sender, EngineBrowseEventArgs e);

    /// <summary>
    /// This is the Sql Server MDF database engine.
    /// It encapsulates all Sql Server database engine functionality,
    /// and exposes properties and method defined by the IDbServerEngine
    /// interface inherited from Sage.DataMgmtCommon.Interfaces.IDbServerEngine.
    /// </summary>
    public sealed class SqlServerEngine : IDbServerEngine, IDisposable
    {
        /// <summary>
        /// Holds the machine and instance name taken from the connection, plus the server version
        /// filled in once the connection succeeds; handed out unchanged by ServerInfo and ToString.
        /// </summary>
        private SqlServerEngineInfo m_engineInfo;

        /// <summary>
        /// Connection settings used to reach the server; assigned by the constructor before
        /// connecting, exposed through Connection, and nulled by Dispose.
        /// </summary>
        private SmoConnection m_serverConnection;                     // Sql Server connection object
        /// <summary>
        /// Live SMO server created by initServerEngine; nearly every member reads it, so it is
        /// usable only from successful construction until Dispose.
        /// </summary>
        private Microsoft.SqlServer.Management.Smo.Server m_smoServer; //Sql Server database server object

        /// <summary>
        /// Optional extra sink for debug text; when null, messages go only to ErrorTrace.
        /// </summary>
        private IStringWriter m_stringWriter;

        /// <summary>
        /// Marks that Dispose(bool) has run, so the public Dispose does its work and suppresses
        /// finalization only once.
        /// </summary>
        private bool m_disposed;

        #region Static Methods
        /// <summary>
        /// Machine name comes from the configured SQL server location, not from the name of the
        /// computer running this code.
        /// </summary>
        internal static string BuildEnvBasedMachineName()
        {
            return Paths.Sql.GetServerLocation();
        }

        /// <summary>
        /// True when the configured server location names this computer, as judged by
        /// IPCompare.IsLocalHostName.
        /// </summary>
        internal static bool IsEnvBasedMachineNameLocal()
        {
            return IPCompare.IsLocalHostName(BuildEnvBasedMachineName());
        }

        /// <summary>
        /// Parameters for the configured machine, the instance named by
        /// SqlServerDefs.SolvinorInstanceName and the default port; no credentials are set here.
        /// </summary>
        internal static ConnectionParams BuildEnvBasedConnection()
        {
            var conn = new ConnectionParams()
            {
                Server = SqlServerDefs.SolvinorInstanceName,
                MachineName = SqlServerEngine.BuildEnvBasedMachineName(),
                Port = SqlServerDefs.DefaultPort
            };
            return conn;
        }
        #endregion Static Methods

        #region overloadded methods
        /// <summary>
        /// Connecting happens during construction, so an unreachable server or a bad login surfaces
        /// as an exception from the constructor rather than from a later call.
        /// </summary>
        internal SqlServerEngine(ConnectionParams conn, IStringWriter stringWriter)
        {
            m_stringWriter = stringWriter;

            // Engine info and connection are both assigned before initServerEngine, which reads
            // the connection's server name and writes the version into m_engineInfo.
            m_engineInfo = new SqlServerEngineInfo(conn.MachineName, conn.Server);

            m_serverConnection = new SmoConnection(conn);

            initServerEngine();
        }
        #endregion overloadded methods

        /// <summary>
        /// Initialize the SQL engine.
        /// </summary>
        private void initServerEngine()
        {
            writeDebugMsg("Sql Server database engine being created...");
            // The constructor always assigns the connection first, so this fallback only builds
            // one from m_engineInfo's machine and instance names, with the default port, when the
            // field is still null.
            if (null == m_serverConnection)
            {
                m_serverConnection = new SmoConnection();
                m_serverConnection.MachineName = m_engineInfo.MachineName;
                m_serverConnection.Server = m_engineInfo.InstanceName;
                m_serverConnection.Port = SqlServerDefs.DefaultPort;
            }

            try
            {
                writeDebugMsg("Building the physical connection to the database server '{0}'..", m_serverConnection.Server); //Machine name or user defined server
                // The helper receives this engine and opens the physical connection; the version
                // is stored only after it returns, so a failed connect leaves Version unset.
                m_smoServer = SmoServerHelper.BuildAndConnectToServer(this);
                m_engineInfo.Version = m_smoServer.Information.Version;
                writeDebugMsg("The physical connection to the database server is completed.");
            }
            catch (LoginException le)
            {
                // An invalid login has its own handler so that a LoginException reaches the caller
                // as that type, separate from other connection failures, which are logged and
                // thrown again below.
                writeDebugMsg("Exception occurred while making a physical connection due to an invalid login [Stack Trace = '{0}']", le.ToString());
                throw le; //<--throw this again so guisetup can handle it.
            }
            catch (Exception ex)
            {
                writeDebugMsg("Exception occurred while making a physical connection [Stack Trace = '{0}']", ex.ToString());
                throw ex; //<--throw this again so guisetup can handle it.
            }
        }

        /// <summary>
        /// Private method to test debug strings before writing them, since at this level
        /// 'instrumenting' is not enabled...
        /// </summary>
        private void writeDebugMsg(string message)
        {
            // The same text goes to the optional writer and always to ErrorTrace, so tracing works
            // even without a writer.
            if (null != m_stringWriter)
            {
                m_stringWriter.WriteLine(message);
            }            
            ErrorTrace.WriteLine(this, message);
        }
        /// <summary>
        /// Formatting overload: the one format string and argument array go to both sinks, so the
        /// placeholders must match the arguments given.
        /// </summary>
        private void writeDebugMsg(string message, params object[] args)
        {
            if (null != m_stringWriter)
            {
                m_stringWriter.WriteLine(message, args);
            }
            ErrorTrace.WriteLine(this, message, args);
        }

        /// <summary>
        /// The database information object.
        /// </summary>
        public IDbServerInfo ServerInfo
        {				
            get
            {
                return m_engineInfo;
            }
        }

        /// <summary>
        /// This build's the Windows service that manages the database.
        /// </summary>
        /// <returns>Database's Windows Service</returns>
        public IWindowsService BuildService()
        {
            writeDebugMsg("Going to build the Sql Server service...");
            // Finds SQL services on the engine's machine through WMI and picks the one for this
            // instance; the method returns null, after logging, when no service matches.
            WmiSqlServiceLocator locator = new WmiSqlServiceLocator(m_engineInfo.MachineName);
            locator.Find();
            IWindowsService service = locator.GetServiceByInstanceName(m_engineInfo.InstanceName);
            if (service != null)
            {
                writeDebugMsg("Successfully built the Sql Server service '{0}'", service.Name);
            }
            else
            {
                writeDebugMsg("Failed to build the Sql Server service.");
            }
            return service;
        }

        /// <summary>
        /// Get the network protocol used by the server connection.
        /// </summary>
        public NetworkProtocol NetworkProtocol
        {
            get
            {
                // Read from the live connection context, so it reports the protocol actually in
                // use; after Dispose m_smoServer is null and this throws.
                return m_smoServer.ConnectionContext.NetworkProtocol;
            }
        }

        /// <summary>
        /// Check to see if the current login has the sysadmin role.
        /// </summary>
        /// <returns>
        /// Returns true, if it is a member of 'sysadmin'.
        /// Returns false, if it is not a member of 'sysadmin'.
        /// </returns>
        public bool HasSysAdminRole()
        {
            return HasFixedServerRole(FixedServerRoles.SysAdmin);
        }

        /// <summary>
        /// Check to see if the current login has the serverRoleToTest role.
        /// </summary>
        /// <param name="serverRoleToTest">The role to check for.</param>
        /// <returns>
        /// Returns true, if it is a member of serverRoleToTest.
        /// Returns false, if it is not a member of serverRoleToTest.
        /// </returns>
        public bool HasFixedServerRole(FixedServerRoles serverRoleToTest)
        {
            writeDebugMsg("Checking to see if the login has '{0}' role...", serverRoleToTest.ToString());

            try
            {
                // Tests that every bit of the requested role is set. For example, if the login
                // holds SysAdmin and DBCreator, testing SysAdmin masks to SysAdmin and returns
                // true, while testing SysAdmin together with ServerAdmin returns false.
                return ((m_smoServer.ConnectionContext.FixedServerRoles & serverRoleToTest) == serverRoleToTest);
            }
            catch (Exception ex)
            {
                writeDebugMsg("Failed to check server role [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
                // Any failure reads as not having the role, so false does not tell a missing role
                // from a failed query.
                return false;
            }
        }

        /// <summary>
        /// Gets the LoginMode for the current server and then checks to see if SqlServer and Windows Authentication is true.
        /// </summary>
        /// <returns>
        /// Returns true, if server is in mixed mode. 
        /// Returns false, if server has another state or an error occured.
        /// </returns>
        public bool GetIsMixedMode()
        {
            try
            {
                // Only Mixed counts; Integrated or any other mode returns false, and so does an
                // exception below.
                return (ServerLoginMode.Mixed == m_smoServer.Settings.LoginMode);
            }
            catch (Exception ex)
            {
                writeDebugMsg("Failed to check for mixed mode [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Drop's the database login.
        /// </summary>
        /// <returns>
        /// Returns true, if process was successful, false if not...
        /// </returns>
        public bool DropServerLogin(string login)
        {
            writeDebugMsg("Going to drop login '{0}'", login);

            // A null or empty name fails, while an unknown login further down counts as success
            // because there is nothing to drop.
            if (String.IsNullOrEmpty(login)) return false;

            //Check to make sure what's being removed is not the sa login...NEVER DROP SA!
            if (0 == string.Compare(login, SqlServerDefs.SaLogin, true, CultureInfo.CurrentCulture))
            {
                // The sa check ignores case in the current culture, so 'SA' is refused as well,
                // and the server is never touched.
                writeDebugMsg("Cannot drop the login '{0}'.", login);
                return false;
            }

            // The indexer yields null when no login has that name.
            Login trueLogin = m_smoServer.Logins[login];
            if (null == trueLogin)
            {
                writeDebugMsg("The login '{0}' does not exist.", login);
                return true;
            }

            writeDebugMsg("Iterating over all defined databases...");
            try
            {
                // SQL Server will not drop a login that owns a database, so each database it owns
                // is handed to sa first. The owner test here is an exact, case-sensitive
                // comparison.
                foreach (Database database in m_smoServer.Databases)
                {
                    writeDebugMsg("Checking database '{0}'...", database.Name);

                    //Is this login the owner of this database???
                    if (database.Owner == login)
                    {
                        writeDebugMsg("Setting the owner for database '{0}' to '{1}'", database.Name, login);
                        database.SetOwner("sa");
                    }
                }
                // Runs only after the ownership loop finishes. An error in the loop or here
                // becomes an InvalidOperationException with a formatted message, and owner changes
                // already made stay in place.
                trueLogin.Drop();

                writeDebugMsg("Dropped login '{0}'.", login);

            }
            catch (Exception ex)
            {
                writeDebugMsg("Failed to drop login [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
                throw new System.InvalidOperationException(
                    String.Format(SharedStrings.DropLoginFailed, login));
            }

            return true;
        }

        /// <summary>
        /// Try's to add a database to the Sql Server engine by attaching its data files.
        /// </summary>
        /// <param name="databaseDataFiles">The database's data files.</param>
        /// <returns>
        /// True is returned if addition was successful, false if not...
        /// </returns>
        public bool AddDatabase(DatabaseDataFiles databaseDataFiles)
        {
            writeDebugMsg("Going to try and add a database...");

            string error = "";

            try
            {
                writeDebugMsg("Creating the data/transact file objects...");
                // All data and log file paths are gathered in the order given, because
                // AttachDatabase receives the whole set in one call.
                StringCollection files = new StringCollection();
                foreach (Sage.DataMgmtCommon.DbObjs.DatabaseFile databaseFile in databaseDataFiles.DataFiles)
                {
                    writeDebugMsg("Adding file '{0}' to the list...", databaseFile.FullPath);
                    files.Add(databaseFile.FullPath);
                }

                // Access is set up only for the folder of the first file. With an empty file list
                // this index throws, which ends in the same InvalidOperationException as an attach
                // failure.
                setupFolderPermissions(files[0]);

                writeDebugMsg("Preparing to attach database '{0}'...", databaseDataFiles.DatabaseName);

                // Folder permissions come first so the attach runs against a folder already opened
                // to the service group or account.
                m_smoServer.AttachDatabase(databaseDataFiles.DatabaseName, files);

                writeDebugMsg("Successfully attached database '{0}'...", databaseDataFiles.DatabaseName);
                return true;

            }
            catch (Exception ex)
            {
                ErrorTrace.WriteLine(this, ex.Message);
                writeDebugMsg("Failed to attach database [Stack Trace = '{0}']", ex.ToString());
                error = String.Format(SharedStrings.AddDatabaseFailed, databaseDataFiles.DatabaseName);
            }
            // Reached only from the catch block. Every failure, including permission setup, leaves
            // as an InvalidOperationException naming the database, so the method returns true or
            // throws and never returns false.
            throw new System.InvalidOperationException(error);
        }

        /// <summary>
        /// Grants access on the data file's folder, first to the best-fit ACL group for the
        /// instance and, if that fails, to the best-fit service account; it throws
        /// InvalidOperationException only when both attempts fail.
        /// </summary>
        private void setupFolderPermissions(string fullPathDataFile)
        {
            // Only the containing folder is passed on, so every file attached from that folder
            // relies on the folder's access rules.
            string folderInPath = Path.GetDirectoryName(fullPathDataFile);

            string groupName = LocalGroupsServiceHelper.GetBestFitACLGroupName(SqlServerDefs.SolvinorInstanceName);

            writeDebugMsg("Going to setup ACL on '{0}' with permissions from '{1}'...",
                folderInPath, groupName);

            if (!DataFilePermissions.SetupFolderPermissions(folderInPath, groupName)) // Will add the group to folder permissions
            {
                writeDebugMsg("Tried to setup ACL on '{0}' with permissions from '{1}'. Going to try using the best fit service account...",
                    fullPathDataFile, groupName);

                // Try using the best fit service account
                // This may rarely happen when we hit some fringe case and the group we were trying to use is not present
                ServiceAccountType serviceAccount = LocalGroupsServiceHelper.GetBestFitServiceAccount();

                if (!DataFilePermissions.SetupFolderPermissions(folderInPath, serviceAccount))
                {
                    writeDebugMsg("Failed to setup ACL on '{0}' with permissions from '{1}'...", fullPathDataFile, serviceAccount.ToString());
                    throw new System.InvalidOperationException(
                        String.Format(SharedStrings.InvalidFilePermissions, fullPathDataFile));
                }
            }

            writeDebugMsg("Successfully setup ACL on '{0}' with permissions from '{1}'...",
                fullPathDataFile, groupName);
        }

        /// <summary>
        /// Convenience overload that returns only whether the collation passes; foundCollation is
        /// empty when the database is not found.
        /// </summary>
        public bool CheckDatabaseCollation(string database, out string foundCollation)
        {
            writeDebugMsg("Checking database '{0}' collation...", database);

            bool foundDatabase = false;
            bool collation = false;
            foundCollation = "";
            CheckDatabaseCollation(database, out foundDatabase, out collation, out foundCollation);
            return collation;
        }

        /// <summary>
        /// Overload for callers that must tell a missing database from a bad collation but do not
        /// need the collation text.
        /// </summary>
        public void CheckDatabaseCollation(string database, out bool foundDatabase, out bool collationStatus)
        {
            writeDebugMsg("Checking database '{0}' collation...", database);

            string foundCollation = null;
            CheckDatabaseCollation(database, out foundDatabase, out collationStatus, out foundCollation);
        }

        /// <summary>
        /// Finds the named database and checks its collation. Both flags start false, so a missing
        /// database and a failed listing each report false for the collation.
        /// </summary>
        public void CheckDatabaseCollation(string database, out bool foundDatabase, out bool collationStatus, out string foundCollation)
        {
            writeDebugMsg("Checking database '{0}' collation...", database);

            foundDatabase = false;
            collationStatus = false; //<--NOT found collation is always failure...
            foundCollation = "";
            try
            {
                // Matches names ignoring case in the current culture and stops at the first match.
                foreach (Database db in m_smoServer.Databases)
                {
                    if (0 == string.Compare(db.Name, database, true, CultureInfo.CurrentCulture))
                    {
                        foundDatabase = true;
                        foundCollation = db.Collation;
                        // Validity is decided by SqlServerCompatibilityFuncts.CheckCollation on
                        // the collation text read from the server.
                        collationStatus = SqlServerCompatibilityFuncts.CheckCollation(foundCollation);
                        writeDebugMsg("Database '{0}' collation found with value '{1}' and status '{2}'.", database, foundCollation, collationStatus.ToString());
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A listing error is only logged; the outputs keep whatever was set before it, and
                // the summary messages below still run.
                writeDebugMsg("Failed to check the database collation [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
            }

            if (foundDatabase)
            {
                if (collationStatus)
                {
                    writeDebugMsg("Database '{0}' was found and the collation is set valid.", database);
                }
                else
                {
                    writeDebugMsg("Database '{0}' was found but the collation is NOT valid ['{1}']", database, foundCollation);
                }
            }
            else
            {
                writeDebugMsg("Database '{0}' was not found.", database);
            }
        }

        /// <summary>
        /// Read-only property that returns the collation for the server as a string.
        /// </summary>
        public string Collation
        {
            get
            {
                // Reads the server-level collation, which can differ from the collation of any
                // single database checked above.
                writeDebugMsg("Collation is being checked...");
                try
                {
                    //Load the information object...
                    return m_smoServer.Information.Collation;
                }
                catch (Exception ex)
                {
                    ErrorTrace.WriteLine(this, ex.Message);
                    writeDebugMsg("Failed to check collation [Stack Trace = '{0}']", ex.ToString());
                    // Failures return an empty string, so callers cannot tell an error from an
                    // unreadable value.
                    return "";
                }
            }
        }

         /// <summary>
         /// Checks every database name from DatabaseNameFuncts.GetDatabases and keeps going after a
         /// failure, so each database gets its own Pass or Fail line before the overall summary
         /// item.
         /// </summary>
         public bool CheckAllDatabases(IDetailsProvider detailsProvider)
        {
            bool dbGood = true;
            writeDebugMsg("Going to check the state of all databases...");

            string[] databases = DatabaseNameFuncts.GetDatabases(true, false, true);
            foreach (string db in databases)
            {
                if (!CheckDatabase(db, detailsProvider))
                {
                    dbGood = false;
                }
            }

            //Provide any final details???
            if (dbGood)
            {
                // The summary item is added only when a details provider was given; the return
                // value carries the same result either way.
                if (detailsProvider != null)
                    detailsProvider.AddDetailsItem(SSVStrings.DatabaseStatusCheckSuccessful);
            }
            else
            {                
                if (detailsProvider != null)
                    detailsProvider.AddDetailsItem(SSVStrings.DatabaseStatusCheckFailed);
            }

            return dbGood;
        }

        /// <summary>
        /// Gets the database status for a specified database.
        /// </summary>
        /// <param name="database">The database to check.</param>
        /// <returns>
        /// True, if the databases is present and is online. False, if the database is expected to be there but is
        /// in suspect mode. False, if the database is not defined.
        /// </returns>
        public bool CheckDatabase(string database, IDetailsProvider detailsProvider)
        {
            writeDebugMsg("Going to check the state of database '{0}'...", database);

            // Starts false, so a missing database, a status without Normal and an exception all
            // report failure.
            bool isAccessible = false; // has more stringet conditions/checks in case an error occurs, we're always false...
            try
            {
                Database foundDatabase = FindDatabase(database);
                if (null != foundDatabase)
                {
                    // Status is a set of flags. A database whose status includes Normal together
                    // with other flags still counts as accessible, while one without the Normal
                    // bit, such as Offline alone, fails.
                    if (0 == (foundDatabase.Status & DatabaseStatus.Normal))
                    {
                        writeDebugMsg("database '{0}' is not normal!", database);
                    }
                    else
                    {
                        // Database Is Available.
                        writeDebugMsg("database '{0}' is normal.", database);
                        isAccessible = true;
                    }
                }
                // Doesn't Exist.
            }
            catch (Exception ex)
            {
                writeDebugMsg("Exception occurred during database check [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
            }
            finally
            {
                // Runs even after an exception, so a provider always receives one Pass or Fail
                // line for this database.
                if (detailsProvider != null)
                {
                    if (isAccessible)
                    {
                        detailsProvider.AddDetailsNamedValueItem(
                            String.Format(SSVStrings.DatabaseAccessible, database), StandardStrings.Pass);
                    }
                    else
                    {
                        detailsProvider.AddDetailsNamedValueItem(
                            String.Format(SSVStrings.DatabaseAccessible, database), StandardStrings.Fail);
                    }
                }
            }

            return isAccessible;
        }

        /// <summary>
        /// Determines if the database exists as an attached database.
        /// </summary>
        /// <param name="database">The database to search for.</param>
        /// <returns>
        /// Returns true if the database exists, false if not...
        /// </returns>
        public bool ContainsDatabase(string database)
        {
            writeDebugMsg("Checking to see if database '{0}' exists...", database);
            // Relies on FindDatabase, so an error while listing databases reads here as not found.
            if (null != FindDatabase(database))
            {
                writeDebugMsg("Successfully found database '{0}.'", database);
                return true;
            }
            writeDebugMsg("Failed to find database '{0}.'", database);
            return false;
        }

        /// <summary>
        /// Search for the specified database and returns it if found.
        /// </summary>
        /// <param name="database">The database name to find.</param>
        /// <returns>
        /// Returns the Database object if found, null if not...
        /// </returns>
        public Microsoft.SqlServer.Management.Smo.Database FindDatabase(string database)
        {
            try
            {
                // Case-insensitive linear scan in the current culture; the first match is
                // returned.
                foreach (Microsoft.SqlServer.Management.Smo.Database db in m_smoServer.Databases)
                {
                    if (0 == string.Compare(db.Name, database, true, CultureInfo.CurrentCulture))
                    {
                        return db;
                    }
                }
            }
            catch (Exception)
            { }

            // Enumeration errors are swallowed, so null means either not attached or not listable.
            return null;
        }

        /// <summary>
        /// This returns true if the login exists.
        /// </summary>
        /// <param name="login">The login to check.</param>
        /// <returns>
        /// Returns true if the Login was found, false if not...
        /// </returns>
        public bool ContainsServerLogin(string login)
        {
            // Null or empty names return false without querying the server.
            if (String.IsNullOrEmpty(login))
            {
                writeDebugMsg("ContainsServerLogin: login is null.");
                return false;
            }
            writeDebugMsg("Checking to see if server login '{0}' exists...", login);
            if (null != FindServerLogin(login))
            {
                writeDebugMsg("Successfully found server login '{0}.'", login);
                return true;
            }
            writeDebugMsg("Failed to find server login '{0}.'", login);
            return false;
        }

        public Login FindServerLogin()
        {
            // Looks up the login the connection is actually running as (TrueLogin), through the
            // same case-insensitive scan as below.
            return FindServerLogin(m_smoServer.ConnectionContext.TrueLogin);
        }

        /// <summary>
        /// Return the login object if it match's the specified login.
        /// </summary>
        /// <param name="login">The login to find.</param>
        /// <returns>
        /// Returns the login object if found and null if not found...
        /// </returns>
        public Login FindServerLogin(string login)
        {
            // Case-insensitive linear scan of all server logins, first match wins; DropServerLogin
            // uses the collection indexer instead.
            foreach (Login sqlLogin in m_smoServer.Logins)
            {
                if (0 == string.Compare(sqlLogin.Name, login, true, CultureInfo.CurrentCulture))
                {
                    return sqlLogin;
                }
            }

            return null;
        }

        /// <summary>
        /// Try's to add a server login by default with sysadmin role.
        /// </summary>
        /// <param name="login">The login to add.</param>
        /// <param name="password">The password for the login</param>
        /// <returns>
        /// True is returned if addition was successful, false if not...
        /// </returns>
        public bool AddServerLogin(string login, string password)
        {
            // This form always creates or updates a SQL authentication login and places it in
            // sysadmin.
            return AddServerLogin(login, password, LoginType.SqlLogin, "sysadmin");
        }

        /// <summary>
        /// Try's to the add a server login with the specified role.
        /// </summary>
        /// <param name="login">The login to add.</param>
        /// <param name="password">The password for the login</param>
        /// <param name="loginType">Specifies the LoginType of the specified login.</param>
        /// <param name="role">Specifies the role to add the specified login to.</param>
        /// <returns>
        /// True is returned if addition was successful, false if not...
        /// </returns>
        /// <remarks>
        /// Specifies the name of the role. The value of Name can be one of the predefined role names 
        /// ('public', 'sysadmin', 'dbcreator' and others), or a user-defined role. If Name is not 
        /// specified but IsFixedRole is set to false, then a new user-defined role is added. 
        /// Any subsequent settings of other properties will be performed on the newly added role.
        /// 
        /// FixedServerRoles
        /// Description
        /// 'sysadmin'	      - Members of the sysadmin fixed server role can perform any activity in the server.
        /// 'serveradmin'	  - Members of the serveradmin fixed server role can set server-wide configuration options and shut down the server.
        /// 'setupadmin'	  - Members of the setupadmin fixed server role can add and remove linked servers using Transact-SQL statements.
        /// 'securityadmin'	  - Members of the securityadmin fixed server role manage logins and CREATE DATABASE permissions, and read error logs.
        /// 'processadmin'	  - Members of the processadmin fixed server role can end processes that are running in an instance of SQL Server.
        /// 'dbcreator'	      - Members of the dbcreator fixed server role can create and alter databases.
        /// 'diskadmin'	      - The diskadmin fixed server role is used for managing disk files.
        /// 'public'	      - Every Microsoft SQL Server login belongs to the public role.
        /// 'bulkadmin'	      - Members of the bulkadmin role can run the BULK INSERT statement.
        /// </remarks>
        public bool AddServerLogin(string login, string password, LoginType loginType, string role)
        {
            // Login, password and role must all be non-empty; otherwise the call returns false
            // before any server work.
            if (String.IsNullOrEmpty(login))
            {
                writeDebugMsg("AddServerLogin: login is null.");
                return false;
            }
            if (String.IsNullOrEmpty(password))
            {
                writeDebugMsg("AddServerLogin: password is null.");
                return false;
            }
            if (String.IsNullOrEmpty(role))
            {
                writeDebugMsg("AddServerLogin: role is null.");
                return false;
            }

            writeDebugMsg("Going to add server login '{0}'", login);

            try
            {
                //See if the login already exists...
                Login sqlLogin = null;

                writeDebugMsg("Checking to see if login '{0}' is defined...", login);

                // An existing login is set to LoginType.SqlLogin whatever loginType says, gets the
                // new password and is committed with Alter; a new login is created with the given
                // loginType.
                if (ContainsServerLogin(login))
                {
                    writeDebugMsg("Login '{0}' is defined...", login);

                    sqlLogin = m_smoServer.Logins[login];
                    sqlLogin.LoginType = LoginType.SqlLogin;
                    sqlLogin.ChangePassword(password);
                    sqlLogin.Alter();
                }
                else
                {
                    writeDebugMsg("Login '{0}' is not defined...", login);
                    sqlLogin = new Login(m_smoServer, login);
                    sqlLogin.LoginType = loginType; // required to get the mixed mode authentication

                    //Create and add it to sql server...
                    writeDebugMsg("Creating Login '{0}'...", login);

                    // Create sends the login together with its password to the server in one step.
                    sqlLogin.Create(password);
                }

                writeDebugMsg("Making sure that Login '{0}' is a member of '{1}'...", login, role);

                /* Make sure that the login has this role...otherwise the admin tool WILL fail unless the current user is a 
                member of SQL's server fixed sysadmin role.
                We want to do this calmly, and not just run the Alter() command, since it can be expensive... */

                //sysadmin is a fixed role...
                if (!sqlLogin.IsMember(role))
                {
                    // AddToRole runs only when the login is not yet a member, so repeating the
                    // call with the same role changes nothing.
                    sqlLogin.AddToRole(role);
                }

                //Iterate over database and add the user/role...                
                writeDebugMsg("Going to map the login to each database...", login);
                // Each database accepted by DatabaseNameFuncts.IsSystemOrCoreDatabase gets a user
                // for this login in db_owner; every other database is skipped.
                foreach (Database database in m_smoServer.Databases)
                {
                    writeDebugMsg("Checking database '{0}' for mapped user...", database.Name);

                    if (!DatabaseNameFuncts.IsSystemOrCoreDatabase(database.Name)) // remove system database so we do not mess them up
                    {
                        writeDebugMsg("Database '{0}' is being skipped since it's not a system or core database.", database.Name);
                        continue;
                    }

                    writeDebugMsg("Database '{0}' is not being skipped...", database.Name);

                    // Refresh reloads the database's objects before the user lookup in
                    // AddDatabaseUser, so that lookup works on current server state.
                    database.Refresh();

                    // A false result stops the loop and returns false; databases already handled
                    // keep their users, and the login change above stays.
                    if (!AddDatabaseUser(database, login, UserType.SqlLogin, "db_owner"))
                    {
                        return false;
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                writeDebugMsg("Failed to add server login [Stack Trace = '{0}']", ex.ToString());
                ErrorTrace.WriteLine(this, ex.Message);
                // Any server error becomes an InvalidOperationException naming the login, and
                // changes made before the error are not undone.
                throw new System.InvalidOperationException(
                    String.Format(SharedStrings.AddLoginFailed, login));
            }
        }

        /// <summary>
        /// Determines if the user exists in the specified Database.
        /// </summary>
        /// <param name="database">The database to check.</param>
        /// <param name="user">The login user to search for.</param>
        /// <returns>
        /// Returns true of the user was found in the database, false
        /// if not...
        /// </returns>
        public bool ContainsDatabaseUser(string database, string user)
        {
            // A name that FindDatabase cannot resolve becomes null, which the next overload
            // reports as false.
            return ContainsDatabaseUser(FindDatabase(database), user);
        }
        public bool ContainsDatabaseUser(Database database, string user)
        {
            if (null == database)
            {
                writeDebugMsg("ContainsDatabaseUser: Database is null.");
                return false;
            }
            if (String.IsNullOrEmpty(user))
            {
                writeDebugMsg("ContainsDatabaseUser: User is null.");
                return false;
            }

            // Ownership counts as access. The result is true when IsDbOwner is set for the
            // connection's own login, or when the owner's name equals user ignoring case, before
            // any user lookup.
            writeDebugMsg("Checking to see if user '{0}' either owns or exists in database '{1}'...",
                user, database);

            //database owner can be user...
            if ((true == database.IsDbOwner) ||
                0 == string.Compare(database.Owner, user, true, CultureInfo.CurrentCulture))
            {

                writeDebugMsg("The user is the database owner for database '{0}'.",
                    database);

                return true;
            }

            // Otherwise a database user whose mapped login or own name matches counts as access.
            if (null != FindDatabaseUser(database, user))
            {
                writeDebugMsg("Successfully found user '{0}' in database '{1}'.",
                    user, database);

                return true;
            }

            writeDebugMsg("Failed to find user '{0}' in database '{1}'.",
                user, database);

            return false;
        }

        /// <summary>
        /// Find's the user, user runs database in the specified database.
        /// </summary>
        /// <param name="database">The database to check.</param>
        /// <param name="user">The user to look for.</param>
        /// <returns>
        /// Returns the user object if found, or null if not found.
        /// </returns>
        public User FindDatabaseUser(string database, string user)
        {
            // An unresolved database name passes null along, which returns null below.
            return FindDatabaseUser(FindDatabase(database), user);
        }
        public User FindDatabaseUser(Database database, string login)
        {
            if (null == database)
            {
                writeDebugMsg("FindDatabaseUser: The database is null.");
                return null;
            }

            if (String.IsNullOrEmpty(login))
            {
                writeDebugMsg("FindDatabaseUser: The login is null.");
                return null;
            }

            // A user matches on either its mapped login or its own name, ignoring case. For
            // example, a user named 'app' mapped to login 'APPLOGIN' is found by both 'app' and
            // 'applogin'.
            foreach (User user in database.Users)
            {
                writeDebugMsg("FindDatabaseUser: Checking user [name='{0}', mapping='{1}'] against '{2}'...",
                    user.Name, user.Login, login);

                if (0 == string.Compare(user.Login, login, true, CultureInfo.CurrentCulture) ||
                    0 == string.Compare(user.Name, login, true, CultureInfo.CurrentCulture))
                {
                    return user;
                }
            }
            return null;
        }

        /// <summary>
        /// Try's to add a login user to the specified database.
        /// </summary>
        /// <param name="database">The database to add to.</param>
        /// <param name="user">The login user to add.</param>
        /// <returns>
        /// Returns true if user was added, false if not...
        /// </returns>
        public bool AddDatabaseUser(string database, string user, UserType userType, string role)
        {
            // The name is resolved through FindDatabase; an unknown database gives null, so the
            // call returns false.
            return AddDatabaseUser(FindDatabase(database), user, userType, role);
        }
        public bool AddDatabaseUser(Database database, string user, UserType userType, string role)
        {
            if (null == database)
            {
                writeDebugMsg("AddDatabaseUser: Database is null.");
                return false;
            }
            if (String.IsNullOrEmpty(user))
            {
                writeDebugMsg("AddDatabaseUser: user is null.");
                return false;
            }
            if (String.IsNullOrEmpty(role))
            {
                writeDebugMsg("AddDatabaseUser: role is null.");
                return false;
            }

            writeDebugMsg("Going to look for user '{0}' in database '{1}'...", user, database.Name);

            // An existing user is reused so the call can be repeated without creating duplicates.
            User dbUser = FindDatabaseUser(database, user);
            if (null != dbUser)
            {
                writeDebugMsg("User '{0}' already exists in database '{1}'", user, database);
                writeDebugMsg("Checking to see that user '{0}' is a member of db_owner...", user);

                // Role membership changes only when the user is not already a member, and Alter
                // commits that change.
                if (!dbUser.IsMember(role))
                {
                    writeDebugMsg("User '{0}' is a not a member of db_owner. Going to add and alter...", user);
                    dbUser.AddToRole(role);
                    dbUser.Alter();
                    writeDebugMsg("Successfully altered User '{0}' to add to db_owner.", user);
                }
            }
            else
            {
                writeDebugMsg("User '{0}' does not exist. One will be created...", user);
                // A new user gets the same name as the login, is mapped to it and is created as a
                // SQL login user, then added to the role.
                dbUser = new User(database, user);
                dbUser.UserType = UserType.SqlLogin;
                dbUser.Login = user;
                dbUser.Create();

                writeDebugMsg("User '{0}' has been created and adding to role '{1}'.", user, role);
                dbUser.AddToRole(role);
                writeDebugMsg("User '{0}' is added to role '{1}'.", user, role);
            }
            // False comes only from the argument checks above; server errors propagate to the
            // caller as exceptions.
            return true;
        }

        /// <summary>
        /// The database connection object that specifies connection information
        /// </summary>
        public BaseSqlConnection Connection
        {
            get
            {
                // Returns the same connection object the engine connected with, not a copy of its
                // settings.
                return m_serverConnection;
            }
        }

        /// <summary>
        /// This method uses the connection object to test
        /// if the current login parameters are valid.
        /// </summary>
        /// <param name="includeSolvinorDatabases">Flag to determine if we should be testing the solvinor databases as well</param>
        /// <returns>
        /// Returns true if the login parameters resulted in a successful connection
        /// to the database server. Returns false if not...
        /// </returns>
        public bool PerformConnectionTest(bool includeSolvinorDatabases)
        {
            return PerformConnectionTest(includeSolvinorDatabases, null);
        }
        public bool PerformConnectionTest(bool includeSolvinorDatabases, IDetailsProvider detailsProvider)
        {
            //Test the connection to the system databases
            if (ConnectionTests.PerformSystemDatabaseConnectionTest((ConnectionParams)Connection, includeSolvinorDatabases, detailsProvider))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Makes sure the login has permission for all Solvinor databases.
        /// </summary>                
        /// <returns>True or false depending on the check...</returns>
        public bool CheckUserDatabasePermissions()
        {
            // Same check without a details provider, so only the return value reports the result.
            return CheckDatabasesPermissions(null);
        }

        public bool CheckDatabasesPermissions(IDetailsProvider detailsProvider)
        {
            bool allDbswerevalid = true;

            // The check uses the login the connection runs as, found among server logins when one
            // matches, rather than a name passed in.
            Login foundUser = FindServerLogin();
            string loginName = (null != foundUser) ? foundUser.Name : m_smoServer.ConnectionContext.TrueLogin;

            // Only the core databases are checked, and the loop continues after a failure so each
            // one gets its own detail line.
            foreach (string db in DatabaseNameFuncts.GetCoreDatabases())
            {
                if (!CheckDatabasePermission(db, loginName, detailsProvider))
                {
                    allDbswerevalid = false;
                }
            }
            return allDbswerevalid;
        }

        public bool CheckDatabasePermission(string database, string login, IDetailsProvider detailsProvider)
        {
            return CheckDatabasePermission(FindDatabase(database), login, detailsProvider);
        }

        public bool CheckDatabasePermission(Database database, string login, IDetailsProvider detailsProvider)
        {
            bool isValid = false;

            // A null database or an empty login fails without any lookup.
            if (database != null && !string.IsNullOrEmpty(login))
            {
                isValid = ContainsDatabaseUser(database, login);
            }

            // A database that could not be found is reported under an empty name.
            string databaseName = (null != database) ? database.Name : String.Empty;

            if (isValid)
            {
                if (detailsProvider != null)
                {
                    detailsProvider.AddDetailsNamedValueItem(
                        String.Format(SSVStrings.CheckingDatabaseAccess, databaseName), StandardStrings.Pass);
                }
            }
            else
            {
                if (detailsProvider != null)
                {
                    detailsProvider.AddDetailsNamedValueItem(
                        String.Format(SSVStrings.CheckingDatabaseAccess, databaseName), StandardStrings.Fail);
                }
            }

            return isValid;

        }

        /// <summary>
        /// Refreshes the server information object...
        /// </summary>
        public void Refresh()
        {
            try
            {
                // Reloads the cached SMO server properties; any error is ignored, so the old
                // values stay.
                m_smoServer.Refresh();
            }
            catch
            { }
        }       

        public override string ToString()
        {
            // Delegates to the engine info held in m_engineInfo.
            return ServerInfo.ToString();
        }

        ~SqlServerEngine()
        {
            // The finalizer path only marks the engine disposed, because the SMO references are
            // not touched when disposing is false.
            Dispose(false);
        }

        public void Dispose()
        {
            // The guard makes repeated Dispose calls do nothing after the first.
            if (!m_disposed)
            {
                Dispose(true);

                // Tell the GC that the Finalize process no longer needs to be run for this object.
                GC.SuppressFinalize(this);
            }
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose objects referenced by this object that are disposable
                // BUT explicitly not calling Dispose on any dependent instances.
                // Simply null them out, since one common dependency is on this
                // object itself, which causes a recursive dependency.

                m_serverConnection = null;
                // The references are dropped without a Disconnect or Dispose call on them; after
                // this any member that reads m_smoServer throws a NullReferenceException.
                m_smoServer = null;
            }

            m_disposed = true;
        }
    }
}
