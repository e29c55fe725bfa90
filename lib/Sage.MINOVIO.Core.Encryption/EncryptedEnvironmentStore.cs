using System;
using System.Security.Cryptography;
using System.Text;

namespace Sage.MINOVIO.Core.Encryption
{
    /// <summary>
    /// Keeps the signed-in user's password for the programs the process starts: encrypted for the
    /// current Windows user (data protection), in the process environment, where child processes
    /// inherit it.
    /// </summary>
    public class EncryptedEnvironmentStore
    {
        private const string UserVariable = "SAGE_SECURITY_USER";
        private const string PasswordVariable = "SAGE_SECURITY_PASSWORD";

        public void SetUserPassword(string userName, string password)
        {
            byte[] encrypted = ProtectedData.Protect(Encoding.UTF8.GetBytes(password ?? ""), null, DataProtectionScope.CurrentUser);
            Environment.SetEnvironmentVariable(UserVariable, userName);
            Environment.SetEnvironmentVariable(PasswordVariable, Convert.ToBase64String(encrypted));
        }
    }
}
