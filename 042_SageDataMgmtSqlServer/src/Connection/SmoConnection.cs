using System.Data;
using Sage.DataMgmtCommon.Connection;
using Sage.Security.Cryptography;
using System.Data.SqlClient;

namespace Sage.DataMgmtSqlServer.Connection
{
    /// <summary>
    /// The <see cref="SmoConnection"/> is a refinement of <see cref="BaseSqlConnection"/>
    /// for the SQL Server platform.
    /// </summary>
    public class SmoConnection : BaseSqlConnection
    {
        #region Properties

        /// <summary>
        /// Gets the connection string without sensitive strings exposed as clear text.
        /// </summary>
        override public ISensitiveString ConnectionString
        {
            get
            {
                return SensitiveStringBuilder.Build ( ConnectionStringHelper.CreateSmoConnectionString( this ) );
            }
        }

        #endregion

        /// <summary>
        /// Default constructor; initializes all values to empty.
        /// </summary>
        public SmoConnection ()
            : base ()
        {
        }

        /// <summary>
        /// Constructs a <see cref="SmoConnection"/> initialized
        /// to the specified login and password.
        /// </summary>
        /// <param name="login">Login to use when connecting to the server.</param>
        /// <param name="password">Password to use when connecting to the server.</param>
        public SmoConnection ( string login, string password )
            : base ( login, password )
        {
        }   //  End of constructor

        /// <summary>
        /// Copy constructor. Use to create a complete copy of <paramref name="copyConnection"/>.
        /// </summary>
        /// <param name="copyConnection">
        /// The <see cref="ConnectionParams"/> to copy; must not be <see langword="null" />.
        /// </param>
        public SmoConnection ( ConnectionParams copyConnection )
            : base ( copyConnection )
        {
        }

        /// <summary>
        ///  Constructor, copies the specified parameters, and then sets the login and password.
        /// </summary>
        /// <param name="copyConnection">The <see cref="ConnectionParams"/> to copy; must not be <see langword="null"/>.</param>
        /// <param name="login">Login to use when connecting to the server.</param>
        /// <param name="password">Password to use when connecting to the server.</param>
        public SmoConnection ( ConnectionParams copyConnection, string login, string password )
            : base( copyConnection, login, password )
        {
        }   // End of constructor.
        
        /// <summary>
        /// Creates (in a database-dependent way) a <see cref="IDbConnection">
        /// database connection</see> for use in accessing a data source.
        /// </summary>
        /// <returns></returns>
        public override IDbConnection CreateConnection()
        {
            SqlConnection connection =
                new SqlConnection(ConnectionStringHelper.CreateSqlClientConnectionString(this));

            return connection;
        }   //  End of CreateConnection() function.
    }
}
