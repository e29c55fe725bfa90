using System;

namespace Sage.Security.Service
{
    /// <summary>
    /// Provides the names of the well-known Windows service accounts.
    /// </summary>
    public class ServiceAccountDefs
    {
        private const string m_ntAuthoritySystemUser = "NT AUTHORITY\\SYSTEM";
        private const string m_ntAuthorityLocalServiceUser = "NT AUTHORITY\\LOCAL SERVICE";
        private const string m_ntAuthorityNetworkServiceUser = "NT AUTHORITY\\NETWORK SERVICE";
        private const string m_ntAuthorityAuthenticatedUsersServiceUser = "NT AUTHORITY\\Authenticated Users";

        /// <summary>
        /// Gets the NT account name for the specified service account type.
        /// </summary>
        /// <param name="accountType">The service account type.</param>
        /// <returns>The NT account name, or an empty string if the type is not known.</returns>
        public static string GetNTAccountName(ServiceAccountType accountType)
        {
            string accountName = String.Empty;

            switch (accountType)
            {
                case ServiceAccountType.LocalServiceAccount:
                    accountName = NTAuthorityLocalServiceUsername;
                    break;
                case ServiceAccountType.LocalSystemAccount:
                    accountName = NTAuthoritySystemUsername;
                    break;
                case ServiceAccountType.NetworkServiceAccount:
                    accountName = NTAuthorityNetworkServiceUsername;
                    break;
                case ServiceAccountType.UserDomainAccount:
                    accountName = NTAuthorityAuthenticatedUsersServiceUser;
                    break;
            }

            return accountName;
        }

        /// <summary>
        /// Gets the local system account name.
        /// </summary>
        public static string NTAuthoritySystemUsername
        {
            get
            {
                return m_ntAuthoritySystemUser;
            }
        }

        /// <summary>
        /// Gets the local service account name.
        /// </summary>
        public static string NTAuthorityLocalServiceUsername
        {
            get
            {
                return m_ntAuthorityLocalServiceUser;
            }
        }

        /// <summary>
        /// Gets the network service account name.
        /// </summary>
        public static string NTAuthorityNetworkServiceUsername
        {
            get
            {
                return m_ntAuthorityNetworkServiceUser;
            }
        }

        /// <summary>
        /// Gets the authenticated users group name.
        /// </summary>
        public static string NTAuthorityAuthenticatedUsersServiceUser
        {
            get
            {
                return m_ntAuthorityAuthenticatedUsersServiceUser;
            }
        }
    }
}
