/*
 * Builds one FilterReferenceDataSet for a named filter reference by querying five entities through
 * the entity service and merging each result table into it. The connection type defaults to the
 * company database and can be overridden by a string in the session state. Filterable columns are
 * cached per connection type and name in an instance-level dictionary guarded by a lock. Repeated
 * builds therefore skip that query and merge a copy of the cached table.
 */
using System;
using System.Collections;
using System.Data;
using Sage.Business.AOF;
using Sage.AOF;
using System.Collections.Generic;

namespace Sage.LS1.QueryBuilder
{
    public class FilterReferenceBuilder : XMLMetaDataBuilderBase
    {
        #region Data Members
        /// <summary>
        /// Default connection name, used unless the session state supplies a string under
        /// ConnectionType.
        /// </summary>
        private string _connectionType = "CompanyDatabaseConnection";

        private Dictionary<string, DataTable> _filterableColumn = new Dictionary<string, DataTable>();
        #endregion Data Members
        public override DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            // A local copy shadows the field, so one session's override does not change the
            // default for later calls.
            string _connectionType = this._connectionType;
            // A non-string value under ConnectionType is ignored and the default is kept.
            if (sessionState.Contains("ConnectionType") && sessionState.GetValue("ConnectionType") is String)
            {
                _connectionType = sessionState.GetValue("ConnectionType") as string;
            }

            FilterReferenceDataSet filterReferenceDataSet = new FilterReferenceDataSet();
            DataSet filterReference;
            using (filterReference = entityService.GetEntity("FilterReference", "FilterReference__SelectByName", parameters, sessionState, readOnly, useLocks, false, false, _connectionType))
            {
                using (DataTable table = filterReference.Tables["FilterReference"])
                {
                    // Detaches the table from the returned DataSet before it is merged into the
                    // result.
                    filterReference.Tables.Remove("FilterReference");
                    filterReferenceDataSet.Merge(table);
                }
            }

            string filterReferenceName = (string)parameters["@Name"];
            // For example, connection CompanyDatabaseConnection and name Orders give the key
            // CompanyDatabaseConnection|Orders.
            string cacheKey = _connectionType + "|" + filterReferenceName;
            //Caching the filterable column table
            lock (_filterableColumn)
            {
                // The check and the fill happen under one lock, so concurrent builds for the same
                // key run the query once.
                if (!_filterableColumn.ContainsKey(cacheKey))
                {
                    DataSet filterableColumns;
                    using (filterableColumns = entityService.GetEntity("FilterableColumn", "FilterableColumn__SelectByFilterReferenceName", parameters, sessionState, readOnly, useLocks, false, false, _connectionType))
                    {
                        using (DataTable table = filterableColumns.Tables["FilterableColumn"])
                        {
                            filterableColumns.Tables.Remove("FilterableColumn");
                            filterReferenceDataSet.Merge(table);
                            // Later calls with the same key merge a copy of this table instead of
                            // querying again.
                            _filterableColumn[cacheKey] = table;
                        }
                    }
                }
                else
                    // Copy datatable and marging to dataset, because dataset need to be disposed
                    // as thread safety mechanism
                    filterReferenceDataSet.Merge(_filterableColumn[cacheKey].Copy());
            }

            DataSet filter;
            using (filter = entityService.GetEntity("Filter", "Filter__SelectByFilterReferenceName", parameters, sessionState, readOnly, useLocks, false, false, _connectionType))
            {
                using (DataTable table = filter.Tables["Filter"])
                {
                    filter.Tables.Remove("Filter");
                    filterReferenceDataSet.Merge(table);
                }
            }
            
            DataSet filterCriteriaTerm;
            using (filterCriteriaTerm = entityService.GetEntity("FilterCriteriaTerm", "FilterCriteriaTerm__SelectByFilterReferenceName", parameters, sessionState, readOnly, useLocks, false, false, _connectionType))
            {
                using (DataTable table = filterCriteriaTerm.Tables["FilterCriteriaTerm"])
                {
                    filterCriteriaTerm.Tables.Remove("FilterCriteriaTerm");
                    filterReferenceDataSet.Merge(table);
                }
            }
            
            DataSet filterCriteriaTermValue;
            using (filterCriteriaTermValue = entityService.GetEntity("FilterCriteriaTermValue", "FilterCriteriaTermValue__SelectByFilterReferenceName", parameters, sessionState, readOnly, useLocks, false, false, _connectionType))
            {
                using (DataTable table = filterCriteriaTermValue.Tables["FilterCriteriaTermValue"])
                {
                    filterCriteriaTermValue.Tables.Remove("FilterCriteriaTermValue");
                    filterReferenceDataSet.Merge(table);
                }
            }
            
            // Sets the name of the combined set, which the merged tables do not set.
            filterReferenceDataSet.DataSetName = "FilterReference";
            return filterReferenceDataSet;
        }
    }
}
