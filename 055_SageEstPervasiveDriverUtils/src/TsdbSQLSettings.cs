/*
 * Stores SQL connection settings as string values under a fixed key in the current user's registry
 * hive. Every property get or set builds a new RegistryHelper and goes straight to the registry.
 * Nothing is cached, so a set is seen by the next get at once.
 */
using System;
using System.Windows.Forms;
using Sage.Configuration;
using Microsoft.Win32;


namespace Sage.EstPervasiveDriverUtils {
	public class TsdbSQLSettings {

		#region Registry functions

		static RegistryHelper getRegHelper() {
			return new RegistryHelper(RegistryHive.CurrentUser, "SOFTWARE\\Fabrikam\\TsdbSQL");
		}

		/// <summary>
		/// Overwrites all five values, including any saved user ID and password.
		/// </summary>
		public static void SetDefaults() {
			TsdbSQLSettings.Database = "TsdbSQL";
			// The default server is the local machine name followed by a named instance.
			TsdbSQLSettings.Server = string.Format("{0}\\SageCRE", System.Environment.MachineName);
			TsdbSQLSettings.Provider = "SQLOLEDB";
			TsdbSQLSettings.UserID = "";
			TsdbSQLSettings.Password = "";
		}

		/// <summary>
		/// Only Database, Server and Provider must be non-empty; UserID and Password may be blank,
		/// as SetDefaults writes them.
		/// </summary>
		public static bool Exists() {
			if( string.IsNullOrEmpty(TsdbSQLSettings.Database) ||
				string.IsNullOrEmpty(TsdbSQLSettings.Server) ||
				string.IsNullOrEmpty(TsdbSQLSettings.Provider) ) {
					return false;
			}
			
			return true;
		}
	
		public static string Database {
			get {
				RegistryHelper reg = getRegHelper();
				return reg.GetKeyValue("Database");
			}
			set {
				RegistryHelper reg = getRegHelper();
				reg.SetKeyValue("Database", value);
			}


		}

		public static string Server {
			get {
				RegistryHelper reg = getRegHelper();
				return reg.GetKeyValue("Server");
			}
			set {
				RegistryHelper reg = getRegHelper();
				reg.SetKeyValue("Server", value);
			}

		}

		public static string Provider {
			get {
				RegistryHelper reg = getRegHelper();
				return reg.GetKeyValue("Provider");
			}
			set {
				RegistryHelper reg = getRegHelper();
				reg.SetKeyValue("Provider", value);
			}

		}

		public static string UserID {
			get {
				RegistryHelper reg = getRegHelper();
				return reg.GetKeyValue("UserID");
			}
			set {
				RegistryHelper reg = getRegHelper();
				reg.SetKeyValue("UserID", value);
			}

		}

		public static string Password {
			get {
				RegistryHelper reg = getRegHelper();
				return reg.GetKeyValue("Password");
			}
			set {
				RegistryHelper reg = getRegHelper();
				reg.SetKeyValue("Password", value);
			}

		}

		#endregion
	}
}
