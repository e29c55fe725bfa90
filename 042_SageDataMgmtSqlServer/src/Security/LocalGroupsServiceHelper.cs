using System;
using System.Net;
using System.Collections.ObjectModel;

using Sage.Configuration;
using Sage.Security.ActiveDirectory;
using Sage.Security.Service;

namespace Sage.DataMgmtSqlServer.Security
{
    /// <summary>
    /// This class is used to identify local groups related to SQL that are needed
    /// to provide security access for Sage CRE; see also <see cref="CreateSqlServerGroupName(string)"/>.
    /// </summary>
    public class LocalGroupsServiceHelper
    {
        private const int m_maxComputerNameLength = 15;

        private static ReadOnlyCollection<WindowsLocalGroup> m_localGroups;

        static LocalGroupsServiceHelper ()
        {
            m_localGroups = WindowsLocalGroupMgr.GetLocalGroups();
        }

        private static bool IsGroupDefined ( string localGroupName )
        {
            if ( m_localGroups == null )
            {
                return false;
            }

            foreach ( WindowsLocalGroup localGroup in m_localGroups )
            {
                if ( localGroup.Name.ToLower() == localGroupName.ToLower() )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This function returns the name of the group that is needed to provide initial
        /// security access for the specified instance to work with Sage CRE.  This group
        /// name may or may not exist, and it may be replaced by the best-fit replacement group,
        /// which will be the default SQL Server installation user.
        /// </summary>
        /// <param name="instanceName">
        /// SQL instance name to create the group name for.
        /// </param>
        /// <returns>The name of the best-fit group to use.</returns>
        public static string GetBestFitACLGroupName( string instanceName )
        {
            // We need the SQL server group name.
            string groupName = CreateSqlServerGroupName ( instanceName );

            if ( IsGroupDefined ( groupName ) )
            {
                return groupName;
            }

            // No group, use fit group.
            return ServiceAccountDefs.GetNTAccountName ( GetBestFitServiceAccount() );
        }   //  End of GetBestFitACLGroupName() function.

        /// <summary>
        /// Gets the best fit service account (the account to use when the other accounts
        /// are not available), which will be the local system account on Windows 2000
        /// and the network service account otherwise.
        /// </summary>
        /// <returns>
        /// The <see cref="ServiceAccountType "/> that is the best fit as a service account.
        /// </returns>
        public static ServiceAccountType GetBestFitServiceAccount()
        {
            if ( WindowsVersionHelper.IsWindows2000() )
            {
                // Windows 2000.
                return ( ServiceAccountType.LocalSystemAccount );
            }

            // Default to the network login account.
            return ( ServiceAccountType.NetworkServiceAccount );
        }   //  End of GetBestFitServiceAccount() function.

        /// <summary>
        /// Creates the name of the local group required to view result sets from
        /// Active Directory.
        /// </summary>
        /// <returns>
        /// The name of the local group as defined by SQL Server install (SQL Books Online).
        /// </returns>
        public static string CreateActiveDirectoryGroupName()
        {
           return ( CreateActiveDirectoryGroupName ( Dns.GetHostName() ) );
        }   //  End of CreateActiveDirectoryGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to view result sets from
        /// Active Directory on the specified machine.
        /// </summary>
        /// <param name="machineName">The computer name to create the local group name for.</param>
        /// <returns>
        /// The machine, network-instance specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateActiveDirectoryGroupName(
            string machineName )
        {
            return String.Format( "SQLServer2005MSSQLServerADHelperUser${0}",
                    convertMachineName(machineName) );
        }   //  End of CreateActiveDirectoryGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the SQL instance
        /// run without a service user.
        /// </summary>
        /// <param name="instanceName">
        /// Network instance name to create the local group name for.
        /// </param>
        /// <returns>
        /// The machine, network-instance specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateSqlServerGroupName(string instanceName)
        {
            return ( CreateSqlServerGroupName ( Dns.GetHostName(), instanceName ) );
        }   //  End of CreateSqlServerGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the SQL instance
        /// run without a service user.
        /// </summary>
        /// <param name="machineName">
        /// The machine name to create the local group for.
        /// </param>
        /// <param name="instanceName">
        /// Network instance name to create the local group name for.
        /// </param>
        /// <returns>
        /// The machine, network-instance-specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateSqlServerGroupName(
            string machineName, string instanceName)
        {
            return String.Format( "SQLServer2005MSSQLUser${0}${1}",
                convertMachineName(machineName), instanceName );
        }   //  End of CreateSqlServerGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the full-text browser
        /// run without a service user.
        /// </summary>
        /// <param name="instanceName">
        /// Network instance name to create the local group name for.
        /// </param>
        /// <returns>
        /// The machine, network-instance-specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateFullTextBrowserGroupName( string instanceName )
        {
            return ( CreateFullTextBrowserGroupName ( Dns.GetHostName(), instanceName ) );
        }   //  End of CreateFullTextBrowserGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the full-text browser
        /// run without a service user.
        /// </summary>
        /// <param name="machineName">
        /// The machine name to create the local group for.
        /// </param>
        /// <param name="instanceName">
        /// Network instance name to create the local group name for.
        /// </param>
        /// <returns>
        /// The machine, network-instance-specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateFullTextBrowserGroupName(
            string machineName, string instanceName)
        {
            return String.Format( "SQLServer2005MSFTEUser${0}${1}",
                convertMachineName(machineName), instanceName );
        }   //  End of CreateFullTextBrowserGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the SQL browser
        /// run without a service user.
        /// </summary>
        /// <returns>
        /// The machine-specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateSqlServerBrowserGroupName()
        {
            return ( CreateSqlServerBrowserGroupName ( Dns.GetHostName() ) );
        }   //  End of CreateSqlServerBrowserGroupName() function.

        /// <summary>
        /// Creates the name of the local group required to let the SQL browser
        /// run without a service user.
        /// </summary>
        /// <param name="machineName">
        /// The machine name to create the local group for.
        /// </param>
        /// <returns>
        /// The machine-specific name of the local group as defined by
        /// SQL Books Online.
        /// </returns>
        public static string CreateSqlServerBrowserGroupName(string machineName)
        {
            return String.Format( "SQLServer2005SQLBrowserUser${0}",
                convertMachineName(machineName) );
        }   //  End of CreateSqlServerBrowserGroupName() function.

        /// <summary>
        /// Converts the specified machine name to a acceptable form for a local
        /// group name.
        /// </summary>
        /// <param name="machineName">Machine name to convert.</param>
        /// <returns>
        /// The acceptable machine name string for use in a local group name.
        /// </returns>
        private static string convertMachineName( string machineName)
        {
            if ( string.IsNullOrEmpty ( machineName ) )
            {
                return ( null );
            }

            if ( machineName.Length > m_maxComputerNameLength )
            {
                return machineName.Substring( 0, m_maxComputerNameLength );
            }

            return( machineName );
        }   //  End of convertMachineName() function.
    }
}
