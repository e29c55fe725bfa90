/*
 * Detects which edition of the engine is installed, server or workstation, and lets callers start
 * it, stop it and query whether it is up. The constructor looks up the suite in the product
 * manifest using this assembly's major.minor version. It tries the server product first and the
 * workstation product second, and on the first match records the engine type, installed version
 * and registry home directory. Start, Stop and Status branch on that type: the server edition is
 * driven through two Windows services, the workstation edition through one process launched from
 * the home directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.ServiceProcess;
using System.Globalization;

using Microsoft.Win32;
using Sage.IO;

using Sage.Services;
using Sage.Configuration;


namespace Sage.EstPervasiveDriver
{
    public class PervasiveEngine
    {
        public PervasiveEngine()
        {
            string suiteVersionAsString = Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
            using (ProductManifest productManifest = new ProductManifest(true))
            {
                Suite suite = productManifest.GetSuite(Strings.SolvinorOfficeSuiteName, suiteVersionAsString);
                // Server detection runs first, so when both products and both registry keys are
                // present the engine is treated as Server and the workstation check never runs.
                if (checkServerProduct(suite, productManifest, suiteVersionAsString))
                {
                    m_engineType = PervasiveEngineType.Server;
                }
                else if (checkWorkstationProduct(suite, productManifest, suiteVersionAsString))
                {
                    m_engineType = PervasiveEngineType.Workstation;
                }
            }
        }

        /// <summary>
        /// Succeeds only when the suite lists the server product with a non-empty current version,
        /// the server settings key exists under HKEY_LOCAL_MACHINE, and that key holds a non-empty
        /// home directory value. Only then are m_homeDirectory and m_foundVersion set, so a failed
        /// check leaves them untouched for the workstation check.
        /// </summary>
        bool checkServerProduct(Suite suite, ProductManifest productManifest, string suiteVersionAsString)
        {
            Product product = suite.GetProduct(Strings.PervasiveServerProductName);
            if (product == null || string.IsNullOrEmpty(product.CurrentVersion))
                return false;

            RegistryHelper registry = new RegistryHelper(RegistryHive.LocalMachine);
            if (!registry.Exists(PervasiveRegistrySettings.PervasiveServerSettingsRegKey))
                return false;

            registry.SetSubKey(PervasiveRegistrySettings.PervasiveServerSettingsRegKey, false);
            if (registry.ContainsValueName(PervasiveRegistrySettings.HomeDirectoryValueName))
            {
                string value = registry.GetKeyValue(PervasiveRegistrySettings.HomeDirectoryValueName);
                if (!string.IsNullOrEmpty(value))
                {
                    m_homeDirectory = value;
                    m_foundVersion = product.CurrentVersion;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same three-step test as checkServerProduct, but against the workstation product and the
        /// workgroup settings key. It runs only after the server check has returned false.
        /// </summary>
        bool checkWorkstationProduct(Suite suite, ProductManifest productManifest, string suiteVersionAsString)
        {
            Product product = suite.GetProduct(Strings.PervasiveWorkstationProductName);
            if (product == null || string.IsNullOrEmpty(product.CurrentVersion))
                return false;

            RegistryHelper registry = new RegistryHelper(RegistryHive.LocalMachine);
            if (!registry.Exists(PervasiveRegistrySettings.PervasiveWorkgroupSettingsRegKey))
                return false;

            registry.SetSubKey(PervasiveRegistrySettings.PervasiveWorkgroupSettingsRegKey, false);
            if (registry.ContainsValueName(PervasiveRegistrySettings.HomeDirectoryValueName))
            {
                string value = registry.GetKeyValue(PervasiveRegistrySettings.HomeDirectoryValueName);
                if (!string.IsNullOrEmpty(value))
                {
                    m_homeDirectory = value;
                    m_foundVersion = product.CurrentVersion;
                    return true;
                }
            }

            return false;
        }

        public PervasiveEngineType EngineType
        {
            get { return m_engineType; }
        }

        public string Version
        {
            get { return m_foundVersion; }
        }

        public string HomeDirectory
        {
            get { return m_homeDirectory; }
        }

        /// <summary>
        /// Returns null when no home directory was found. Otherwise it passes the item through
        /// PathUtils.Normalize and joins it to the home directory with Path.Combine, which returns
        /// the second part unchanged if it is already rooted.
        /// </summary>
        public string HomeDirectoryItem(string item)
        {
            return string.IsNullOrEmpty(HomeDirectory) ? null : Path.Combine(HomeDirectory, PathUtils.Normalize(item));
        }

        /// <summary>
        /// Full path of collate.cfg in the home directory, or null when no home directory was
        /// detected.
        /// </summary>
        public string FullPathCollateConfig { get { return HomeDirectoryItem(m_collateCfgFile); } }

        /// <summary>
        /// Dispatches to the start routine for the detected edition. For any engine type other than
        /// Server or Workstation, nothing is started and the result is false.
        /// </summary>
        public bool Start()
        {
            if (EngineType == PervasiveEngineType.Server)
                return startServer();

            if (EngineType == PervasiveEngineType.Workstation)
                return startWorkstation();

            return false;
        }

        public bool Stop()
        {
            if (EngineType == PervasiveEngineType.Server)
                return stopServer();

            if (EngineType == PervasiveEngineType.Workstation)
                return stopWorkstation();

            return false;
        }

        /// <summary>
        /// True only when the detected edition appears to be running. For Server, both services
        /// must be found and not Stopped; for Workstation, at least one matching process must
        /// exist.
        /// </summary>
        public bool Status
        {
            get
            {
                if (EngineType == PervasiveEngineType.Server)
                    return checkServerStatus();

                if (EngineType == PervasiveEngineType.Workstation)
                    return checkWorkstationStatus();

                return false;
            }
        }

        /// <summary>
        /// Process.ProcessName carries no .exe extension, which is why this name omits it while
        /// startWorkstation launches w3dbsmgr.exe.
        /// </summary>
        const string WorkstationProcessName = "w3dbsmgr";
        bool checkWorkstationStatus()
        {
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                // Matches the name case-insensitively and returns on the first matching process.
                if (0 == string.Compare(process.ProcessName, WorkstationProcessName, true, CultureInfo.CurrentCulture))
                {
                    return true;
                }
            }
            return false;
        }

        bool startWorkstation()
        {
            // HomeDirectoryItem returns null when there is no home directory, and File.Exists
            // returns false for null, so that case ends here with false.
            string filename = HomeDirectoryItem("w3dbsmgr.exe");
            if (!File.Exists(filename))
                return false;
            // True means the process was launched, not that it is ready. Any exception from
            // Process.Start is swallowed and reported as false.
            try
            {
                Process.Start(filename);
                return true;
            }
            catch
            {
            }
            return false;
        }

        bool stopWorkstation()
        {
            // Kills every process with the workstation name and waits for each to exit, then
            // checks again. The result is true only when none remain.
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (0 == string.Compare(process.ProcessName, WorkstationProcessName, true, CultureInfo.CurrentCulture))
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            return !checkWorkstationStatus();
        }
        

        /// <summary>
        /// Service names are matched case-insensitively; server mode needs both this service and
        /// the transactional one to report success.
        /// </summary>
        const string PervasiveRelational = "Pervasive.SQL (relational)";
        const string PervasiveTransactional = "Pervasive.SQL (transactional)";
        
        /// <summary>
        /// A service counts as up when its status is anything other than Stopped, so StartPending,
        /// Running and Paused all count. If either service is not installed, its flag stays false
        /// and the result is false.
        /// </summary>
        bool checkServerStatus()
        {
            bool bRelational = false;
            bool bTransactional = false;
            
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController service in services)
            {
                if (0 == string.Compare(service.ServiceName, PervasiveRelational, true, CultureInfo.CurrentCulture))
                {
                    bRelational = service.Status != ServiceControllerStatus.Stopped;
                }
                else if (0 == string.Compare(service.ServiceName, PervasiveTransactional, true, CultureInfo.CurrentCulture))
                {
                    bTransactional = service.Status != ServiceControllerStatus.Stopped;
                }
            }
            // Each ServiceController returned by GetServices is disposed once the flags have been
            // read.
            foreach (ServiceController service in services)
                service.Dispose();
            if (bRelational)
            {
                if (bTransactional)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Starts each of the two services that is not already Running, then reports success when
        /// both were found and neither is Stopped afterwards. It does not wait, so a service still
        /// in StartPending counts as started.
        /// </summary>
        bool startServer()
        {
            bool bRelational = false;
            bool bTransactional = false;
            
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController service in services)
            {
                if (0 == string.Compare(service.ServiceName, PervasiveRelational, true, CultureInfo.CurrentCulture))
                {
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        try
                        {
                            // ServiceController.Start throws InvalidOperationException when the
                            // service cannot be started. That exception is ignored here, and the
                            // refreshed status decides the outcome.
                            service.Start();
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        // ServiceController caches Status, so Refresh is needed; without it, the
                        // check below would still see the status from before the start request.
                        service.Refresh();
                    }
                    bRelational = service.Status != ServiceControllerStatus.Stopped;
                }
                else if (0 == string.Compare(service.ServiceName, PervasiveTransactional, true, CultureInfo.CurrentCulture))
                {
                    if (service.Status != ServiceControllerStatus.Running)
                    {
                        try
                        {
                            service.Start();
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        service.Refresh();
                    }
                    bTransactional = service.Status != ServiceControllerStatus.Stopped;
                }
            }
            foreach (ServiceController service in services)
                service.Dispose();
            if (bRelational)
            {
                if (bTransactional)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Stops a service only when it is Running, and reports success when both services are
        /// found and neither is Running afterwards. A Paused or StopPending service therefore
        /// counts as stopped. Exceptions from Stop are not caught here and reach the caller.
        /// </summary>
        bool stopServer()
        {
            bool bRelational = false;
            bool bTransactional = false;
            
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController service in services)
            {
                if (0 == string.Compare(service.ServiceName, PervasiveRelational, true, CultureInfo.CurrentCulture))
                {
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.Refresh();
                    }
                    bRelational = service.Status != ServiceControllerStatus.Running;
                }
                else if (0 == string.Compare(service.ServiceName, PervasiveTransactional, true, CultureInfo.CurrentCulture))
                {
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.Refresh();
                    }
                    bTransactional = service.Status != ServiceControllerStatus.Running;
                }
            }
            foreach (ServiceController service in services)
                service.Dispose();
            if (bRelational)
            {
                if (bTransactional)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Set once by the constructor's detection. m_foundVersion and m_homeDirectory are assigned
        /// together on a successful check, so either both are set or both stay null.
        /// </summary>
        PervasiveEngineType m_engineType;
        string m_foundVersion;
        string m_homeDirectory;

        /// <summary>
        /// File name resolved against the home directory by FullPathCollateConfig.
        /// </summary>
        static string m_collateCfgFile = "collate.cfg";

    }
}
