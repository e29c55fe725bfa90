using System.Data;
using Sage.Security.Cryptography;

namespace Sage.DataMgmtCommon.Connection
{
    /// <summary>
    /// Connection parameters of one database platform, which builds the connection string and the
    /// ADO.NET connection from them.
    /// </summary>
    public abstract class BaseSqlConnection : ConnectionParams
    {
        protected BaseSqlConnection()
        {
        }

        protected BaseSqlConnection(string login, string password)
            : base(login, password)
        {
        }

        protected BaseSqlConnection(ConnectionParams copyConnection)
            : base(copyConnection)
        {
        }

        protected BaseSqlConnection(ConnectionParams copyConnection, string login, string password)
            : base(copyConnection, login, password)
        {
        }

        /// <summary>The connection string, kept as a sensitive string (it may hold the password).</summary>
        public abstract ISensitiveString ConnectionString { get; }

        public abstract IDbConnection CreateConnection();
    }
}
