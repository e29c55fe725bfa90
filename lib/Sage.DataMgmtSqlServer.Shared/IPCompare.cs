using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Sage.DataMgmtSqlServer.Shared
{
    /// <summary>
    /// Tells whether host names name the same machine, or this one.
    /// </summary>
    public static class IPCompare
    {
        /// <summary>
        /// True for this machine: ".", "(local)", "localhost", its name, or a name whose addresses are
        /// this machine's.
        /// </summary>
        public static bool IsLocalHostName(string hostName)
        {
            if (string.IsNullOrEmpty(hostName) || hostName == "." || string.Equals(hostName, "(local)", StringComparison.OrdinalIgnoreCase)
                || string.Equals(hostName, "localhost", StringComparison.OrdinalIgnoreCase)
                || string.Equals(hostName, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                || string.Equals(hostName, System.Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            IPAddress[] addresses = Addresses(hostName);
            return addresses.Any(IPAddress.IsLoopback) || Compare(hostName, Dns.GetHostName());
        }

        /// <summary>True when the two names are equal or share an address.</summary>
        public static bool Compare(string hostName1, string hostName2)
        {
            if (string.Equals(hostName1, hostName2, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            IPAddress[] addresses = Addresses(hostName2);
            return Addresses(hostName1).Any(address => addresses.Contains(address));
        }

        private static IPAddress[] Addresses(string hostName)
        {
            try
            {
                return Dns.GetHostAddresses(hostName);
            }
            catch (SocketException)
            {
                return new IPAddress[0];
            }
            catch (ArgumentException)
            {
                return new IPAddress[0];
            }
        }
    }
}
