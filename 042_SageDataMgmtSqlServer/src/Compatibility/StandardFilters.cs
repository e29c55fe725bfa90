using System;
using System.Collections.Generic;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Compatibility
{
    internal class StandardFilters
    {
        /// <summary>
        /// Generates filters that will search for Sage CRE Express.
        /// </summary>
        public static List<IServerSearchFilter> GetSageCRENamedExpressFilters()
        {
            List<IServerSearchFilter> filterList = new List<IServerSearchFilter>();

            IServerSearchFilter nameFilter = new NamedInstanceFilter(SqlServerDefs.SolvinorInstanceName);
            filterList.Add(nameFilter);

            IServerSearchFilter expressFilter = new SqlExpressFilter();
            filterList.Add(expressFilter);

            return filterList;
        }

        /// <summary>
        /// Generates a pre-configured filter array for inputted instance name.
        /// </summary>
        public static List<IServerSearchFilter> GetNamedExpressFilters(String instanceNameToFind)
        {
            List<IServerSearchFilter> filterList = new List<IServerSearchFilter>();

            IServerSearchFilter nameFilter = new NamedInstanceFilter(instanceNameToFind);
            filterList.Add(nameFilter);

            IServerSearchFilter expressFilter = new SqlExpressFilter();
            filterList.Add(expressFilter);

            return filterList;
        }

        /// <summary>
        /// Generate a filter that can used to match none Express server with the given instanceNameToFind.
        /// </summary>
        public static List<IServerSearchFilter> GetNamedNonExpressFilters(string instanceNameToFind)
        {
            List<IServerSearchFilter> filterList = new List<IServerSearchFilter>();

            IServerSearchFilter nameFilter = new NamedInstanceFilter(instanceNameToFind);
            filterList.Add(nameFilter);

            IServerSearchFilter nonExpressFilter = new NonSqlExpressFilter();
            filterList.Add(nonExpressFilter);
            return filterList;
        }

        /// <summary>
        /// Generates a pre-configured filter array for inputted instance name and express and latest service packs.
        /// </summary>
        public static List<IServerSearchFilter> GetNamedExpressLatestServicePackFilters(String instanceNameToFind)
        {
            List<IServerSearchFilter> filterList = new List<IServerSearchFilter>();

            IServerSearchFilter nameFilter = new NamedInstanceFilter(instanceNameToFind);
            filterList.Add(nameFilter);

            IServerSearchFilter expressFilter = new SqlExpressFilter();
            filterList.Add(expressFilter);

            IServerSearchFilter servicePackFilter = new LatestServicePackFilter();
            filterList.Add(servicePackFilter);

            return filterList;
        }

        /// <summary>
        /// Generates a pre-configured filter array for matching incompatibilities.
        /// </summary>
        public static List<IServerSearchFilter> GetIncompatibilityFilters()
        {
            List<IServerSearchFilter> filterList = new List<IServerSearchFilter>();

            IServerSearchFilter filter = new IncompatibleVersionFilter();
            filterList.Add(filter);

            return filterList;
        }
    }
}
