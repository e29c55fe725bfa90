using System;
using System.Collections;
using System.Collections.Generic;
using System.Management;

namespace Sage.Instrumenting.Class
{
    /// <summary>
    /// A Windows service of a machine, read and controlled through WMI's Win32_Service class.
    /// </summary>
    public class Win32_Service
    {
        /// <summary>WMI's State of a service; the older names are aliases.</summary>
        public enum ServiceState
        {
            Unknown,
            Stopped,
            StartPending,
            StopPending,
            Running,
            ServiceRunning = Running,
            RUNNING = Running,
            ContinuePending,
            PausePending,
            Paused
        }

        /// <summary>WMI's StartMode of a service.</summary>
        public enum ServiceStartMode
        {
            Boot,
            System,
            Automatic,
            Manual,
            Disabled
        }

        /// <summary>WMI's return value of a service method (0: done; others are WMI's error codes).</summary>
        public enum ChangeServiceStatus
        {
            SUCCESSFUL = 0
        }

        private readonly ManagementObject m_service;

        public Win32_Service(ManagementObject service)
        {
            m_service = service;
        }

        public string Name
        {
            get { return (string)m_service["Name"]; }
        }

        public string DisplayName
        {
            get { return (string)m_service["DisplayName"]; }
        }

        public string Description
        {
            get { return (string)m_service["Description"]; }
        }

        /// <summary>The service's command line (its program and arguments).</summary>
        public string PathName
        {
            get { return (string)m_service["PathName"]; }
        }

        /// <summary>The account the service runs as.</summary>
        public string StartName
        {
            get { return (string)m_service["StartName"]; }
        }

        public string SystemName
        {
            get { return (string)m_service["SystemName"]; }
        }

        public ServiceState State
        {
            get
            {
                ServiceState state;
                return Enum.TryParse(((string)m_service["State"] ?? string.Empty).Replace(" ", string.Empty), out state) ? state : ServiceState.Unknown;
            }
        }

        public ServiceStartMode StartMode
        {
            get
            {
                string mode = (string)m_service["StartMode"];
                return mode == "Auto" ? ServiceStartMode.Automatic : (ServiceStartMode)Enum.Parse(typeof(ServiceStartMode), mode);
            }
        }

        public ChangeServiceStatus StartService()
        {
            return Invoke("StartService", null);
        }

        public ChangeServiceStatus StopService()
        {
            return Invoke("StopService", null);
        }

        public ChangeServiceStatus PauseService()
        {
            return Invoke("PauseService", null);
        }

        public ChangeServiceStatus ResumeService()
        {
            return Invoke("ResumeService", null);
        }

        public ChangeServiceStatus ChangeStartMode(ServiceStartMode startMode)
        {
            return Invoke("ChangeStartMode", new object[] { startMode.ToString() });
        }

        /// <summary>Reads the service's properties again.</summary>
        public void Refresh()
        {
            m_service.Get();
        }

        private ChangeServiceStatus Invoke(string method, object[] arguments)
        {
            return (ChangeServiceStatus)Convert.ToInt32(m_service.InvokeMethod(method, arguments));
        }
    }

    /// <summary>
    /// The Windows services of a machine (the local one unless MachineName is set).
    /// </summary>
    public class Win32_ServiceCollection : IEnumerable<Win32_Service>
    {
        private readonly List<Win32_Service> m_services = new List<Win32_Service>();

        public string MachineName { get; set; }

        /// <summary>
        /// Reads the machine's services; when WMI can't be asked (no access, no WMI on this system) the
        /// collection stays empty.
        /// </summary>
        public void SafeFetch()
        {
            m_services.Clear();
            try
            {
                ManagementScope scope = new ManagementScope(@"\\" + (string.IsNullOrEmpty(MachineName) ? "." : MachineName) + @"\root\cimv2");
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, new ObjectQuery("SELECT * FROM Win32_Service")))
                {
                    foreach (ManagementObject service in searcher.Get())
                    {
                        m_services.Add(new Win32_Service(service));
                    }
                }
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.WriteLine("The services of '" + MachineName + "' can't be read through WMI: " + exception.Message);
            }
        }

        public IEnumerator<Win32_Service> GetEnumerator()
        {
            return m_services.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
