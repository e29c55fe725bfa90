/*
 * Records and queries, for a given version string, whether verification has completed. The
 * machine-level answer comes from the CurrentMINOVIOVersion value under the cache key in HKLM. Writes
 * go to a settings file for post-install runs and to the same key path under HKCU for every other
 * run. All registry and file errors are swallowed, so callers never see an exception from these
 * methods.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Sage.Diagnostics;
using Sage.Environment.Verification.Internal;
using DalviRia;
using System.Globalization;

namespace Sage.Environment.Verification
{
  /// <summary>
  /// Class encapsulates the System Verifier registry cache
  /// </summary>
  public static class SVRegistry
  {
    #region Constants, variables, fields and read-only 

    /// <summary>
    /// This one name is used for the registry value and as the "CurrentMINOVIOVersion=" prefix of the
    /// settings file line.
    /// </summary>
    private static string m_regName = "CurrentMINOVIOVersion";

    #endregion 

    /// <summary>
    /// return the registry key
    /// </summary>
    public static string RegistryKey
    {
      get
      {
        // The key is the library's registry key name followed by "\System Verifier\Cache". The
        // same relative path is read under HKLM and written under HKCU.
        return string.Format(CultureInfo.InvariantCulture, "{0}\\System Verifier\\Cache", LibraryConstants.LibraryRegistryKeyName);
      }
    }

    /// <summary>
    /// Has the machine-level SSV completed on boot? Uses the HKLM registry hive to find out.
    /// </summary>
    /// <returns>True means machine-level SSV has completed.</returns>
    public static bool HasCompletedMachineLevelSSV(string currentVersion)
    {
      // Any error, including missing access rights, gives false, just as a missing key does.
      try
      {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryKey, false))
        {
          if (null != key)
          {
            // A missing value becomes an empty string through Convert.ToString, so it does not
            // match a non-empty version.
            string machineLevelVersion = Convert.ToString(key.GetValue(m_regName));

            // Exact, case-sensitive comparison: "1.0" and "1.00" do not match.
            return machineLevelVersion == currentVersion;
          }
        }
      }
      catch { }

      return false;
    }

    /// <summary>
    /// Write a cache entry. Writes a settings file for post-install SSV and the HKCU
    /// registry hive for all other execution runs.
    /// </summary>
    /// <param name="ssvType">The SS version type</param>
    /// <param name="currentVersion">The version string for MINOVIO</param>
    public static void PutSSVSettings(ExecutionContext ssvType, string currentVersion)
    {
      // Stays empty if the HKLM key is missing; the StreamWriter constructor then throws, and the
      // catch below swallows it, so no file is written.
      string LocalAppDataConfigFile = string.Empty;
      // Check to see type of SSV being used. If it is PostProductInstall, then
      // write the settings file.
      if (ssvType == ExecutionContext.PostProductInstall)
      {
        RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Solvinor\General");

        if (key != null)
        {
          // Each directory value defaults to empty, so a missing or empty value leaves just the
          // file name, and that equality triggers the next fallback. For example, with no local
          // value the workstation value is tried, and then the application value.
          LocalAppDataConfigFile = key.GetValue("Local Application Data Directory", string.Empty).ToString() + Strings.SSVSettingsFile;

          if (LocalAppDataConfigFile == Strings.SSVSettingsFile)
          {
            LocalAppDataConfigFile = key.GetValue("Workstation App Data Directory", string.Empty).ToString() + Strings.SSVSettingsFile;
          }

          if (LocalAppDataConfigFile == Strings.SSVSettingsFile)
          {
            // The directory is joined to the file name by plain concatenation, so any separator
            // must come from one of the two strings. If all three values are empty, the bare file
            // name is used, relative to the current directory.
            LocalAppDataConfigFile = key.GetValue("Application Data Directory", string.Empty).ToString() + Strings.SSVSettingsFile;
          }

          key.Close();
        }

        // Write configuration File
        // Do not worry if this fails, as we are just trying to help SSV out. If we cannot do this, then SSV will not
        // load no matter what.
        try
        {
          // Overwrites any existing file (append is false) with the single line
          // "CurrentMINOVIOVersion=<version>".
          StreamWriter sw = new StreamWriter(LocalAppDataConfigFile, false);
          string strconfig = "CurrentMINOVIOVersion=" + currentVersion;
          sw.WriteLine(strconfig);
          sw.Flush();
          sw.Close();
        }
        catch (Exception) { }
      }
      else
      {
        // This code occurs when the user is logging into a new user id for the first time.
        // It needs to be written to the HKCU hive. otherwise, it will happen every time.
        try
        {
          // Try to open key
          RegistryKey key = Registry.CurrentUser.OpenSubKey(SVRegistry.RegistryKey, true);

          // Create key if it doesn't exist
          if (null == key)
          {
            // CreateSubKey builds any missing parent keys as well as the cache key itself.
            key = Registry.CurrentUser.CreateSubKey(SVRegistry.RegistryKey);
          }

          // Writes the same value name that HasCompletedMachineLevelSSV reads, but in the current
          // user's hive, not in HKLM.
          key.SetValue(SVRegistry.m_regName, currentVersion);
          key.Close();

          // The log entry is only reached when the write succeeded, because an exception skips it
          // and is swallowed.
          EventLogger.WriteMessage("Sage", string.Format(CultureInfo.InvariantCulture, "Setting the SSV CurrentMINOVIOVersion flag to '{0}' for user '{1}'.", currentVersion, System.Environment.UserName), MessageType.Information);
        }
        catch { }
      }
    }

    /// <summary>
    /// Has the component already completed SSV?
    /// </summary>
    /// <returns>True, if cache has been written; false otherwise</returns>
    public static bool HasCompletedAppStartup(string currentVersion)
    {
      return false;
    }

    /// <summary>
    /// Set the current CurrentMINOVIOVersion value for Post-Boot SSV.
    /// </summary>
    public static void SetCurrentMINOVIOVersion(string currentVersion)
    {
    }

    /// <summary>
    /// Has the machine completed SSV after the post install boot? 
    /// </summary>
    /// <returns>True, if cache has been written; false otherwise</returns>
    public static bool HasCompletedPostInstallSSV(string currentVersion)
    {
      return false;
    }

    /// <summary>
    /// Set the version we have post installed.
    /// </summary>
    public static void SetPostInstallVersion(string currentVersion)
    {
    }
  }
}
