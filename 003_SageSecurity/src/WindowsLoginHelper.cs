using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Sage.Diagnostics;

namespace Sage.Security
{
  /// <summary>
  /// Creates a native access token (Logon Token) for the Windows user specified.
  /// </summary>
  public class WindowsLoginHelper
  {
    #region Token Logon

    #region Enums

    /// <summary>
    /// This function can be used for batch* server programs or for demanding 
    /// the password to be reentered.
    /// </summary>
    public enum LogonTypes
    {
      /// <summary>
      /// This logon type is intended for batch servers, where processes may be 
      /// executing on behalf of a user without their direct intervention such as a
      /// mail server.
      /// </summary>
      Batch = 0,

      /// <summary>
      /// This logon type is intended for users who will be interactively using the 
      /// computer, such as a user being logged on by a terminal server, remote 
      /// shell, or similar process.
      /// </summary>
      Interactive = 2,

      /// <summary>
      /// This logon type is intended for high performance servers to authenticate 
      /// plaintext passwords.  This logon type is only supported by the LogonUser 
      /// handler.
      /// </summary>
      Network = 2,

      /// <summary>
      /// This logon type preserves the name and password in the authentication 
      /// package, which allows the server to make connections to other network 
      /// servers while impersonating the client.
      /// </summary>
      NetworkClearText = 3,

      NewCredentials = 4,

      /// <summary>
      /// This logon type is for services.
      /// </summary>
      Service = 5,

      Unlock = 6,
    }

    /// <summary>
    /// Currently, you can specify either the default version, or the multiple 
    /// accounts per user provider.
    /// </summary>
    public enum LoginProviders
    {
      /// <summary>
      /// Use the standard logon provider for the system. The default security 
      /// provider is negotiate, unless you pass NULL for the domain name and the 
      /// user name is not in UPN format. In this case, the default provider is NTLM.
      /// </summary>
      Default = 0,

      /// <summary>
      /// This provider supports multiple accounts per user.  It is available in 
      /// Windows 2000 and Windows NT version 5.0. It is not available on Windows 
      /// XP and does not support UPN names - Use only with domain joined computers.
      /// </summary>
      WINNT50 = 1,

      /// <summary>
      /// This provider supports only one account per user. It is available in 
      /// Windows NT version 4.0 and Windows 2000. It is available for backward 
      /// compatibility.
      /// </summary>
      WINNT40 = 2,

      /// <summary>
      /// This provider supports only one account per user. It is available in early 
      /// versions of Windows NT. It is available for backward compatibility.
      /// </summary>
      WINNT35 = 3,
    }

    /// <summary>
    /// Results of a strong password validation.
    /// </summary>
    public enum StrongPasswordResults
    {
      /// <summary>
      /// The password is valid.
      /// </summary>
      Successful = 0,

      /// <summary>
      /// The password is not valid.
      /// </summary>
      Failed = 1,

      /// <summary>
      /// The input is not valid.
      /// </summary>
      InvalidInput = 2,

      /// <summary>
      /// The password does not have the minimum number of characters.
      /// </summary>
      InvalidMinChars = 3,

      /// <summary>
      /// The password exceeds the maximum number of characters.
      /// </summary>
      InvalidMaxChars = 4,
    }

    #endregion

