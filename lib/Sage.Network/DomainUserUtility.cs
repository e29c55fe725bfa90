using System;
using System.Security.Principal;

namespace Sage.Network
{
    /// <summary>
    /// Splits a full Windows user name ("DOMAIN\user" or "user@domain") into its parts.
    /// </summary>
    public static class DomainUserUtility
    {
        /// <summary>The domain part, or "" when the name has none.</summary>
        public static string DomainNameFromFullUserName(string fullUserName)
        {
            if (string.IsNullOrEmpty(fullUserName))
            {
                return "";
            }
            int slash = fullUserName.IndexOf('\\');
            if (slash >= 0)
            {
                return fullUserName.Substring(0, slash);
            }
            int at = fullUserName.IndexOf('@');
            return at >= 0 ? fullUserName.Substring(at + 1) : "";
        }

        /// <summary>The user part (the whole name when it has no domain).</summary>
        public static string UserNameFromFullUserName(string fullUserName)
        {
            if (string.IsNullOrEmpty(fullUserName))
            {
                return "";
            }
            int slash = fullUserName.IndexOf('\\');
            if (slash >= 0)
            {
                return fullUserName.Substring(slash + 1);
            }
            int at = fullUserName.IndexOf('@');
            return at >= 0 ? fullUserName.Substring(0, at) : fullUserName;
        }
    }

    /// <summary>
    /// Checks that a Windows account exists.
    /// </summary>
    public class UserValidation
    {
        /// <summary>True when the account domain\user is known to the system.</summary>
        public bool Validate(string domainName, string userName)
        {
            NTAccount account = string.IsNullOrEmpty(domainName) ? new NTAccount(userName) : new NTAccount(domainName, userName);
            try
            {
                account.Translate(typeof(SecurityIdentifier));
                return true;
            }
            catch (IdentityNotMappedException)
            {
                return false;
            }
        }
    }
}
