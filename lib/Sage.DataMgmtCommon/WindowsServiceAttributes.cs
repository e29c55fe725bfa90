/*
 * Wraps a WMI Win32_Service object together with the path to the service's program, which is
 * passed in separately. Most properties read the service object each time they are called. The
 * program's product version is read from the file on every call. The static class holds format
 * strings for start, stop and pause failures.
 */
using System;
using System.Diagnostics;
using System.IO;
using Sage.Instrumenting.Class;

namespace Sage.DataMgmtCommon.Service
{
    /// <summary>
    /// What a Windows service is: its machine, names, account and program (with the program's version).
    /// </summary>
    public class WindowsServiceAttributes
    {
        private readonly Win32_Service m_service;
        private readonly string m_fullPathToServiceExecutable;

        public WindowsServiceAttributes(Win32_Service service, string fullPathToServiceExecutable)
        {
            m_service = service;
            m_fullPathToServiceExecutable = fullPathToServiceExecutable;
        }

        public string MachineName
        {
            get { return m_service.SystemName; }
        }

        public string FullPathToServiceExecutable
        {
            get { return m_fullPathToServiceExecutable; }
        }

        /// <summary>The product version of the service's program; null when it can't be read.</summary>
        public Version ExecutableProductVersion
        {
            get
            {
                // File.Exists is also false for a null or empty path, or a file that can't be
                // reached, so these cases give null instead of an exception.
                if (!File.Exists(m_fullPathToServiceExecutable))
                {
                    return null;
                }
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(m_fullPathToServiceExecutable);
                // Built from the product parts of the version resource; parts 11, 0, 2100 and 60
                // give 11.0.2100.60.
                return new Version(info.ProductMajorPart, info.ProductMinorPart, info.ProductBuildPart, info.ProductPrivatePart);
            }
        }

        public string Name
        {
            get { return m_service.Name; }
        }

        public string Description
        {
            get { return m_service.Description; }
        }

        public string DisplayName
        {
            get { return m_service.DisplayName; }
        }

        public string ServiceAccountName
        {
            // Win32_Service's StartName is the account the service runs under.
            get { return m_service.StartName; }
        }
    }

    /// <summary>
    /// Messages of the Windows services' control.
    /// </summary>
    public static class WindowsService
    {
        /// <summary>
        /// Each message takes two arguments through string.Format: the service, then the machine.
        /// </summary>
        public const string CantStartService = "The service '{0}' on '{1}' can't be started.";

        public const string CantStopService = "The service '{0}' on '{1}' can't be stopped.";

        public const string CantPauseService = "The service '{0}' on '{1}' can't be paused.";
    }
}
