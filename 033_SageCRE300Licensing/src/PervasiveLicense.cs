/*
 * Runs the Pervasive command-line license admin tool to apply product keys and to export
 * authorization data, finding the tool through Pervasive's InstallInfo registry keys.
 * GetPervasiveConfigValues reads those keys into the public static fields _installDir, _isServer
 * and _isServer64. GetPervasiveCmdLineLicenseAdminPath refreshes them on every call and joins the
 * install directory with the 32- or 64-bit tool name. The apply methods start that tool hidden,
 * block until it exits and treat exit code 0 as success, logging any other code, while
 * GetPervasiveLicenseData has the tool write an .atw file and returns its text. Helper methods
 * classify the OS by bitness, name and edition from GetSystemInfo, GetVersionEx and
 * Environment.OSVersion.
 */
using Microsoft.Win32;
using Sage.Configuration;
using Sage.Diagnostics;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using static Sage.CRE300.Licensing.NativeMethods;
using OperatingSystem = System.OperatingSystem;
using Architecture = Sage.CRE300.Licensing.NativeMethods.Architecture;
#pragma warning disable CA1416 // Validate platform compatibility

namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// Handles the interaction with the Pervasive license admin tool for applying license keys and authorization files.
    /// </summary>
    public static class PervasiveLicense
    {
        /// <summary>
        /// Exit codes of the license admin tool; only CLILCADM_OK is compared in this class, so the
        /// other two codes reach callers only as a false result.
        /// </summary>
        private const int CLILCADM_DUPLICATE = 7112;
        private const int CLILCADM_OK = 0x0000;
        private const int CLILADM_HASVALID_LICENSE = 7125;

        #region public variables and constants

        /// <summary>
        /// System environment-variables key, opened by IsOS32bit to read PROCESSOR_ARCHITECTURE.
        /// </summary>
        public const string REG_KEY_PROCARCH =
                  @"System\CurrentControlSet\Control\Session Manager\Environment";

        /// <summary>
        /// Relative to the install directory and appended with no separator, so the install
        /// directory must end in a backslash.
        /// </summary>
        private const string Pervasivex64LicenseAdminTool =
                  @"bin\w64clilcadm.exe";

        /// <summary>
        /// Workgroup install key, read through the 32-bit registry view.
        /// </summary>
        public static readonly string PervasivewkgInstallInfoRegKey =
             @"SOFTWARE\Pervasive Software\Products\Pervasive.SQL Workgroup\InstallInfo";

        /// <summary>
        /// Server install key, read through the 64-bit registry view.
        /// </summary>
        public static readonly string PervasiveServerInstallInfoRegKey =
                  @"SOFTWARE\Pervasive Software\Products\Pervasive.SQL NT Server\InstallInfo";

        public static readonly string PervasiveInstallDirRegValue =
                  @"InstallDir";

        /// <summary>
        /// Read instead of InstallDir when the OS is not 32-bit.
        /// </summary>
        public static readonly string Pervasivex64InstallDirRegValue =
                  @"InstallDir64";

        public static readonly string PervasiveLicenseFileExtension =
                  @".atw";

        /// <summary>
        /// Unlike the 64-bit path this is a settable static field, so changing it alters every path
        /// built afterwards for non-Server64 installs.
        /// </summary>
        public static string PervasiveLicenseAdminTool =
                  @"bin\clilcadm.exe";

        /// <summary>
        /// Shared state written by GetPervasiveConfigValues; the two flags are only ever set to
        /// true there, never reset, so once set they stay set for the process.
        /// </summary>
        public static bool _isServer64 = false;
        public static bool _isServer = false;
        public static string _installDir = string.Empty;

        #endregion

        #region OS Version Code

        /// <summary>
        /// Fills the struct passed by reference; its return value is not checked by GetOSName.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);

        /// <summary>
        /// Managed mirror of the Win32 OSVERSIONINFOEX layout; field order and sizes must match the
        /// native struct for marshalling to fill it correctly.
        /// </summary>
        private struct OSVERSIONINFOEX
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;

            /// <summary>
            /// Marshalled as a fixed 128-character inline buffer, matching the native declaration.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;

            public short wServicePackMajor;
            public short wServicePackMinor;
            public short wSuiteMask;
            /// <summary>
            /// Product type, where 1 means a workstation edition; GetOSName uses it to split client
            /// from server names.
            /// </summary>
            public byte wProductType;
            public byte wReserved;
        }
        #endregion


        private static bool _hasValidLicense = false;

        /// <summary>
        /// Plain wrapper over _hasValidLicense; nothing else in this class reads or writes the
        /// field.
        /// </summary>
        public static bool HasValidLicense
        {
            set
            {
                _hasValidLicense = value;
            }
            get
            {
                return _hasValidLicense;
            }
        }

        /// <summary>
        /// Sentinel key values that ApplyKey matches case-insensitively instead of running the
        /// tool.
        /// </summary>
        private const string PERVASIVEKEYUNAVAILABLE = "unavailable";
        private const string PERVASIVEKEYNOTAPPLICABLE = "notapplicable";

        #region public functions

        /// <summary>
        /// Reads the server key first, then the workgroup key, and stores whichever install
        /// directory was read last in _installDir. If the workgroup key exists its InstallDir value
        /// replaces any server directory, and it may be null when that value is absent.
        /// </summary>
        public static void GetPervasiveConfigValues()
        {
            string InstallDir = "";

            #region Pervasive Server specific settings
            // Opening the 64-bit view explicitly lets a 32-bit process see the native key instead
            // of its redirected copy.
            using (RegistryKey instInfoKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                                 RegistryView.Registry64).OpenSubKey
                                               (PervasiveServerInstallInfoRegKey, false))
            {
                if (instInfoKey != null)
                {
                    InstallDir = (string)instInfoKey.GetValue(PervasiveInstallDirRegValue);
                    //  This is the specific path that we need if its in 64bit OS. If its 32bit OS we will not get a OS specific isntall dir key
                    //  so we use the default.
                    if (!IsOS32bit())
                    {
                        // Replaces the value read above; if InstallDir64 is missing this becomes
                        // null and _isServer stays unset.
                        InstallDir = (string)instInfoKey.GetValue(Pervasivex64InstallDirRegValue);

                        // Any non-empty Server64 value marks a 64-bit server, which makes
                        // GetPervasiveCmdLineLicenseAdminPath choose the w64 tool.
                        if (!string.IsNullOrEmpty(((string)instInfoKey.GetValue("Server64"))))
                        {
                            _isServer64 = true;
                        }
                    }
                    // A server install is recognised only by having a non-empty directory from the
                    // server key.
                    if (string.IsNullOrEmpty(InstallDir) == false)
                    {
                        _isServer = true;
                    }
                }
            }
            #endregion

            #region Pervasive required settings
            // The workgroup key is read through the 32-bit view, where it sits under WOW6432Node
            // on 64-bit Windows.
            using (RegistryKey instInfoKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
                                                RegistryView.Registry32).OpenSubKey
                                           (PervasivewkgInstallInfoRegKey, false))
            {
                if (instInfoKey != null)
                {
                    InstallDir = (string)instInfoKey.GetValue(PervasiveInstallDirRegValue);
                }
            }
            #endregion

            _installDir = InstallDir;
        }

        /// <summary>
        /// GetSystemInfo reports the architecture seen by the calling process, so a 32-bit process
        /// on 64-bit Windows gets the Intel value; the Intel branch therefore checks the system
        /// environment registry value to tell a real 32-bit OS apart.
        /// </summary>
        public static bool IsOS32bit()
        {
            bool is32 = false;
            NativeMethods.SYSTEM_INFO systemInfo;

            //This will fetch the info about the current OS
            NativeMethods.GetSystemInfo(out systemInfo);

            //Get the processor architecture from the SystemsInfo struct
            NativeMethods.Architecture arch = systemInfo.ProcessorInformation.wProcessorArchitecture;

            switch (arch)
            {
                case Architecture.PROCESSOR_ARCHITECTURE_INTEL:
                    RegistryKey regView;
                    regView = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(PervasiveLicense.REG_KEY_PROCARCH, true);
                    if (regView != null)
                    {
                        // For example "AMD64" contains "64" and yields false, while "x86" yields
                        // true.
                        if (regView.GetValue("PROCESSOR_ARCHITECTURE").ToString().Contains("64"))
                        {
                            is32 = false;
                        }
                        else
                        {
                            is32 = true;
                        }
                    }
                    break;
                // Itanium and x64 processes can only run on a 64-bit OS.
                case Architecture.PROCESSOR_ARCHITECTURE_IA64:
                    is32 = false;
                    break;
                case Architecture.PROCESSOR_ARCHITECTURE_AMD64:
                    is32 = false;
                    break;
                // Unknown and unlisted architectures fall through and return false, the same as a
                // 64-bit OS.
                case Architecture.PROCESSOR_ARCHITECTURE_UNKNOWN:
                    break;
                default:
                    break;
            }
            return is32;
        }

        /// <summary>
        /// Only the four client names below count as non-server; any other result, including
        /// "UNKNOWN" for versions GetOSName does not list, returns true. Each comparison calls
        /// GetOSName again, which repeats the GetVersionEx call.
        /// </summary>
        public static bool IsServerOS()
        {
            //  Name 'Workstation' says it all. Other client edition
            //  Windows OS names are RT, Home, Professional, Business.
            if (GetOSName().Equals("Windows 8") ||
                GetOSName().Equals("Windows 7") ||
                GetOSName().Equals("Windows Vista") ||
                GetOSName().Equals("Windows XP"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Names the OS from Environment.OSVersion major and minor numbers, using the native
        /// product type only to pick between client and server names in the 6.x range; anything not
        /// matched stays "UNKNOWN".
        /// </summary>
        public static string GetOSName()
        {
            OperatingSystem os = Environment.OSVersion;

            OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
            // GetVersionEx requires the size field to be set before the call so it knows which
            // struct version it is filling.
            osVersionInfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            PervasiveLicense.GetVersionEx(ref osVersionInfo);

            string osName = "UNKNOWN";
            // Stays 0 if GetVersionEx does not fill the struct, and 0 is not 1, so the 6.x
            // branches then choose the server name.
            byte ntProductType = osVersionInfo.wProductType;

            switch (os.Platform)
            {
                case PlatformID.Win32Windows:
                    {
                        switch (os.Version.Minor)
                        {
                            case 0:
                                osName = "Windows 95";
                                break;
                            case 10:
                                if (os.Version.Revision.ToString() == "2222A")
                                    osName = "Windows 98 Second Edition";
                                else
                                    osName = "Windows 98";
                                break;
                            case 90:
                                osName = "Windows Me";
                                break;
                        }
                        break;
                    }
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        case 3:
                            osName = "Windows NT 3.51";
                            break;
                        case 4:
                            osName = "Windows NT 4.0";
                            break;
                        case 5:
                            if (os.Version.Minor == 0)
                                osName = "Windows 2000";
                            else if (os.Version.Minor == 1)
                                osName = "Windows XP";
                            else if (os.Version.Minor == 2)
                                osName = "Windows Server 2003";
                            break;
                        // For 6.0 the managed minor version is tested, while 6.1 and 6.2 test
                        // dwMinorVersion from the native call.
                        case 6:
                            if (os.Version.Minor == 0)
                            {
                                if (ntProductType == 1)
                                    osName = "Windows Vista";
                                else
                                    osName = "Windows Server 2008";
                            }
                            else if (osVersionInfo.dwMinorVersion == 1)
                            {
                                if (ntProductType == 1)
                                    osName = "Windows 7";
                                else
                                    osName = "Windows Server 2008 R2";
                            }
                            else if (osVersionInfo.dwMinorVersion == 2)
                            {
                                if (ntProductType == 1)
                                    osName = "Windows 8";
                                else
                                    osName = "Windows Server 2012";
                            }
                            break;
                    }
                    break;
            }
            return osName;
        }

        /// <summary>
        /// Rereads the registry on each call, so the answer reflects the current install keys.
        /// </summary>
        public static bool IsPervasiveServerInstall()
        {
            GetPervasiveConfigValues();

            return _isServer;
        }

        /// <summary>
        /// Example: with InstallDir "C:\PSQL\" and no Server64 value this returns
        /// "C:\PSQL\bin\clilcadm.exe"; an empty or null install directory yields only the relative
        /// tool path.
        /// </summary>
        public static string GetPervasiveCmdLineLicenseAdminPath()
        {
            GetPervasiveConfigValues();

            string path = string.Empty;

            if (_isServer64)
            {
                path = _installDir + Pervasivex64LicenseAdminTool;
            }
            else
            {
                path = _installDir + PervasiveLicenseAdminTool;
            }

            return path;
        }

        /// <summary>
        /// GetTempFileName creates an empty file with a unique name; it is deleted and ".atw"
        /// appended, so "tmp1A2B.tmp" becomes "tmp1A2B.tmp.atw", a name that does not exist yet for
        /// the tool to create.
        /// </summary>
        public static string GetAuthorizationFileName()
        {
            string tempFile = Path.GetTempFileName();
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
            return tempFile + PervasiveLicenseFileExtension;
        }

        /// <summary>
        /// True for NT-family systems with major version 6 or above, which is where UAC elevation
        /// through the runas verb applies.
        /// </summary>
        private static bool IsWinVistaOrHigher()
        {
            OperatingSystem OS = Environment.OSVersion;
            //https://msdn.microsoft.com/library/windows/desktop/ms724834(v=vs.85).aspx
            return (OS.Platform == PlatformID.Win32NT) && (!(OS.Version.Major < 6));
        }

        /// <summary>
        /// The key text is written to a fixed temp file and passed to the tool with -a.
        /// "unavailable" returns false and "notapplicable" returns true without running anything.
        /// </summary>
        public static bool ApplyKey(string PervasivePKYKey)
        {
            var info = new ClientSystemInformation();
            if (PervasivePKYKey.ToLower() == PERVASIVEKEYUNAVAILABLE)
            {
                return false; //Not installed.
            }

            if (PervasivePKYKey.ToLower() == PERVASIVEKEYNOTAPPLICABLE)
            {
                return true;
            }

            string pervasiveLicenseAdminPath = GetPervasiveCmdLineLicenseAdminPath();

            // The file name is fixed, so each call reuses the same path in the user temp
            // directory.
            string tempKeyFile = Path.GetTempPath() + "TempPervasiveKey.pky";

            File.WriteAllText(tempKeyFile, PervasivePKYKey);

            // The path is quoted because the temp directory may contain spaces.
            string LcAdmParams = string.Format(" -a \"{0}\"", tempKeyFile);

            if (File.Exists(pervasiveLicenseAdminPath) == false)
            {
                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key client admin tool, client admin tool does not exst! ",

                    DateTime.Now.ToString() + " : " + pervasiveLicenseAdminPath,
                    MessageType.Information);

                return false;
            }

            Process cmdLicAdmTool = new Process();
            cmdLicAdmTool.StartInfo = new ProcessStartInfo(pervasiveLicenseAdminPath,
                                        LcAdmParams);
            cmdLicAdmTool.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Shell execute must stay on, because the runas verb set below is honoured only when
            // the shell starts the process.
            cmdLicAdmTool.StartInfo.UseShellExecute = true;
            cmdLicAdmTool.StartInfo.CreateNoWindow = true;
            if (IsWinVistaOrHigher())
            {
                cmdLicAdmTool.StartInfo.Verb = "runas";
            }

            cmdLicAdmTool.Start();

            // Blocks until the tool exits, possibly waiting on the user's UAC answer, so the key
            // file is not deleted while the tool still needs it.
            cmdLicAdmTool.WaitForExit();

            if (File.Exists(tempKeyFile))
            {
                File.Delete(tempKeyFile);
            }

            // Any nonzero code, including the duplicate and already-licensed codes, is logged and
            // returned as false.
            if (cmdLicAdmTool.ExitCode != CLILCADM_OK)
            {
                EventLogger.WriteMessage("Sage Pervasive License Service ApplyKey  ",
                                                            DateTime.Now.ToString()
                                                            + " : inside error exit code " + cmdLicAdmTool.ExitCode.ToString(), MessageType.Information);
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Applies a key through a separate helper program found by PathRegistrar, passing it the
        /// quoted admin tool path followed by -a and the key. The key is not quoted, so a key
        /// containing spaces arrives as several arguments.
        /// </summary>
        public static bool ApplyKeyUsingTool(string productKey)
        {
            string pervasiveLicenseAdminPath = GetPervasiveCmdLineLicenseAdminPath();
            var params2 = string.Format("\"{0}\" -a {1}", pervasiveLicenseAdminPath, productKey);

            Process cmdLicAdmTool = new Process();

            // No existence check is made on either executable before starting, and no runas verb
            // is set here.
            var pathToPervasiveLicenseTool = PathRegistrar.ResolveUrl("tspath://shared/Sage.CRE.PervasiveLicenseTool.exe");
            cmdLicAdmTool.StartInfo = new ProcessStartInfo(pathToPervasiveLicenseTool, params2);
            cmdLicAdmTool.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdLicAdmTool.StartInfo.UseShellExecute = true;
            cmdLicAdmTool.StartInfo.CreateNoWindow = true;
            cmdLicAdmTool.Start();

            cmdLicAdmTool.WaitForExit();

            if (cmdLicAdmTool.ExitCode != CLILCADM_OK)
            {
                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply ApplyKeyUsingTool ",
                    DateTime.Now.ToString() + " : inside error exit code " + cmdLicAdmTool.ExitCode.ToString(),
                    MessageType.Information);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Like ApplyKey, but passes the caller's value straight to -a, quoted, with no temp file
        /// and no sentinel handling.
        /// </summary>
        public static bool ApplyPervasiveKey(string PervasiveProduKey)
        {
            string pervasiveLicenseAdminPath = GetPervasiveCmdLineLicenseAdminPath();

            string LcAdmParams = string.Format(" -a \"{0}\"", PervasiveProduKey);

            if (File.Exists(pervasiveLicenseAdminPath) == false)
            {
                return false;
            }

            Process cmdLicAdmTool = new Process();
            cmdLicAdmTool.StartInfo = new ProcessStartInfo(pervasiveLicenseAdminPath,
                                        LcAdmParams);
            cmdLicAdmTool.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdLicAdmTool.StartInfo.UseShellExecute = true;
            cmdLicAdmTool.StartInfo.CreateNoWindow = true;
            // On Vista and later the elevation request is logged before setting runas.
            if (IsWinVistaOrHigher())
            {
                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ",
                                                            DateTime.Now.ToString()
                                                            + " : inside vista or higher", MessageType.Information);

                cmdLicAdmTool.StartInfo.Verb = "runas";
            }

            cmdLicAdmTool.Start();

            cmdLicAdmTool.WaitForExit();

            if (cmdLicAdmTool.ExitCode != CLILCADM_OK)
            {
                EventLogger.WriteMessage("Sage Pervasive License Service - In Apply pervasive key ",
                                                            DateTime.Now.ToString()
                                                            + " : inside error exit code " + cmdLicAdmTool.ExitCode.ToString(), MessageType.Information);
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Has the tool export the authorization data with -w into a fresh .atw temp path and
        /// returns the file text. It returns an empty string if the tool is missing or writes no
        /// file.
        /// </summary>
        public static string GetPervasiveLicenseData()
        {
            string pervasiveLicenseAdminPath = GetPervasiveCmdLineLicenseAdminPath();

            string authFile = GetAuthorizationFileName();

            string LcAdmParams = string.Format(" -w \"{0}\"", authFile);

            string Lic = string.Empty;

            if (File.Exists(pervasiveLicenseAdminPath) == false)
            {
                return Lic;
            }

            Process cmdLicAdmTool = new Process();
            cmdLicAdmTool.StartInfo = new ProcessStartInfo(pervasiveLicenseAdminPath,
                                        LcAdmParams);
            cmdLicAdmTool.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Shell execute is off here and no verb is set, so the tool runs with the caller's own
            // rights.
            cmdLicAdmTool.StartInfo.UseShellExecute = false;
            cmdLicAdmTool.StartInfo.CreateNoWindow = true;
            cmdLicAdmTool.Start();

            // The exit code is not examined; success is judged only by whether the output file
            // exists afterwards.
            cmdLicAdmTool.WaitForExit();

            if (File.Exists(authFile))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(authFile))
                    {
                        Lic = sr.ReadToEnd();
                        // Only trailing line breaks are removed, so a file ending "KEY\r\n"
                        // returns "KEY".
                        Lic = Lic.TrimEnd('\r', '\n');
                        sr.Close();
                    }
                    File.Delete(authFile);
                }
                catch (Exception err)
                {
                    // A read or delete failure returns the exception message in place of the data,
                    // so callers get a non-empty string either way.
                    Lic = err.Message;
                }
            }
            return Lic;
        }
        #endregion
    }
}
#pragma warning restore CA1416 // Validate platform compatibility