    /// <summary>
    /// Creates a <see cref="IntPtr"/> Token for the specified user.
    /// </summary>
    /// <param name="username">Specifies the user name for the user account. This is the name of 
    /// the user account for the specified account.</param>
    /// <param name="domain">Specifies the name of the domain.</param>
    /// <param name="password">Specifies the password of the specified user account.
    /// To ensure secure handling of credentials the calling function should validate password
    /// strength before calling this method.
    /// A strong password will be at least 8 characters,
    /// including 3 of the 4 categories: uppercase, lowercase, digit, and special character.</param>
    /// <returns>A handle to a <see cref="IntPtr"/> Token.</returns>
    public static IntPtr GetLoginToken(string username, string domain, string password)
    {
      IntPtr logonToken = IntPtr.Zero;

      bool loginResult = LogonUser(username, domain, password, (int)LogonTypes.Interactive,
        (int)LoginProviders.Default, ref logonToken);

      // If login failed...
      if (!loginResult)
      {
        int winErrorCode = Marshal.GetLastWin32Error();

        // Seems Win32Exception has built-in ToString --> Win32 Error Message lookup...
        Win32Exception win32Exception = new Win32Exception(winErrorCode);
        string message = String.Format("An error occurred while trying to get Logon token for '{0}, {1}': {2}",
            username, domain, win32Exception.Message);
        ErrorTrace.WriteLine(null, message);
      }

      return logonToken;
    }

    /// <summary>
    /// Returns a Windows identity for the specified username and domain credentials. 
    /// Returns <b>null</b> if identity is not valid.
    /// </summary>
    /// <param name="username">The username of the account.</param>
    /// <param name="domain">The domain of the account.</param>
    /// <param name="password">Specifies the password of the specified user account.
    /// To ensure secure handling of credentials the calling function should validate password
    /// strength before calling this method.
    /// A strong password will be at least 8 characters,
    /// including 3 of the 4 categories: uppercase, lowercase, digit, and special character.</param>
    /// <returns>A <see cref="WindowsIdentity"/> object that corresponds to the
    /// <see cref="IntPtr"/> Token which is returned after a successful call to 
    /// <see cref="GetLoginToken"/>.
    /// <remarks>Returns Null if the Token is IntPtr.Zero.</remarks></returns>
    public static WindowsIdentity GetWindowsIdentity(string username, string domain, string password)
    {
      WindowsIdentity result = null;

      // Attempt to obtain a valid Login Token using the credential information.
      IntPtr token = GetLoginToken(username, domain, password);

      // If the Login Token returned is not a null value...
      if (token != IntPtr.Zero)
      {
        try
        {
          // Create a new WindowsIdentity using the Login Token.
          result = new WindowsIdentity(token);
        }
        catch (System.UnauthorizedAccessException unauthorizedAccessException)
        {
          InfoTrace.WriteLine(null,
                   string.Format("Unauthorized access for user '{0}': {1}",
                       username, unauthorizedAccessException));
        }
        catch (System.Security.SecurityException securityException)
        {
          InfoTrace.WriteLine(null,
                   string.Format("Security exception for user '{0}': {1}",
                      username, securityException));
        }
        catch (System.OutOfMemoryException outOfMemoryException)
        {
          ErrorTrace.WriteLine(null, outOfMemoryException.Message);
        }
        catch (Exception exception)
        {
          ErrorTrace.WriteLine(null, exception.Message);
        }
        finally
        {
          CloseHandle(token);
        }
      }
      else
      {
        // Write error trace information
        InfoTrace.WriteLine(null,
                 string.Format("Failed to obtain a login token for user '{0}, {1}.'",
                                username, domain));
      }
      return result;
    }

    #region P-Invoke definitions
    // Use advapi32.dll for Windows NT 5.0
    [DllImport("advapi32.dll", SetLastError = true)]
    private static extern bool LogonUser(
      string lpszUsername,
      string lpszDomain,
      string lpszPassword,
      int dwLogonType,
      int dwLogonProvider,
      ref IntPtr phToken);

    /// <summary>
    /// Closes an open object handle.
    /// </summary>
    /// <param name="handle">The handle to be closed.</param>
    /// <returns>If the function succeeds, the return value is nonzero, CloseHandle, 
    /// however, will raise an exception if it receives an invalid handle value. You can, 
    /// however, use the ::SetHandleInformation function to set the properties of a handle so that 
    /// CloseHandle will not raise an exception.</returns>
    [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool CloseHandle(IntPtr handle);
    #endregion

    #endregion
  }
}
