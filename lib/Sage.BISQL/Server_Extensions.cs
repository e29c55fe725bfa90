using Npgsql;
using Sage.Configuration;

namespace Sage.BISQL
{
    /// <summary>
    /// The SQL logins of the business-intelligence reporting server, which carry the names and
    /// passwords of the security users. The server is the one the setting SAGE_BISQL_CONNECTION
    /// (environment, else appSettings; a PostgreSQL connection string, the data store standing in for the SQL
    /// server) names; where no server is set there is no login to change.
    /// </summary>
    public static class Server_Extensions
    {
        /// <summary>
        /// Gives the server's login of the user the new password, when the server has that login.
        /// </summary>
        public static void ResetPassword(string loginName, string oldPassword, string newPassword)
        {
            string server = LibraryManager.Setting("SAGE_BISQL_CONNECTION");
            if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(loginName))
            {
                return;
            }
            using (NpgsqlConnection connection = new NpgsqlConnection(server))
            {
                connection.Open();
                string statement;
                using (NpgsqlCommand command = new NpgsqlCommand(
                    "SELECT format('ALTER ROLE %I PASSWORD %L', rolname, @password) FROM pg_roles WHERE rolname = @login", connection))
                {
                    command.Parameters.AddWithValue("login", loginName);
                    command.Parameters.AddWithValue("password", newPassword ?? "");
                    statement = command.ExecuteScalar() as string;
                }
                if (statement != null)
                {
                    using (NpgsqlCommand command = new NpgsqlCommand(statement, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
