using System;
using System.Security;
using System.Security.Permissions;

namespace Sage.Security.Cryptography
{
    /// <summary>
    /// SecureStringWrap class definition.
    /// </summary>
    public sealed class SecureStringWrap : ISensitiveString, IDisposable
    {
        private SecureString m_secureString;
        private bool m_disposed;

        /// <summary>
        /// The class constructor.
        /// </summary>
        /// <param name="plainTextStr">A clear text string as input parameter.</param>
        public SecureStringWrap(string plainTextStr)
        {
            m_secureString = Sage.Security.Cryptography.SecureStringHelper.MakeSecureString(plainTextStr);
            m_secureString.MakeReadOnly();
        }

        /// <summary>
        /// The class destructor.
        /// </summary>
        ~SecureStringWrap()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose method calls Dispose(true) for user to call. This happens on the same execution thread.
        /// </summary>
        public void Dispose()
        {
            if (!m_disposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Called by Finalize system method for class destructor.
        /// </summary>
        /// <param name="disposing">If true, this is called as a result of calling Dispose() public method, otherwise it is a result of the class destructor.</param>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed resources.
                Cleanup();
            }

            m_disposed = true;
        }

        /// <summary>
        /// A method that gets the class’s clear text string.
        /// </summary>
        /// <returns>A clear text string.</returns>
        public string GetValue()
        {
            if (m_secureString == null)
            {
                return null;
            }

            return Sage.Security.Cryptography.SecureStringHelper.ConvertSecureString(m_secureString);
        }

        /// <summary>
        /// A method that checks if the class string data is available.
        /// </summary>
        /// <returns>True, if the class's string data is available, false otherwise.</returns>
        public bool HasStringData()
        {
            String retVal = GetValue();

            return !String.IsNullOrEmpty(retVal);
        }

        /// <summary>
        /// A method that signals memory cleanup of the class secure string.
        /// </summary>
        public void Cleanup()
        {
            if (m_secureString == null)
            {
                return;
            }

            Sage.Security.Cryptography.SecureStringHelper.CleanupSecureString(m_secureString);
            m_secureString.Dispose();
            m_secureString = null;
        }
    }
}
