using System;
using System.Net;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Globalization;
using System.IO;

using Sage.Instrumenting.Class;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Service
{
    /// <summary>
    /// This class is used to locate SQL instances.
    /// </summary>
    public class WmiSqlServiceLocator
    {
        private string m_machineName;

        private string m_serviceName;

        private Collection<IWindowsService> m_sqlServerWindowsServices =
            new Collection<IWindowsService>();

        internal static IWindowsService FindSageCREWindowsService()
        {
            WmiSqlServiceLocator res = new WmiSqlServiceLocator(SqlServerEngine.BuildEnvBasedMachineName());
            return res.GetServiceForSageCRE();
        }

        internal static IWindowsService FindSqlServerBrowserService()
        {
            Win32_ServiceCollection services = new Win32_ServiceCollection();
            services.MachineName = SqlServerEngine.BuildEnvBasedMachineName();
            services.SafeFetch();
            foreach( Win32_Service service in services )
            {
                if( !string.IsNullOrEmpty( service.PathName ) )
                {
                    if( 0 == string.Compare( service.Name, SqlServiceNameHelper.SqlServiceBrowserServiceName,
                        true, System.Globalization.CultureInfo.CurrentCulture ) )
                    {
                        return new SqlService( service, service.PathName );
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Default constructor; locates services on the local machine,
        /// see also <see cref="WmiSqlServiceLocator(string)"/>.
        /// </summary>
        public WmiSqlServiceLocator() : this(Dns.GetHostName())
        {
        }   //  End of constructor.


        /// <summary>
        /// Constructs a locator for the specified machine;
        /// see also <see cref="WmiSqlServiceLocator()"/>.
        /// </summary>
        /// <param name="machineName">WMI machine to use; if the
        /// machineName is <see langword="null" /> or empty,
        /// uses the local machine.</param>
        public WmiSqlServiceLocator(string machineName)
        {
            if (string.IsNullOrEmpty(machineName))
            {
                m_machineName = Dns.GetHostName();       // Default to local host.
            }
            else
            {
                // Remove the network name head ("\\")
                if ( machineName.StartsWith ( "\\" ) )
                {
                    machineName = machineName.Substring ( 2 );
                }
                m_machineName = machineName;
            }
        }   //  End of constructor.

        #region General/Misc Functions

        /// <summary>
        /// Gets the list of SQL Server windows services found by Find().
        /// </summary>
        public Collection<IWindowsService> SqlServices
        {
            get
            {
                return ( m_sqlServerWindowsServices );
            }
        }

        /// <summary>
        /// Returns a list of found services instances (service names or
        /// machine name and instance name) in the format returned by
        /// ServerNameFuncts.BuildNetworkInstanceName().
        /// </summary>
        /// <param name="includeIncompatible">Include incompatible SQL instances.</param>
        /// <returns>List of instances.</returns>
        public ReadOnlyCollection<string> GetFoundInstanceNames ( bool includeIncompatible )
        {
            if ( m_sqlServerWindowsServices.Count == 0 )
            {
                // Attempt to find SQL servers on the specified machine.
                Find();
            }

            List<string> instances = new List<string>();
            foreach ( IWindowsService service in this.SqlServices )
            {
                string instancePart = SqlServiceNameHelper.GetInstanceFromServiceName( service.Name );
                instances.Add ( ServerNameFuncts.BuildNetworkInstanceName ( m_machineName, instancePart ) );
            }

            return new ReadOnlyCollection<string>(instances);
        }   //  End of GetFoundInstanceNames() function.

        #endregion


        #region Find Services Functions

        /// <summary>
        /// Gets the <see cref="IWindowsService"/> for
        /// the Sage CRE instance (if available).
        /// </summary>
        /// <returns>
        /// The <see cref="IWindowsService"/> for the
        /// Sage CRE instance, or <see langword="null" /> if
        /// that instance was not found.
        /// </returns>
        public IWindowsService GetServiceForSageCRE( )
        {
            // Check for found services; auto-call find if necessary
            if (m_sqlServerWindowsServices.Count == 0 && this.Find() == 0)
            {
                return null;
            }

            // Attempt to find the Sage CRE instance.
            return ( GetServiceByInstanceName( SqlServerDefs.SolvinorInstanceName ) );
        }   //  End of GetServiceForSageCRE() function.

        /// <summary>
        /// Gets the SQL service from the instance name using
        /// the service list.
        /// </summary>
        /// <param name="instanceName">The instance name to find.</param>
        /// <returns>The SQL service, or null.</returns>
        public IWindowsService GetServiceByInstanceName( string instanceName )
        {
            if ( string.IsNullOrEmpty ( instanceName ) )
            {
                return ( null );
            }

            if ( m_sqlServerWindowsServices.Count == 0 )
            {
                // Attempt to find SQL servers on the specified machine.
                Find();
            }

            foreach ( IWindowsService service in this.SqlServices )
            {
                string instancePart = SqlServiceNameHelper.GetInstanceFromServiceName( service.Name );
                if ( !string.IsNullOrEmpty ( instancePart ) &&
                    string.Compare ( instancePart, instanceName, true, CultureInfo.CurrentCulture ) == 0 )
                {
                    return service;
                }
            }

            // Unable to locate the service.
            return null;
        }   //  End of GetServiceByInstanceName() function.

        /// <summary>
        /// Determines if the specifed instance name is valid.
        /// </summary>
        /// <param name="instanceName">
        /// The instance to check.</param>
        /// <returns>True if the instance name is valid, false otherwise.</returns>
        public bool HasInstanceName( string instanceName )
        {
            if ( string.IsNullOrEmpty ( instanceName ) )
            {
                return ( false );
            }

            instanceName = instanceName.ToLower();

            ReadOnlyCollection<string> instances = this.GetFoundInstanceNames ( true );
            foreach ( string deployedInstanceName in instances )
            {
                // We want to compare just the instance name.
                string deployedInstanceNamePart =
                    ServerNameFuncts.GetInstanceNameFromNetworkInstanceName ( deployedInstanceName );
                if ( string.Compare ( deployedInstanceNamePart, instanceName, true, CultureInfo.CurrentCulture ) == 0 )
                {
                    return ( true );
                }
            }

            return ( false );
        }   //  End of HasInstanceName() function.

        /// <summary>
        /// Resets the locator's internal state.
        /// </summary>
        private void reset()
        {
            m_serviceName           = null;
            m_sqlServerWindowsServices.Clear();
        }	//	End of reset() function.

        /// <summary>
        /// Find SQL services that match the specified name on
        /// the machine provided in the constructor,
        /// or the local machine if not provided.
        /// </summary>
        /// <param name="serviceName">
        /// Service name to find; if null or empty,
        /// finds all SQL services on this machine.
        /// </param>
        /// <returns>
        /// The count of services found for the specified machine.
        /// </returns>
        public int Find ( string serviceName )
        {
            this.reset();
            m_serviceName = serviceName;
            fillCollections();
            return this.SqlServices.Count;
        }   //  End of Find() function.

        /// <summary>
        /// Find all SQL services for the specified machine.
        /// </summary>
        /// <returns>
        /// The count of services available for the specified
        /// machine.
        /// </returns>
        public int Find ()
        {
            this.reset();
            fillCollections();
            return this.SqlServices.Count;
        }   //  End of Find() function.

        /// <summary>
        /// Fills in the list of found SQL windows services.
        /// </summary>
        private void fillCollections()
        {
            // Fetch the WMI host SQL server windows services.
            Win32_ServiceCollection services = new Win32_ServiceCollection();
            services.MachineName = m_machineName;
            services.SafeFetch();
            foreach ( Win32_Service service in services )
            {
                SqlService windowsService = createSqlService ( service );
                if ( windowsService != null )
                {
                    // We only care about SQL windows services.
                    if ( m_serviceName == null || string.Compare (
                        m_serviceName, windowsService.Name, true,
                        CultureInfo.CurrentCulture ) == 0 )
                    {
                        m_sqlServerWindowsServices.Add ( windowsService );
                    }
                }
            }
        }	//	End of fillCollections() function.

        /// <summary>
        /// Creates a SQL service object from a Win32_Service;
        /// returns null if the windowsService is null or is not a SQL windows service.
        /// </summary>
        /// <param name="windowsService">
        /// Windows service object that will be parsed into a SqlService object.
        /// </param>
        /// <returns>SqlService or null if the specified parameter is not a SQL windows service.</returns>
        private SqlService createSqlService ( Win32_Service windowsService )
        {
            if ( windowsService == null )
            {
                return null;
            }

            // Format of the filepath element: "c:\program files\microsoft sql server\mssql$myinstance\binn\sqlservr.exe" -sMYINSTANCE
            Regex pathRegEx = new Regex( string.Format ( @"""?(.*{0})",
                SqlServerDefs.SqlServerExecutableName), RegexOptions.IgnoreCase );

            // Check for everything we need for a SQL windows service object.
            if ( !string.IsNullOrEmpty ( windowsService.PathName ) )
            {
                Match pathMatch = pathRegEx.Match ( windowsService.PathName );
                if ( pathMatch.Success )
                {
                    string filename = pathMatch.Groups[1].Value;
                    if ( !IPCompare.IsLocalHostName ( m_machineName ) || File.Exists ( filename ) )
                    {
                        return new SqlService ( windowsService, filename );
                    }
                }
            }

            return null;
        }	//	End of createSqlService() function.
        #endregion
    }
}
