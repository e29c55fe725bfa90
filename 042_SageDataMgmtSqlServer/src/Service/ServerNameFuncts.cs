using System;
using Sage.DataMgmtCommon.Connection;
using Microsoft.SqlServer.Management.Smo;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Service
{
	/// <summary>
	/// This class contains functions that deal with SQL server name attributes.
	///	A backward-compatibility aid, this class will be deprecated.
	///	Instead of using the functions here, please use a newer name helper.
	/// </summary>
	public class ServerNameFuncts
	{
		/// <summary>
		/// Gets the SQL server instance name from a full SQL server instance name
		/// that is, get a non-network instance name.
		/// </summary>
		/// <param name="networkInstanceName">The network instance name or machine
		///	and instance name.</param>
		/// <returns>The non-network instance name string, or null if there was an error.
		/// Returns null if networkInstanceName is null or empty.
		/// For backwards-compatibility, returns networkInstanceName if it is not null
		///	and there were no errors.
		/// </returns>
		public static string GetInstanceNameFromNetworkInstanceName( string networkInstanceName )
		{
			if ( string.IsNullOrEmpty( networkInstanceName ) )
			{
				return( null );
			}

			string[] instanceNameParts	= networkInstanceName.Split( '\\' );
			if ( ( instanceNameParts == null ) || ( instanceNameParts.Length < 2 ) )
			{
				return( networkInstanceName );
			}
			else
			{
				return( instanceNameParts[1] );
			}
		}

		/// <summary>
		/// Gets a full network instance name from a valid connection.
		/// </summary>
		/// <param name="connection">The connection to use to build the network
		///	instance name.</param>
		/// <returns>A full network instance name string.</returns>
		/// <exception cref="ArgumentNullException">Thrown if the connection parameter
		///	is null, if the connection MachineName or Server fields are null or empty.</exception>
		public static string BuildNetworkInstanceName( ConnectionParams connection )
		{
			if ( ( connection == null ) || string.IsNullOrEmpty( connection.MachineName ) ||
				( string.IsNullOrEmpty( connection.Server ) ) )
			{
				throw new ArgumentNullException( "connection" );
			}

			return( BuildNetworkInstanceName( connection.MachineName, connection.Server  ) );
		}	//	End of BuildNetworkInstanceName() function.

		/// <summary>
		/// Builds a computer network instance name.
		/// </summary>
		/// <param name="machineName">Machine name.</param>
		/// <param name="serverName">Server name.</param>
		/// <returns>A network instance name string.</returns>
		/// <exception cref="ArgumentNullException">Thrown if the serverName
		/// parameter is null or empty.</exception>
		public static string BuildNetworkInstanceName( string machineName, string serverName )
		{
			if ( string.IsNullOrEmpty( serverName ) )
			{
				throw new ArgumentNullException( "serverName" );
			}

			if ( ( serverName == SqlServiceNameHelper.DefaultLocalInstanceName ) ||	//	Local Host?
				( string.IsNullOrEmpty( machineName ) ) )	//	We don't want to send ".\servername" strings.
			{
				return( serverName );
			}

            return ( string.Format( "{0}\\{1}", machineName, serverName ) );

		}	//	End of BuildNetworkInstanceName() function.

		/// <summary>
		/// Returns the instance name used by Sage CRE.
		/// It will be of the form MachineName\InstanceName.
		/// </summary>
		/// <returns>The Sage CRE network instance name.</returns>
		public static string BuildEnvSageCRENetworkInstanceName()
		{
			return( BuildNetworkInstanceName( SqlServerEngine.BuildEnvBasedMachineName(),
				SqlServerDefs.SolvinorInstanceName ) );
		}	//	End of BuildEnvSageCRENetworkInstanceName() function.
    }
}
