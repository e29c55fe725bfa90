using System;
using Microsoft.SqlServer.Management.Common;
using Microsoft.Win32;

namespace Sage.DataMgmtSqlServer.Registry
{
    /// <summary>
    /// Reads what SQL Server's setup keeps in this machine's registry: the instances' setup values,
    /// login mode and network protocols, and the installed management tools.
    /// </summary>
    internal static class SqlRegistryFuncts
    {
        private const string SqlServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";

        /// <summary>
        /// A setup value of the instance (e.g. its collation or default data folder); null when the
        /// instance or the value is not in the registry.
        /// </summary>
        internal static string GetInstanceAttribute(string instanceName, InstanceAttribute attribute)
        {
            return GetInstanceValue(instanceName, @"Setup", attribute.ToString()) as string;
        }

        /// <summary>True when the instance takes SQL Server logins as well as Windows logins.</summary>
        internal static bool GetIsMixedMode(string instanceName)
        {
            object loginMode = GetInstanceValue(instanceName, @"MSSQLServer", "LoginMode");
            return loginMode is int && (int)loginMode == 2;
        }

        /// <summary>True when the instance's server listens on the protocol.</summary>
        internal static bool GetNetworkSupport(string instanceName, NetworkProtocol protocol)
        {
            string protocolKey = protocol == NetworkProtocol.TcpIp ? "Tcp" : protocol == NetworkProtocol.NamedPipes ? "Np" : "Sm";
            object enabled = GetInstanceValue(instanceName, @"MSSQLServer\SuperSocketNetLib\" + protocolKey, "Enabled");
            return enabled is int && (int)enabled == 1;
        }

        /// <summary>Turns the protocol on or off for the instance's server; false when the instance is not in the registry.</summary>
        internal static bool SetNetworkSupport(string instanceName, NetworkProtocol protocol, bool enabled)
        {
            string instanceId = GetValue(SqlServerKey + @"\Instance Names\SQL", instanceName) as string;
            if (instanceId == null)
            {
                return false;
            }
            string protocolKey = protocol == NetworkProtocol.TcpIp ? "Tcp" : protocol == NetworkProtocol.NamedPipes ? "Np" : "Sm";
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(SqlServerKey + @"\" + instanceId + @"\MSSQLServer\SuperSocketNetLib\" + protocolKey))
            {
                key.SetValue("Enabled", enabled ? 1 : 0, RegistryValueKind.DWord);
            }
            return true;
        }

        /// <summary>The edition of the installed client tools; null when none are installed.</summary>
        internal static string GetInstalledClientToolsEdition()
        {
            return GetValue(SqlServerKey + @"\90\Tools\Setup", "Edition") as string;
        }

        /// <summary>The product code of the installed management studio; null when it is not installed.</summary>
        internal static string GetSsmsInstallPackage()
        {
            return GetValue(SqlServerKey + @"\90\Tools\ClientSetup", "ProductCode") as string;
        }

        /// <summary>"1" when the management studio express is installed; null when it is not.</summary>
        internal static string GetSsmseInstallValue()
        {
            object value = GetValue(SqlServerKey + @"\90\Tools\ShellSEM", "Install");
            return value == null ? null : value.ToString();
        }

        private static object GetInstanceValue(string instanceName, string subKey, string valueName)
        {
            string instanceId = GetValue(SqlServerKey + @"\Instance Names\SQL", instanceName) as string;
            return instanceId == null ? null : GetValue(SqlServerKey + @"\" + instanceId + @"\" + subKey, valueName);
        }

        private static object GetValue(string keyName, string valueName)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }
    }
}
