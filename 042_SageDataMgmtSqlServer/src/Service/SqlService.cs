using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtCommon.Service;
using Sage.Instrumenting.Class;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Diagnostics;

namespace Sage.DataMgmtSqlServer.Service
{
    /// <summary>
    /// Specifies a service on a computer that hosts Microsoft SQL Server.
    /// </summary>
    public sealed class SqlService : WindowsServiceAttributes, IWindowsService
    {
        private Win32_Service m_sqlService;

        /// <summary>
        /// Constructor. For WMI 4.0 / 9x users only;
        /// WMI 5.0 users should use <see ctype="WmiSqlServiceLocator"/>
        /// to create <see ctype="SqlService" /> objects.
        /// </summary>
        /// <param name="sqlWindowsService">Win32_Service object to use.</param>
        /// <param name="fullPathToServiceExecutable">Full path to the service executable
        /// (for WMI 4.0 / 9x users only).</param>
        public SqlService(Win32_Service sqlWindowsService, string fullPathToServiceExecutable)
            : base(sqlWindowsService, fullPathToServiceExecutable)
        {
            m_sqlService = sqlWindowsService;
        }

        #region IWindowsService Implementation

        /// <summary>
        /// Starts this WMI Service.
        /// </summary>
        public bool Start()
        {
            if (m_sqlService == null)
            {
                return (false);
            }

            try
            {
                if (m_sqlService.StartService() == Win32_Service.ChangeServiceStatus.SUCCESSFUL)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            catch (System.Exception)
            {
                throw new System.InvalidOperationException(string.Format(WindowsService.CantStartService,
                    this.DisplayName, this.MachineName));
            }
        }   //  End of Start() function.

        /// <summary>
        /// Stops this Windows service.
        /// </summary>
        public bool Stop()
        {
            if (m_sqlService == null)
            {
                return (false);
            }

            try
            {
                if (m_sqlService.StopService() == Win32_Service.ChangeServiceStatus.SUCCESSFUL)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            catch (System.Exception e)
            {
                ErrorTrace.WriteLine(this, "Error stopping Windows Service: '{0}.'", e.Message);
            }

            throw new System.InvalidOperationException(string.Format(WindowsService.CantStopService,
                this.DisplayName, this.MachineName));
        }   //  End of Stop() function.

        /// <summary>
        /// Pauses this Windows service.
        /// </summary>
        public bool Pause()
        {
            if (m_sqlService == null)
            {
                return (false);
            }

            try
            {
                if (m_sqlService.PauseService() == Win32_Service.ChangeServiceStatus.SUCCESSFUL)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            catch (System.Exception e)
            {
                ErrorTrace.WriteLine(this, "Error pausing Windows Service: '{0}.'", e.Message);
            }

            throw new System.InvalidOperationException(string.Format(WindowsService.CantPauseService,
                this.DisplayName, this.MachineName));
        }   //  End of Pause() function.

        /// <summary>
        /// Resumes a paused Windows service.
        /// </summary>
        public bool Resume()
        {
            if (m_sqlService == null)
            {
                return (false);
            }

            try
            {
                // Per the doc for <see ctype="Win32_Service.ResumeService()" />, this call will return with invalid
                //	parameter if the service is not pauseable.
                if (m_sqlService.ResumeService() == Win32_Service.ChangeServiceStatus.SUCCESSFUL)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception e)
            {
                ErrorTrace.WriteLine(this, "Error resuming Windows Service: '{0}.'", e.Message);
            }

            throw new System.InvalidOperationException(string.Format("{0} {1}",
                this.DisplayName, this.MachineName));
        }   //  End of Resume() function.

        /// <summary>
        /// Restarts this Windows service.
        /// </summary>
        public bool Restart()
        {
            if (m_sqlService == null)
            {
                return (false);
            }

            try
            {
                if ((Stop()) && (Start()))
                {
                    return ((Status == Win32_Service.ServiceState.Running) ||
                        (Status == Win32_Service.ServiceState.ContinuePending));
                }
            }
            catch (System.Exception e)
            {
                ErrorTrace.WriteLine(this, "Error restarting Windows Service: '{0}.'", e.Message);
            }

            throw new System.InvalidOperationException(string.Format("{0} {1}",
                this.DisplayName, this.MachineName));
        }   //  End of Restart() function.

        /// <summary>
        /// Checks the status of this Windows service.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the service is started or
        /// continue pending, <see langword="false"/> otherwise.
        /// </returns>
        public bool CheckStatus()
        {
            if ((Status != Win32_Service.ServiceState.Running) && (Status != Win32_Service.ServiceState.ContinuePending))
            {
                try
                {
                    return Start();
                }
                catch (System.Exception)
                {
                    // do nothing
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refreshes this service (forces a re-read of current information).
        /// </summary>
        public void Refresh()
        {
            m_sqlService.Refresh();
        }   //  End of Refresh() function.

        /// <summary>
        /// Gets the status of this service.
        /// </summary>
        public Win32_Service.ServiceState Status
        {
            get
            {
                return ( m_sqlService.State );
            }
        }

        /// <summary>
        /// Gets the startup type of this service.
        /// </summary>
        public Win32_Service.ServiceStartMode StartupType
        {
            get
            {
                return ( m_sqlService.StartMode);
            }
        }

        /// <summary>
        /// Changes the startup type of this service.
        /// </summary>
        /// <param name="newStartupMode">Startup type to change the service to.</param>
        /// <returns><see langword="true" /> if the operation was successful,
        /// <see langword="false" /> otherwise.</returns>
        public bool ChangeStartupType(Win32_Service.ServiceStartMode newStartupMode)
        {
            if ( m_sqlService.ChangeStartMode(newStartupMode) == Win32_Service.ChangeServiceStatus.SUCCESSFUL)
            {
                return ( true );
            }

            return ( false );
        }

        /// <summary>
        /// Gets the name of the computer that hosts this service.
        /// </summary>
        string IWindowsService.MachineName
        {
            get
            {
                return ( this.MachineName );
            }
        }

        /// <summary>
        /// Gets the full path to this Windows service executable
        /// on this computer (if this information is available).
        /// </summary>
        string IWindowsService.FullPathToServiceExecutable
        {
            get
            {
                return ( this.FullPathToServiceExecutable );
            }
        }

        /// <summary>
        /// Gets the product version of the Windows service executable
        /// on this computer (if this information is available).
        /// </summary>
        System.Version IWindowsService.ExecutableProductVersion
        {
            get
            {
                return ( this.ExecutableProductVersion );
            }
        }

        /// <summary>
        /// Gets the name associated with this service.
        /// </summary>
        string IWindowsService.Name
        {
            get
            {
                return ( this.Name );
            }
        }
        /// <summary>
        /// Gets the description associated with this service.
        /// </summary>
        string IWindowsService.Description
        {
            get
            {
                return ( this.Description );
            }
        }

        /// <summary>
        /// Gets the display name associated with this service.
        /// </summary>
        string IWindowsService.DisplayName
        {
            get
            {
                return ( this.DisplayName );
            }
        }

        /// <summary>
        /// Gets the service account name for this service.
        /// </summary>
        string IWindowsService.ServiceAccountName
        {
            get
            {
                return ( this.ServiceAccountName );
            }
        }

        #endregion
    }
}
