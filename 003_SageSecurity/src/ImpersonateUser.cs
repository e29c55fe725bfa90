using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security.Permissions;
using Sage.PInvoke;

namespace Sage.Security
{
    public class ImpersonateUser : IDisposable
    {
        private WindowsImpersonationContext _impersonatedUser;
        
        private IntPtr _tokenHandle;
        
        private bool _disposed;

        /// <summary>
        /// User's ActiveDirectory domain name
        /// </summary>
        private string _domainName;
        
        /// <summary>
        /// User's login name
        /// </summary>
        private string _userName;

        /// <summary>
        /// User's login password
        /// </summary>
        private string _password;

        private ImpersonateUser() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DomainName">User's ActiveDirectory domain name.</param>
        /// <param name="UserName">User's login name.</param>
        /// <param name="Password">User's login password.</param>
        public ImpersonateUser(string DomainName, string UserName, string Password)
        {
            _domainName = DomainName;
            _userName = UserName;
            _password = Password;
            _tokenHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Method to display error messages for a windows system error code.
        /// </summary>
        /// <param name="errorCode">The code to format.</param>
        /// <returns>The message.</returns>
        private static string GetErrorMessage(int errorCode)
        {
            const int FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
            const int FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
            const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
            const int ERROR_STR_BUFFER = 0x000000FF;

            string errorMessageBuffer = "";

            int FormatMessageFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS;

            // Get our message pointer
            IntPtr messageBuffer = IntPtr.Zero;
            IntPtr Arguments = IntPtr.Zero;
            int retVal = Kernel32.FormatMessage(FormatMessageFlags, ref messageBuffer, errorCode, 0, ref errorMessageBuffer, ERROR_STR_BUFFER, Arguments);

            if(retVal == 0)
            {
                throw new Exception("Failed to format message for error code " + errorCode + ". ");
            }

            return errorMessageBuffer;
        }

        /// <summary>
        /// Method to begin the user’s impersonation using the Windows LogonUser method.
        /// </summary>
        /// <exception cref="Exception">Thrown on error.</exception>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public void BeginImpersonation()
        {
            _tokenHandle = IntPtr.Zero;

            // Call the LogonUser function to get the user token        
            const int LOGON32_PROVIDER_DEFAULT = 0;
            
            // Network logon type.            
            const int LOGON32_LOGON_NETWORK = 3;
            bool returnValue = Advapi32.LogonUser(_userName, _domainName, _password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, ref _tokenHandle);

            // If not success then throw an exception
            if (false == returnValue)
            {
                int errorCode = Marshal.GetLastWin32Error();
                throw new Exception(GetErrorMessage(errorCode));
            }

            // Create an impersonation context
            using (WindowsIdentity newId = new WindowsIdentity(_tokenHandle))
            {
                _impersonatedUser = newId.Impersonate();
            }
        }

        /// <summary>
        /// Method to end the user’s impersonation using impersonationContext.Undo() method.
        /// </summary>
        public void EndImpersonation()
        {
            // Just in case
            if (_impersonatedUser != null)
            {
                _impersonatedUser.Undo();
            }

            // Failsafe
            if (_tokenHandle != IntPtr.Zero)
            {
                Kernel32.CloseHandle(_tokenHandle);
                _tokenHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Dispose method calls Dispose(true) for user to call. This happens on the same execution thread.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called by Finalize system method for class destructor.
        /// </summary>
        /// <param name="disposing">If true, this is called as a result of calling Dispose() public method, otherwise it is a result of the class destructor.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    EndImpersonation();
                }
                else if (_tokenHandle != IntPtr.Zero)
                {
                    Kernel32.CloseHandle(_tokenHandle);
                    _tokenHandle = IntPtr.Zero;
                }
            }

            _disposed = true;
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~ImpersonateUser()
        {
            Dispose(false);
        }
    }
}
