using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Sage.Security.Cryptography
{
    /// <summary>
    /// A helper class created for the creation and cleanup of a SecureString.
    /// </summary>
    public class SecureStringHelper
    {
        /// <summary>
        /// Creates a SecureString from a plain text string (insecure).
        /// </summary>
        public static SecureString MakeSecureString(string plainTextStr)
        {
            SecureString ss = new SecureString();

            if (!String.IsNullOrEmpty(plainTextStr))
            {
                for (int i = 0; i < plainTextStr.Length; i++)
                {
                    ss.AppendChar(plainTextStr[i]);
                }
            }

            return ss;
        }

        /// <summary>
        /// Converts a SecureString to a plain text string (insecure)
        /// </summary>
        public static string ConvertSecureString(SecureString secureString)
        {
            if (secureString == null)
            {
                throw new ArgumentNullException("secureString");
            }

            string retVal = String.Empty;
            IntPtr ptrDecryptedString = IntPtr.Zero;

            try
            {
                ptrDecryptedString = Marshal.SecureStringToBSTR(secureString);
                retVal = Marshal.PtrToStringBSTR(ptrDecryptedString);
            }
            catch (Exception exception)
            {
                Sage.Diagnostics.ErrorTrace.WriteLine(null, string.Format("There was a problem comverting a SecureString: '{0}.'", exception.Message));
            }

            return retVal;
        }

        /// <summary>
        /// Zero frees the SecureString from memory.
        /// </summary>
        public static void CleanupSecureString(SecureString secureString)
        {
            // Parameter validation
            if (secureString == null)
            {
                throw new ArgumentNullException("secureString");
            }

            try
            {
                // Cleanup
                IntPtr stringPtr = Marshal.SecureStringToBSTR(secureString);
                if (stringPtr != System.IntPtr.Zero)
                {
                    Marshal.ZeroFreeBSTR(stringPtr);
                }
            }
            catch
            {
                // Just in case this failed - if the old system or program in general is still holding on to underlying memory
                // we may not be able to cleanup.  We can at least get rid of our managed version.

                // Exception ignored, SecureString cleanup attempted
            }
        }
    }
}
