namespace Sage.Data.AOF
{
    /// <summary>
    /// Where a data accessor connects: the kind of data store (which names the ADO.NET provider, see
    /// DataAccessor) and the connection string.
    /// </summary>
    public interface IConnectionInfo
    {
        string DBType { get; }

        string ConnectionString { get; }
    }

    /// <summary>
    /// Base of the connection descriptions: a fixed store kind and a connection string that the
    /// derived class works out.
    /// </summary>
    public abstract class ConnectionInfo : IConnectionInfo
    {
        private readonly string _dbType;

        protected ConnectionInfo(string dbType)
        {
            _dbType = dbType;
        }

        public string DBType
        {
            get { return _dbType; }
        }

        public string ConnectionString
        {
            get { return GetConnectionString(); }
        }

        /// <summary>A new description of the same kind.</summary>
        protected abstract IConnectionInfo CreateType();

        protected abstract string GetConnectionString();
    }
}
