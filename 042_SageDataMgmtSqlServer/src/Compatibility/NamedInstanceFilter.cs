/*
 * Search filter that accepts an engine whose instance name equals one fixed name, ignoring case
 * under the current culture.
 */
using System;
using System.Globalization;
using Sage.DataMgmtSqlServer.Api;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class NamedInstanceFilter : IServerSearchFilter
    {
        private string m_instanceToSearch;

        public NamedInstanceFilter(string instanceToSearch)
        {
            // An empty name is refused along with null, so the filter always has a non-empty name
            // to compare.
            if (String.IsNullOrEmpty(instanceToSearch))
                throw new ArgumentNullException();

            m_instanceToSearch = instanceToSearch;
        }

        #region IServerSearchFilter Members

        public bool Compare(SqlServerEngineInfo serverEngineInfo)
        {
            if (serverEngineInfo == null)
            {
                return false;
            }

            // An engine with no instance name never matches, because the search name can never be
            // empty.
            if (String.IsNullOrEmpty(serverEngineInfo.InstanceName))
            {
                return false;
            }

            return (String.Compare(serverEngineInfo.InstanceName, m_instanceToSearch,
                   true, CultureInfo.CurrentCulture) == 0);
        }

        #endregion
    }
}
