using System.Security;
using Sage.Security.Cryptography;

namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// Used globally to alter the standard behavior of the PervasiveDataFile within estimating objects
	/// </summary>
	public static class PervasiveDataFileSettings
	{
		/// <summary>
		/// Enum meant to replace the booleans for global password setting
		/// </summary>
		public enum PasswordMode
		{
			Disabled = 0,
			Enabled = 1
		}

		/// <summary>
		/// The mode is held as the enum name inside a SecureString and parsed back on every read.
		/// </summary>
		private static SecureString m_currentPasswordMode;

		static PervasiveDataFileSettings()
		{
			// Passwords default to Enabled until SetGlobalPasswordMode is called.
			m_currentPasswordMode = SecureStringHelper.MakeSecureString(PasswordMode.Enabled.ToString());
		}

		/// <summary>
		/// Set whether Passwords are enabled or disabled globally
		/// </summary>
		/// <param name="mode"></param>
		public static void SetGlobalPasswordMode(PasswordMode mode)
		{
			// only allow this method to be invoked from within Sage code signed assemblies
			AssemblySecurityUtility.ValidateCurrentExecutableAssembly();

			m_currentPasswordMode = SecureStringHelper.MakeSecureString(mode.ToString());
		}


		/// <summary>
		/// Get the current global password mode
		/// </summary>
		/// <returns></returns>
		public static PasswordMode GetGlobalPasswordMode()
		{
			string s = SecureStringHelper.ConvertSecureString(m_currentPasswordMode);
			// Parsing the stored name gives back the exact enum value that was set.
			return (PasswordMode)System.Enum.Parse(typeof(PervasiveDataFileSettings.PasswordMode), s);
		}
	}
}
