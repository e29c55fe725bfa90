using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace Sage.CRE300.Licensing
{
    public class ClientSystemInformation
    {
        private List<string> m_macAddressList;
        private static string UNKNOWN_INFO = "UNKNOWN";
        private static string UNKNOWN_MAC = "00-00-00-00-00-00";

        /// <summary>
        /// Chained-off property on the management class, returns EmptyGUID.ToString() if it cannot
        /// be determined
        /// </summary>
        public string ComputerUUID
        {
            get
            {
                // Assign default value
                string uuid = Guid.Empty.ToString();

                // Code based on WMI class Win32_ComputerSystemProduct
                try
                {
                    using (ManagementClass managementClass =
                        new ManagementClass("Win32_ComputerSystemProduct"))
                    {
                        foreach (ManagementObject managementObject in managementClass.GetInstances())
                        {
                            if (null != managementObject)
                            {
                                uuid = (string)managementObject["UUID"];
                            }
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                }

                return uuid;
            }
        }

        /// <summary>
        /// Returns UNKNOWN_INFO if it cannot be determined
        /// </summary>
        public string MachineName
        {
            get
            {
                string name = UNKNOWN_INFO;
                try
                {
                    name = System.Environment.MachineName;
                }           
                catch (Exception)
                {
                }
                return name;
            }
        }

        /// <summary>
        /// Returns all defined MAC addresses, or UNKNOWN_MAC
        /// </summary>
        public List<string> MACAddresses
        {
            get
            {
                if (null == m_macAddressList)
                {
                    // Assign the default value to prevent re-entry to this code path.
                    m_macAddressList = new List<string>();

                    try
                    {
                        NetworkInterface[] interfaceArray = NetworkInterface.GetAllNetworkInterfaces();
                        if (null != interfaceArray && interfaceArray.Length >= 1)
                        {
                            string resultMa = string.Empty;
                            foreach (NetworkInterface net in interfaceArray)
                            {
                                resultMa = BitConverter.ToString(net.GetPhysicalAddress().GetAddressBytes());
                                if (!string.IsNullOrEmpty(resultMa.Trim()) && !resultMa.StartsWith(UNKNOWN_MAC) &&
                                    !m_macAddressList.Contains(resultMa))
                                {
                                    m_macAddressList.Add(resultMa);
                                }
                            }
                        }

                    }
                    catch(Exception)
                    {
                    }

                    // If we do not found any MAC address, we will mage a bogus one to use
                    // during Entitlement\Installation match
                    if ( m_macAddressList.Count == 0)
                    {
                        m_macAddressList.Add(UNKNOWN_MAC);
                    }
                }

                return m_macAddressList;
            }
        }

        /// <summary>
        /// Returns the first non-undefined MAC address, or UNKNOWN_MAC
        /// </summary>
        public string FirstMACAddress
        {
            get
            {
                return this.MACAddresses.First<string>();
            }
        }
    }
}
