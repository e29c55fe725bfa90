using Sage.Business.AOF;
using System;
using System.Runtime.InteropServices;
namespace Sage.Business.Security
{
	/// <summary>
	/// Defines properties and methods used for password security.
	/// </summary>
	[GuidAttribute("03E7D768-6CC0-49a0-BF19-3FE8D9B3834B")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IPasswordAuthentication
	{
		/// <summary>
		/// Indicates whether authentication is required.
		/// </summary>
		/// <returns>
		/// True if the UsesWindowsAuthentication is false and the PasswordMinimumLength is not 0, False otherwise.
		/// </returns>
		bool	AuthenticationRequired						();
		
		/// <summary>
		/// Indicates whether the system uses Windows authentication.
		/// </summary>
		/// <returns>True if the System uses Widows Authentication, false otherwise.</returns>
		bool	UsesWindowsAuthentication					();
		
		/// <summary>
		/// Retrieves the minimum password length.
		/// </summary>
		/// <returns>The minimum length of a valid password.</returns>
		short	PasswordMinimumLength						();		
		
		/// <summary>
		/// Retrieves the maximum password length.
		/// </summary>
		/// <returns>The maximum length of a valid password.</returns>
		short	PasswordMaximumLength						();

		/// <summary>
		/// Determines if a password is valid.
		/// </summary>
		/// <param name="sPassword">The password being validated.</param>
		/// <returns>True if the password is valid, false otherwise.</returns>
		bool	ValidPassword								( string sPassword );

		/// <summary>
		/// Determines the validity of a password's length.
		/// </summary>
		/// <param name="sPassword">The password being validated.</param>
		/// <returns>True if the password is valid, false otherwise.</returns>
		bool	ValidPasswordLength							( string sPassword );
		
		/// <summary>
		/// Validates a the complexity of a password.
		/// </summary>
		/// <param name="sPassword">The password being validated.</param>
		/// <returns>True if the password complexity is valid, false otherwise.</returns>
		bool	ValidPasswordComplexity						( string sPassword );
		
		/// <summary>
		/// Returns a Boolean indicating whether row level security is globally
		/// enabled in the system.
		/// </summary>
		/// <returns>True if the system has Row Level Security Enabled in System Management.</returns>
		bool	RLSGloballyEnabled							();
	
		/// <summary>
		/// Sets a Boolean indicating whether row level security is globally
		/// enabled in the system.
		/// </summary>
		/// <param name="bRLSGloballyEnabled">The Boolean indicating whether RLS are Globally Enabled in the system.</param>
		void	SetRLSGloballyEnabled						( bool bRLSGloballyEnabled );
		
		/// <summary>
		/// Indicates whether a blank securityId should be considered valid.
		/// </summary>
		/// <returns>True if RLSValidBlankSecurityId is true, False otherwise.</returns>
		bool	RLSValidBlankSecurityId						();
		
		/// <summary>
		/// Sets a Boolean indicating wether the blank is valid or not.
		/// </summary>
		/// <param name="bRLSBlankValidSecurityId">True if the blank securityId is valid, false otherwise.</param>
		void	SetRLSValidBlankSecurityId					( bool bRLSBlankValidSecurityId );
	}
}
