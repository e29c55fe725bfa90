using System;
using System.Collections.Generic;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The session factory that the entity service loads (setting DefaultSessionAssembly,
    /// "tspath://shared/Sage.Data.CRE.Connect.dll", type DefaultSessionType): each call opens a new
    /// <see cref="CRESession"/>.
    /// </summary>
    public partial class CRESessionFactory : ISessionFactory
    {
        public ISession GetSession()
        {
            return new CRESession();
        }
    }

    /// <summary>
    /// A data session: its objects are the connections of the connection types that the entity
    /// metadata and the parts name, each one IConnectionInfo for the life of the session (so one
    /// data accessor serves a type), plus whatever the caller sets. The system database's types
    /// (SystemConnection, CoreConnection, CompanyDatabaseConnection) reach the suite's PostgreSQL
    /// store through the setting SAGE_PG_CONNECTION; the company data is CREAccountingConnectionInfo.
    /// </summary>
    public partial class CRESession : ISession
    {
        private static readonly string[] SystemConnectionTypes = { "SystemConnection", "CoreConnection", "CompanyDatabaseConnection" };

        private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public CRESession()
        {
            SystemDatabaseConnection system = new SystemDatabaseConnection();
            foreach (string connectionType in SystemConnectionTypes)
            {
                _objects[connectionType] = system;
            }
        }

        public object GetObject(string name)
        {
            object value;
            lock (_objects)
            {
                if (_objects.TryGetValue(name, out value))
                {
                    return value;
                }
            }
            return name == CompanyConnectionType ? CompanyDataFolderConnection : null;
        }

        public void SetObject(string name, object value)
        {
            lock (_objects)
            {
                _objects[name] = value;
            }
        }

        public string GetString(string name)
        {
            string value;
            lock (_strings)
            {
                return _strings.TryGetValue(name, out value) ? value : null;
            }
        }

        public void SetString(string name, string value)
        {
            lock (_strings)
            {
                _strings[name] = value;
            }
        }
    }

    /// <summary>
    /// The system database (the suite's PostgreSQL store): the connection string is the setting
    /// SAGE_PG_CONNECTION, by default the local store (the company engine's own default).
    /// </summary>
    public class SystemDatabaseConnection : ConnectionInfo
    {
        public SystemDatabaseConnection()
            : base(DataAccessor.SystemDBType)
        {
        }

        protected override IConnectionInfo CreateType()
        {
            return new SystemDatabaseConnection();
        }

        protected override string GetConnectionString()
        {
            return Sage.Data.CRE.DataBridge.ConnectionString(null);
        }
    }
}
