using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data engine as the stored procedures see it: the company-data connection hands one
    /// to every procedure it calls. Table names are logical (<c>DICTIONARY_FILE_RECORD</c>, e.g.
    /// JCM_MASTER_JOB) or a <c>__paramX</c> token whose value (a table name) is in the parameters.
    /// </summary>
    public interface IDataBridge
    {
        /// <summary>
        /// Reads the rows of one table, or of a comma list of tables joined by the where text.
        /// </summary>
        /// <param name="tables">A table, a comma list of tables, or a <c>__paramX</c> token.</param>
        /// <param name="where">The condition in the engine's where language; empty for all rows.</param>
        /// <param name="parameters">The values of the <c>__paramX</c> tokens.</param>
        /// <param name="options">Not used by the engine; the procedures pass it empty.</param>
        /// <param name="columns">The fields to read (<c>FIELD</c> or <c>TABLE.FIELD</c>); empty or <c>*</c> for all.</param>
        /// <param name="columnAliases">Output name of a field, keyed by the field as given in <paramref name="columns"/>.</param>
        /// <param name="lockAction">Lock holds the rows read until Unlock; any other mode reads plainly.</param>
        /// <param name="sort">Comma list of output columns to sort by, each optionally ASC or DESC.</param>
        DataTable ExecuteScan(string tables, string where, Hashtable parameters, Hashtable options, StringCollection columns,
            Hashtable columnAliases, LockAction lockAction = LockAction.None, string sort = "");

        /// <summary>
        /// Inserts a record, or updates or deletes the records that the where text selects.
        /// </summary>
        /// <param name="table">A table or a <c>__paramX</c> token.</param>
        /// <param name="where">The condition of an update or delete.</param>
        /// <param name="parameters">The values of the <c>__paramX</c> tokens.</param>
        /// <param name="columnValues">Field to value: the record to insert, or the fields to set.</param>
        /// <param name="queryType">Insert, update or delete.</param>
        /// <param name="result">Receives the values the engine generated; left empty when it generated none.</param>
        /// <param name="recordsAffected">The number of records written.</param>
        void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable columnValues, QueryType queryType,
            DataTable result, out int recordsAffected);

        /// <summary>
        /// Inserts, updates or deletes, as the other form, with no table for generated values.
        /// </summary>
        void ExecuteNonQuery(string table, string where, Hashtable parameters, Hashtable columnValues, QueryType queryType,
            out int recordsAffected);

        /// <summary>
        /// Returns the table of a record of a company data file named at run time (e.g. "new.jct" and
        /// TRANSACTION give JCT_NEW_TRANSACTION).
        /// </summary>
        string GetTableName(string fileName, string recordName);

        /// <summary>
        /// Returns the number of records of a table, as a one-row table.
        /// </summary>
        DataTable GetRecordCount(string table);

        /// <summary>
        /// Creates an empty company data file (e.g. "MASTER.JCM" of dictionary JCM) unless it exists.
        /// </summary>
        void CreateFile(string fileName, string dictionary, int fileCode);
    }

    /// <summary>
    /// The keys (sort orders) of a company data file that the engine keeps up to date, by number.
    /// </summary>
    public interface IDataBridgeKeys
    {
        void ActivateKey(string dictionary, string fileName, int keyNumber);

        void DeactivateKey(string dictionary, string fileName, int keyNumber);
    }
}
