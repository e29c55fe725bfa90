using System;
using System.Reflection;
using Microsoft.Win32;
using Sage.Data.AOF;

namespace Sage.Business.AOF {

	// Provides server and database connection information for Solvinor Office System DB
	// Uses the specific version of the database corresponding to the assembly version number

	public class SystemDbConnectionInfo : ConnectionInfo {
		
		public SystemDbConnectionInfo() : base("SQLServer") {}

		private string SystemDatabaseName {
			get {
				Version ver = GetType().Assembly.GetName().Version;
				return "Solvinor Office " + ver.Major + "." + ver.Minor;
			}
		}

		private string SolvinorServer {
			get {
				string server = "localhost";
				RegistryKey general = Registry.LocalMachine.OpenSubKey("Software\\" + 
																		"Solvinor" + 
																		"\\" + "General");
				if (general != null) {
					server = general.GetValue("Server") as string ?? server;
					general.Close();
				}
				return server;
			}
		}
		
		protected override IConnectionInfo CreateType() {
			return new SystemDbConnectionInfo();
		}
		
		protected override string GetConnectionString() {
			return "Persist Security Info=False;database=" + SystemDatabaseName +
			";server=" + SolvinorServer;
		}
    }

}
