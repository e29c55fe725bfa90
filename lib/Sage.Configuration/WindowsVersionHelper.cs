using System;

namespace Sage.Configuration
{
    /// <summary>
    /// Which Windows version the program runs on.
    /// </summary>
    public static class WindowsVersionHelper
    {
        /// <summary>
        /// True on Windows Vista or later (Windows NT 6 and up); false elsewhere.
        /// </summary>
        public static bool IsWindowsVista()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major >= 6;
        }

        /// <summary>
        /// True on Windows 2000 (Windows NT 5.0); false elsewhere.
        /// </summary>
        public static bool IsWindows2000()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major == 5 && os.Version.Minor == 0;
        }
    }
}
