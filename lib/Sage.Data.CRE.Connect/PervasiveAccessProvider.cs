using Sage.Data.AOF;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The data provider of a company-data connection: its connection can be given up at once rather
    /// than kept for reuse.
    /// </summary>
    public class PervasiveAccessProvider : DataProvider
    {
        public PervasiveAccessProvider(DataAccessor accessor)
            : base(accessor)
        {
        }

        /// <summary>Closes the provider's connection (of that connection string) so that it is not kept for reuse.</summary>
        public void RemoveConnections(string connectionString)
        {
            if (GetConnection().ConnectionString == connectionString)
            {
                GetConnection().Close();
            }
        }
    }
}
