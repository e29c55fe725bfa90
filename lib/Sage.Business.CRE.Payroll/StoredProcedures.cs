/*
 * Serves the PR agents' procedure calls against four company tables. Three procedures scan a whole
 * table into a new DataSet, and one writes five GL entry settings columns. Each attribute joins
 * the Call prefix to the procedure's own name, which is also the command text PRAgentFactory
 * builds, so renaming a method means changing both. The state tax, local tax and workers' comp
 * lists share Scan and differ only in the column their default view sorts on.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.Business.CRE.Payroll
{
    /// <summary>
    /// The procedures of the PR records that the PR services read and write, called through the
    /// company-data connection ("call tspath://shared/Sage.Business.CRE.Payroll.dll;...").
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// The prefix of every command here; PRAgentFactory appends the procedure name to it, so
        /// the two must agree exactly.
        /// </summary>
        public const string Call = "call tspath://shared/Sage.Business.CRE.Payroll.dll;Sage.Business.CRE.Payroll.StoredProcedures;";

        private const string GLEntrySettingsTable = "PRS_SYSTEM_GL_ENTRY_SETTINGS";
        private const string WorkersCompTable = "PRS_SYSTEM_COST_CODE_WORKERS_COMP";
        private const string StateTaxGroupTable = "PRX_TAX_STATE_TAX_GROUP";
        private const string LocalTaxGroupTable = "PRX_TAX_LOCAL_TAX_GROUP";

        [StoredProcedureCall(Call + "spPRGLAccounts")]
        [StoredProcedureTableName(GLEntrySettingsTable)]
        public static DataSet spPRGLAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            // Passes no key, so the GL entry settings keep the order the scan returns them in.
            return Scan(dbconnection, GLEntrySettingsTable, null, out recordsaffected);
        }

        /// <summary>
        /// Each bracket maps one column of the PRGLAccounts row to the parameter of the same name;
        /// HDME is typed Boolean and the other four String.
        /// </summary>
        [StoredProcedureCall(Call + "spPRGLAccounts_UPDATE [!String:HEARN:Default:@HEARN], [!String:HDED:Default:@HDED], "
            + "[!String:HFRINGE:Default:@HFRINGE], [!String:HACRUL:Default:@HACRUL], [!Boolean:HDME:Default:@HDME]")]
        [StoredProcedureTableName(GLEntrySettingsTable)]
        public static DataTable spPRGLAccounts_UPDATE(object HEARN, object HDED, object HFRINGE, object HACRUL, object HDME,
            IDataBridge dbconnection, out int recordsaffected)
        {
            // The keys are the column names written, so they must match the table's columns as
            // well as the parameter list above.
            Hashtable values = new Hashtable();
            values["HEARN"] = HEARN;
            values["HDED"] = HDED;
            values["HFRINGE"] = HFRINGE;
            values["HACRUL"] = HACRUL;
            values["HDME"] = HDME;
            DataTable result = new DataTable();
            // The update gets an empty filter and no filter parameters, so this code narrows the
            // write to no particular row. The empty table is handed in and returned as the
            // procedure's result.
            dbconnection.ExecuteNonQuery(GLEntrySettingsTable, string.Empty, new Hashtable(), values, QueryType.Update, result, out recordsaffected);
            return result;
        }

        [StoredProcedureCall(Call + "spPRStateTaxGroups")]
        [StoredProcedureTableName(StateTaxGroupTable)]
        public static DataSet spPRStateTaxGroups(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, StateTaxGroupTable, "STGROUP", out recordsaffected);
        }

        [StoredProcedureCall(Call + "spPRLocalTaxGroups")]
        [StoredProcedureTableName(LocalTaxGroupTable)]
        public static DataSet spPRLocalTaxGroups(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, LocalTaxGroupTable, "LTGROUP", out recordsaffected);
        }

        [StoredProcedureCall(Call + "spPRCostCodeWorkersCompGroups")]
        [StoredProcedureTableName(WorkersCompTable)]
        public static DataSet spPRCostCodeWorkersCompGroups(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, WorkersCompTable, "WCGROUP", out recordsaffected);
        }

        /// <summary>The table's rows, in order of the key when one is given.</summary>
        private static DataSet Scan(IDataBridge dbconnection, string table, string key, out int recordsaffected)
        {
            DataSet result = new DataSet();
            // The new DataSet holds only this table, which is why the lines below can use
            // Tables[0]. The scan is given an empty filter and empty collections, so nothing here
            // limits the rows read.
            result.Tables.Add(dbconnection.ExecuteScan(table, string.Empty, new Hashtable(), new Hashtable(), new StringCollection(), new Hashtable()));
            if (key != null)
            {
                // Sorts only the table's default view, e.g. by STGROUP; the Rows collection keeps
                // the scan's order.
                result.Tables[0].DefaultView.Sort = key;
            }
            // For a read, the count reported is the number of rows returned.
            recordsaffected = result.Tables[0].Rows.Count;
            return result;
        }
    }
}
