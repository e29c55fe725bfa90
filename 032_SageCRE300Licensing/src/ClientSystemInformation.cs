/*
 * Gathers this workstation's identity values: the product UUID reported by WMI, the machine name,
 * and the physical addresses of its network interfaces. Each getter catches every exception and
 * falls back to a fixed value instead of throwing, and the address list is built once per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;

namespace Sage.CRE300.Licensing
{
	public class ClientSystemInformation
	{
		private static string UNKNOWN_INFO = "UNKNOWN";
		private static string UNKNOWN_MAC = "00-00-00-00-00-00";

		public string ComputerUUID
		{
			get
			{
				// Defaults to the all-zero GUID text when WMI fails or yields no instance.
				string sUUID = Guid.Empty.ToString();
				try
				{
                    using ( var mc = new ManagementClass( "Win32_ComputerSystemProduct" ) )
					{
                        var mo = mc.GetInstances();
                        var moEnumerator = mo.GetEnumerator();
                        // Only the first Win32_ComputerSystemProduct instance is read.
                        moEnumerator.MoveNext();

                        if ( moEnumerator.Current != null )
							sUUID = (string)moEnumerator.Current["UUID"];
					}
				}
				catch ( Exception )
				{
				}
								
				return sUUID;
			}
		}

		public string MachineName
		{
			get
			{
				string sMachineName = UNKNOWN_INFO;
				try
				{
					sMachineName = Environment.MachineName;
				}
				catch ( Exception )
				{
				}
				return sMachineName;
			}
		}

        private List<string> m_macAddressList;
		public List<string> MACAddresses
		{
			get
            {
                // Built on first access and then cached, so adapters added or removed later are
                // not seen by this instance.
                if ( m_macAddressList == null )
				{
                    m_macAddressList = new List<string>();
					try
					{	// go through all networks and detect MAC addresses
                        NetworkInterface[] nicArray = NetworkInterface.GetAllNetworkInterfaces();
						if ( (nicArray != null) && (nicArray.Length >= 1) )
						{
                            // we have one or more network interfaces
                            String currentMacAddress = string.Empty;
							foreach ( NetworkInterface currentNIC in nicArray )
							{
                                // get address string (with '-')
                                currentMacAddress = BitConverter.ToString( currentNIC.GetPhysicalAddress().GetAddressBytes() );

                                // Skips empty addresses, ones that start with UNKNOWN_MAC, and
                                // addresses already collected from another interface.
                                if ( !string.IsNullOrEmpty( currentMacAddress.Trim() ) && 
                                         ( !currentMacAddress.StartsWith( UNKNOWN_MAC ) && 
                                                !m_macAddressList.Contains( currentMacAddress ) ) )
                                    m_macAddressList.Add( currentMacAddress );
							}
						}
					}
					catch ( Exception )
					{
					}

                    // if an entry was not found, add a default one, to be replaced later
                    if ( m_macAddressList.Count == 0 )
                        m_macAddressList.Add( UNKNOWN_MAC );
                }

				// The list is never empty: when no usable address is found it holds only
				// UNKNOWN_MAC.
				return m_macAddressList;
			}
		}

        public string FirstMACAddress
        {
            get
            {
                // First() cannot throw because MACAddresses always has an entry. Order follows
                // GetAllNetworkInterfaces.
                return MACAddresses.First();
            }
        }
    }
}
