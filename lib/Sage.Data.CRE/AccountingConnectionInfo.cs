using System;
using System.Data.Common;
using System.Security.Cryptography;
using System.Text;
using Sage.Data.AOF;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The data of a company folder as a data accessor reaches it: the store kind "Accounting Data",
    /// whose provider is the company-data connection (<see cref="tsDbConnection"/>, registered in the
    /// data accessor's shared settings), and the connection string
    /// "provider=Accounting Data;dbq=&lt;folder&gt;;uid=&lt;user&gt;;pwd=&lt;password&gt;".
    /// </summary>
    public class AccountingConnectionInfo : ConnectionInfo
    {
        /// <summary>The store kind of company data.</summary>
        public const string AccountingDBType = "Accounting Data";

        private readonly string _database;
        private string _userId;
        private string _password;

        public AccountingConnectionInfo(string database, string userId, string password)
            : base(AccountingDBType)
        {
            _database = database;
            _userId = userId;
            _password = password;
        }

        /// <summary>The company data folder.</summary>
        public string Database
        {
            get { return _database; }
        }

        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// The password protected for the current user (data protection, Base64), as it is handed to
        /// other programs of the user.
        /// </summary>
        public string EncryptedPassword
        {
            get { return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(_password ?? string.Empty), null, DataProtectionScope.CurrentUser)); }
        }

        protected override IConnectionInfo CreateType()
        {
            return new AccountingConnectionInfo(_database, _userId, _password);
        }

        protected override string GetConnectionString()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.Add("provider", AccountingDBType);
            builder.Add("dbq", _database ?? string.Empty);
            builder.Add("uid", _userId ?? string.Empty);
            builder.Add("pwd", _password ?? string.Empty);
            return builder.ConnectionString;
        }
    }
}
