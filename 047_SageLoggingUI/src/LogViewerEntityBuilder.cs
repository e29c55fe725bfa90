using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.Logging.UI
{
    /// <summary>
    /// Reads the log viewer's rows for the entity operation Log/LogViewer (its entity builder in the
    /// metadata): the entries within the viewer's date filter (the working-set value
    /// "LogViewerPastFilter", engine where language with the row cap) and the chosen saved filter
    /// ("@WhereClause"). When the date filter without the cap ("NoRNFPastFilter") selects more
    /// entries than "MAX_RECORDS_FOR_GRID", it sets "ExcessRecords" (global scope), else removes it.
    /// </summary>
    public class LogViewerEntityBuilder : IEntityBuilder
    {
        public DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters,
            WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            string filter = parameters == null ? null : parameters["@WhereClause"] as string;
            DataSet entity = new DataSet(entityName);
            entity.Tables.Add(LogUIData.GetRows(Join(sessionState.GetValue("LogViewerPastFilter") as string, filter)));

            object maximum = sessionState.GetValue("MAX_RECORDS_FOR_GRID");
            if (maximum is int && LogUIData.Count(Join(sessionState.GetValue("NoRNFPastFilter") as string, filter)) > (int)maximum)
            {
                sessionState.SetValue("ExcessRecords", true, WorkingSetScope.Global);
            }
            else
            {
                sessionState.RemoveValue("ExcessRecords", WorkingSetScope.Global);
            }
            return entity;
        }

        private static string Join(string first, string second)
        {
            if (string.IsNullOrEmpty(first))
            {
                return second;
            }
            return string.IsNullOrEmpty(second) ? first : first + " and " + second;
        }
    }
}
