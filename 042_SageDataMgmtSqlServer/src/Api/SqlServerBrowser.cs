using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sage.DataMgmtSqlServer.Compatibility;

namespace Sage.DataMgmtSqlServer.Api
{
	/// <summary>
    /// Provides a method to find a RALTAVIO compatible SQL server or SQL server(s) that matche compatibility or matches any configurable filter.
	/// </summary>
	/// <remarks>The list will be initialized with found servers.</remarks>
    public class SqlServerBrowser
    {
        /// <summary>
        /// This occurs when an engine is browsed.
        /// </summary>
        public event SqlServerEngineBrowseHandler EngineBrowsed;


        private Collection<SqlServerEngineInfo> m_totalServers = new Collection<SqlServerEngineInfo>();
        private Collection<SqlServerEngineInfo> m_matchedServers = new Collection<SqlServerEngineInfo>();
        private Collection<IServerSearchFilter> m_searchFilters = new Collection<IServerSearchFilter>(); 

        /// <summary>
        /// Initialized a new instance of the class.
        /// </summary>
        public SqlServerBrowser(ReadOnlyCollection<SqlServerEngineInfo> sqlServerEngines)
        {
            foreach (SqlServerEngineInfo serverEngineInfo in sqlServerEngines)
            {
                m_totalServers.Add(serverEngineInfo);
            }
        }
        
        ///<summary>
        /// Initialized a new instance of the class
        ///<param name="sqlServerEngines"> Sql Server Engines in Collectio</param>
        ///</summary>
        public SqlServerBrowser(Collection<SqlServerEngineInfo> sqlServerEngines)
        {
            foreach (var serverEngineInfo in sqlServerEngines)
            {
                m_totalServers.Add(serverEngineInfo);
            }
        }

        /// <summary>
        /// Clears any filter set prior to calling Search() method.
        /// </summary>
        public void ClearFilters()
        {
            m_searchFilters.Clear();
        }

        /// <summary>
        /// An another way to set more filters prior to calling Search() method.
        /// </summary>
        /// <param name="filter">A filter to search.</param>
        public void AddFilter(IServerSearchFilter filter)
        {
            m_searchFilters.Add(filter);
        }
        /// <summary>
        /// Adds filters to collection befor the call of the search
        /// </summary>
        /// <param name="filters">Filters that asked for server machines</param>
        public void AddFilters(IEnumerable<IServerSearchFilter> filters)
        {
            foreach (IServerSearchFilter filter in filters)
            {
                m_searchFilters.Add(filter);
            }
        }
        /// <summary>
        /// Performs the search operation and filters out the compatible server(s) based on
        /// current filters.
        /// </summary>
        /// <returns>True if search finds at least one SQL instance; otherwise false.</returns>
        /// <remarks>If no filters are found, all found servers via enumeration (upon object construction) will be returned.</remarks>
        public bool Search()
        {
            int index = 0;
            m_matchedServers.Clear();
            foreach (SqlServerEngineInfo serverEngineInfo in m_totalServers)
            {
                bool found = searchFilters(serverEngineInfo);
                EngineBrowseEventArgs args = new EngineBrowseEventArgs(index, serverEngineInfo, found);
                
                // update progress
                fireEngineBrowsed(args);

                if (found)
                {
                    m_matchedServers.Add(serverEngineInfo);
                }
                
                if (args.Cancel)
                {
                    break;
                }
                index++;
            }
            
            return FoundServerInfoList.Count > 0;
        }

        /// <summary>
        /// Gets the found SQL Server instance list as a read only collection.
        /// </summary>
        public ReadOnlyCollection<SqlServerEngineInfo> FoundServerInfoList
        {
            get { return new ReadOnlyCollection<SqlServerEngineInfo>(m_matchedServers); }
        }

        private bool searchFilters(SqlServerEngineInfo serverEngineInfo)
        {
            foreach (IServerSearchFilter filter in m_searchFilters)
            {
                if (!filter.Compare(serverEngineInfo))
                {
                    return false;
                }
            }
            return true;
        }

        private void fireEngineBrowsed(EngineBrowseEventArgs args)
        {
            if (EngineBrowsed != null)
            {
                EngineBrowsed(this, args);
            }
        }
    }
}
