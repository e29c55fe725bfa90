using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Collections.ObjectModel;
using System.Globalization;
using Sage.DataMgmtCommon.Connection;
using Sage.Diagnostics;
using ZenmeZa;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Environment.Verification.ObjectModel;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.Connection
{
	/// <summary>
	/// This class contains connection/account functions.
	/// </summary>
	public class ConnectionTests
    {
        /// <summary>
        /// Performs a SQL server connection test.
        /// </summary>
        /// <param name="connection">
        /// The server connection information.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the test succeeds,
        /// <see langword="false"/> otherwise.
        /// </returns>
        public static bool PerformQuickServerConnectionTest(ConnectionParams connection)
        {
            if (connection == null)
            {
                return (false);
            }

            return (PerformQuickConnectionTest(ConnectionStringHelper.CreateSqlClientConnectionString(connection)));
        }   //  End of PerformQuickServerConnectionTest() function.

        /// <summary>
        /// Performs a SQL Server database connection test.
        /// </summary>
        /// <param name="connection">
        /// The database connection information.
        /// </param>
        /// <returns>
        /// <see langword="true"/> if the test succeeds,
        /// <see langword="false"/> otherwise.
        /// </returns>
        public static bool PerformQuickDatabaseConnectionTest(ConnectionParams connection)
        {
            if (connection == null)
            {
                return (false);
            }

            return (PerformQuickConnectionTest(ConnectionStringHelper.CreateSqlClientConnectionString(connection)));
        }	//	End of PerformQuickDatabaseConnectionTest() function.

        private static bool PerformQuickConnectionTest(string connectionString)
        {
            SqlConnection machineNamedInstanceConnection;
            try
            {
                using (machineNamedInstanceConnection = new SqlConnection())
                {
                    machineNamedInstanceConnection.ConnectionString = connectionString;
                    machineNamedInstanceConnection.Open();
                    machineNamedInstanceConnection.Close();
                }
                return (true);
            }
            catch (Exception e)
            {
                ErrorTrace.WriteLine ( null, "Solvinor Login check failed: '{0}.'", e.Message );
            }

            return ( false );
        }

        /// <summary>
        /// Performs a SQL Server system database connection test.
        /// </summary>
        /// <param name="connection">
        /// <see cref="ConnectionParams"/> used to log into the database connection.
        /// </param>
        /// <param name="includeSolvinorDatabases">
        /// Determines if Solvinor databases should be included in the test.
        /// </param>
        /// <returns>
        /// <see langword="true" /> if the databases are there,<see langword="false" /> otherwise.
        /// </returns>
        public static bool PerformSystemDatabaseConnectionTest(ConnectionParams connection,
            bool includeSolvinorDatabases)
        {
            return PerformSystemDatabaseConnectionTest( connection, includeSolvinorDatabases, null);
        }

        /// <summary>
        /// Performs a SQL Server system database connection test.
        /// </summary>
        /// <param name="connection">
        /// <see cref="ConnectionParams"/> used to log into the database connection.
        /// </param>
        /// <param name="includeSolvinorDatabases">
        /// Determines if Solvinor databases should be included in the test.
        /// </param>
        /// <param name="detailsProvider">
        /// The <see cref="IDetailsProvider"/> instance to write verbose output to; may be <see langword="null"/>.
        /// </param>
        /// <returns>
        /// <see langword="true" /> if the databases are there,<see langword="false" /> otherwise.
        /// </returns>
        public static bool PerformSystemDatabaseConnectionTest(ConnectionParams connection,
            bool includeSolvinorDatabases, IDetailsProvider detailsProvider)
        {
            // Connect to the instance specified; the database desired
            // attribute is not used when connecting to an instance, only
            // when connecting specifically to a database.

            // For testing instance runtimes, we need to find a desired
            // system database; else return with end-user friendly status.

            // Get the list of required system databases.
            // Including Solvinor databases or excluding.
            ReadOnlyCollection<string> requiredDatabases =
                DatabaseNameFuncts.GetDatabases(true,
                false, includeSolvinorDatabases );

            // Now we must connect/interrogate SQL server to
            // determine if the desired databases are there.
            List<string> foundDatabases = new List<string>();
            try
            {
                using ( SqlConnection sqlConnection =
                    new SqlConnection() )
                {
                    sqlConnection.ConnectionString =
                        ConnectionStringHelper.CreateSqlClientConnectionString ( connection );
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand()
                            {
                                Connection = sqlConnection,
                                CommandText = "SELECT * FROM sysdatabases"
                            };
                    SqlDataReader reader =
                        sqlCommand.ExecuteReader ();
                    while ( reader.Read() )
                    {
                        object columnData = reader ["name"];
                        if ( columnData != null &&
                            !string.IsNullOrEmpty( columnData.ToString() ) )
                        {
                            foundDatabases.Add ( columnData.ToString() );
                        }
                    }
                    sqlConnection.Close();
                }
            }
            catch ( Exception e )
            {
                ErrorTrace.WriteLine ( null, e.Message );
                if ( detailsProvider != null )
                {
                    detailsProvider.AddDetailsItem (
                        string.Format( CultureInfo.CurrentCulture, SSVStrings.CheckingForRequiredDatabaseException, e.Message ) );
                }
            }

            // We need to verify that we have every required database.
            int foundCount = 0;
            foreach ( string requiredDatabase in requiredDatabases )
            {
                string status = string.Format ( "{0}", StandardStrings.Fail );
                foreach ( string foundDatabase in foundDatabases )
                {
                    if ( string.Compare ( foundDatabase, requiredDatabase, true,
                        CultureInfo.CurrentCulture ) == 0 )
                    {
                        status = string.Format( "{0}", StandardStrings.Pass );
                        ++foundCount;
                        break;
                    }
                }
                if ( detailsProvider != null )
                {
                    detailsProvider.AddDetailsNamedValueItem (
                        string.Format( SSVStrings.CheckingForRequiredDatabase, requiredDatabase ), status );
                }
            }

            // Are all databases found?
            return ( foundCount == requiredDatabases.Count );
        }
	}	//	End of class declaration.
}
