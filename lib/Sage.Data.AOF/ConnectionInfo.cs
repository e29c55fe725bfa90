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
        private ConnectionFlags _flags;
        private readonly System.Collections.Generic.Dictionary<string, string> _namedFlags = new System.Collections.Generic.Dictionary<string, string>();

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

        /// <summary>Sets or clears an option of the connections of this description.</summary>
        public void SetFlag(ConnectionFlags flag, bool value)
        {
            _flags = value ? _flags | flag : _flags & ~flag;
        }

        /// <summary>
        /// Sets a named option of the connections of this description (such as "GUID", which gives the
        /// description an identity of its own).
        /// </summary>
        public void SetFlag(string name, string value)
        {
            _namedFlags[name] = value;
        }

        /// <summary>Sets a named on/off option of the connections of this description (as "true" or "false").</summary>
        public void SetFlag(string name, bool value)
        {
            SetFlag(name, value ? "true" : "false");
        }

        /// <summary>A new description of the same kind.</summary>
        protected abstract IConnectionInfo CreateType();

        protected abstract string GetConnectionString();
    }

    /// <summary>Options of a connection description.</summary>
    [System.Flags]
    public enum ConnectionFlags
    {
        None = 0,

        /// <summary>Check that the data files are of the version that the program reads.</summary>
        DoCompatibilityCheck = 1
    }
}
