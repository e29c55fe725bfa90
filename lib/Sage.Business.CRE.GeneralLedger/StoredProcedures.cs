/*
 * Each public method is marked with its command text and the table it serves. Read methods pass a
 * column list and output names to Scan, and write methods pass columns and values to Write, which
 * adds the condition on the original key. The bracketed tokens of a command pair a column of the
 * read's table, in its current (Default) or Original version, with the method argument named after
 * the @. A read's output names are the column names those tokens use, which is how an aliased
 * read, such as FYEND read out as FiscalYearEnd, still reaches the right argument on save.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.Business.CRE.GeneralLedger
{
    /// <summary>
    /// The procedures of the GL records (GLM master file) that the GL services read and write, called
    /// through the company-data connection ("call tspath://shared/Sage.Business.CRE.GeneralLedger.dll;...").
    /// Each read has the writes of its rows beside it (_INSERT, _UPDATE, _DELETE: a row matched on its
    /// original key); the reads of the fiscal controls (a record the file holds once) have an _UPDATE
    /// that makes the record when it isn't there yet.
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// The factory builds its commands as this prefix plus a procedure name, the same text
        /// these attributes use.
        /// </summary>
        public const string Call = "call tspath://shared/Sage.Business.CRE.GeneralLedger.dll;Sage.Business.CRE.GeneralLedger.StoredProcedures;";

        /// <summary>
        /// The factory also scans and updates the company and division tables directly for its
        /// counts and intercompany updates. Four of the read procedures below share
        /// FiscalControlsTable.
        /// </summary>
        public const string CompanyTable = "GLM_MASTER_ACCOUNT_PREFIX_A";
        public const string DivisionTable = "GLM_MASTER_ACCOUNT_PREFIX_AB";
        public const string BaseAccountTable = "GLM_MASTER_BASE_ACCOUNT";
        public const string AccountTable = "GLM_MASTER_ACCOUNT";
        public const string FiscalControlsTable = "GLM_MASTER_FISCAL_CONTROLS";

        /// <summary>
        /// All thirteen company columns keep their names, so Scan sets no aliases; PAPRFX is passed
        /// as the key.
        /// </summary>
        [StoredProcedureCall(Call + "spGLCompanies")]
        [StoredProcedureTableName(CompanyTable)]
        public static DataSet spGLCompanies(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, CompanyTable, new string[] { "PAPRFX", "PADESC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN", "PAABN", "PAICPAY", "PAICREC" }, new string[] { "PAPRFX", "PADESC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN", "PAABN", "PAICPAY", "PAICREC" }, "PAPRFX", out recordsaffected);
        }

        /// <summary>
        /// PAFOREN is the one Boolean; every other company column is a String. Write gets no key,
        /// so the insert runs with an empty condition.
        /// </summary>
        [StoredProcedureCall(Call + "spGLCompanies_INSERT "
            + "[!String:PAPRFX:Default:@PAPRFX], [!String:PADESC:Default:@PADESC], [!String:PAADDR1:Default:@PAADDR1], [!String:PAADDR2:Default:@PAADDR2], "
            + "[!String:PACITY:Default:@PACITY], [!String:PASTATE:Default:@PASTATE], [!String:PAZIP:Default:@PAZIP], [!String:PAPHONE:Default:@PAPHONE], "
            + "[!String:PAFEDID:Default:@PAFEDID], [!Boolean:PAFOREN:Default:@PAFOREN], [!String:PAABN:Default:@PAABN], [!String:PAICPAY:Default:@PAICPAY], "
            + "[!String:PAICREC:Default:@PAICREC]")]
        [StoredProcedureTableName(CompanyTable)]
        public static DataTable spGLCompanies_INSERT(object PAPRFX, object PADESC, object PAADDR1, object PAADDR2, object PACITY, object PASTATE, object PAZIP, object PAPHONE, object PAFEDID, object PAFOREN, object PAABN, object PAICPAY, object PAICREC, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, CompanyTable, QueryType.Insert, null, null, new string[] { "PAPRFX", "PADESC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN", "PAABN", "PAICPAY", "PAICREC" }, new object[] { PAPRFX, PADESC, PAADDR1, PAADDR2, PACITY, PASTATE, PAZIP, PAPHONE, PAFEDID, PAFOREN, PAABN, PAICPAY, PAICREC }, out recordsaffected);
        }

        /// <summary>
        /// The last token sends the row's original PAPRFX as Original_PAPRFX, and Write matches on
        /// it. A company whose prefix was edited is therefore found by its old prefix and given the
        /// new one.
        /// </summary>
        [StoredProcedureCall(Call + "spGLCompanies_UPDATE "
            + "[!String:PAPRFX:Default:@PAPRFX], [!String:PADESC:Default:@PADESC], [!String:PAADDR1:Default:@PAADDR1], [!String:PAADDR2:Default:@PAADDR2], "
            + "[!String:PACITY:Default:@PACITY], [!String:PASTATE:Default:@PASTATE], [!String:PAZIP:Default:@PAZIP], [!String:PAPHONE:Default:@PAPHONE], "
            + "[!String:PAFEDID:Default:@PAFEDID], [!Boolean:PAFOREN:Default:@PAFOREN], [!String:PAABN:Default:@PAABN], [!String:PAICPAY:Default:@PAICPAY], "
            + "[!String:PAICREC:Default:@PAICREC], [!String:PAPRFX:Original:@Original_PAPRFX]")]
        [StoredProcedureTableName(CompanyTable)]
        public static DataTable spGLCompanies_UPDATE(object PAPRFX, object PADESC, object PAADDR1, object PAADDR2, object PACITY, object PASTATE, object PAZIP, object PAPHONE, object PAFEDID, object PAFOREN, object PAABN, object PAICPAY, object PAICREC, object Original_PAPRFX, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, CompanyTable, QueryType.Update, "PAPRFX", Original_PAPRFX, new string[] { "PAPRFX", "PADESC", "PAADDR1", "PAADDR2", "PACITY", "PASTATE", "PAZIP", "PAPHONE", "PAFEDID", "PAFOREN", "PAABN", "PAICPAY", "PAICREC" }, new object[] { PAPRFX, PADESC, PAADDR1, PAADDR2, PACITY, PASTATE, PAZIP, PAPHONE, PAFEDID, PAFOREN, PAABN, PAICPAY, PAICREC }, out recordsaffected);
        }

        /// <summary>
        /// Only the original key is sent. Write gets null columns and values and deletes the record
        /// whose PAPRFX equals that key.
        /// </summary>
        [StoredProcedureCall(Call + "spGLCompanies_DELETE [!String:PAPRFX:Original:@Original_PAPRFX]")]
        [StoredProcedureTableName(CompanyTable)]
        public static DataTable spGLCompanies_DELETE(object Original_PAPRFX, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, CompanyTable, QueryType.Delete, "PAPRFX", Original_PAPRFX, null, null, out recordsaffected);
        }

        /// <summary>
        /// Same shape as the companies, with fifteen columns; the last two are the fiscal year end
        /// and current month.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDivisions")]
        [StoredProcedureTableName(DivisionTable)]
        public static DataSet spGLDivisions(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, DivisionTable, new string[] { "PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN", "PBABN", "PBICPAY", "PBICREC", "PBFYEND", "PBCURMTH" }, new string[] { "PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN", "PBABN", "PBICPAY", "PBICREC", "PBFYEND", "PBCURMTH" }, "PBPRFX", out recordsaffected);
        }

        /// <summary>
        /// PBFYEND goes as DateTime and PBCURMTH as Int16, matching the short the setup agents put
        /// in PBCURMTH.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDivisions_INSERT "
            + "[!String:PBPRFX:Default:@PBPRFX], [!String:PBDESC:Default:@PBDESC], [!String:PBADDR1:Default:@PBADDR1], [!String:PBADDR2:Default:@PBADDR2], "
            + "[!String:PBCITY:Default:@PBCITY], [!String:PBSTATE:Default:@PBSTATE], [!String:PBZIP:Default:@PBZIP], [!String:PBPHONE:Default:@PBPHONE], "
            + "[!String:PBFEDID:Default:@PBFEDID], [!Boolean:PBFOREN:Default:@PBFOREN], [!String:PBABN:Default:@PBABN], [!String:PBICPAY:Default:@PBICPAY], "
            + "[!String:PBICREC:Default:@PBICREC], [!DateTime:PBFYEND:Default:@PBFYEND], [!Int16:PBCURMTH:Default:@PBCURMTH]")]
        [StoredProcedureTableName(DivisionTable)]
        public static DataTable spGLDivisions_INSERT(object PBPRFX, object PBDESC, object PBADDR1, object PBADDR2, object PBCITY, object PBSTATE, object PBZIP, object PBPHONE, object PBFEDID, object PBFOREN, object PBABN, object PBICPAY, object PBICREC, object PBFYEND, object PBCURMTH, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, DivisionTable, QueryType.Insert, null, null, new string[] { "PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN", "PBABN", "PBICPAY", "PBICREC", "PBFYEND", "PBCURMTH" }, new object[] { PBPRFX, PBDESC, PBADDR1, PBADDR2, PBCITY, PBSTATE, PBZIP, PBPHONE, PBFEDID, PBFOREN, PBABN, PBICPAY, PBICREC, PBFYEND, PBCURMTH }, out recordsaffected);
        }

        /// <summary>
        /// As with companies, Original_PBPRFX locates the record, so the division prefix itself can
        /// change.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDivisions_UPDATE "
            + "[!String:PBPRFX:Default:@PBPRFX], [!String:PBDESC:Default:@PBDESC], [!String:PBADDR1:Default:@PBADDR1], [!String:PBADDR2:Default:@PBADDR2], "
            + "[!String:PBCITY:Default:@PBCITY], [!String:PBSTATE:Default:@PBSTATE], [!String:PBZIP:Default:@PBZIP], [!String:PBPHONE:Default:@PBPHONE], "
            + "[!String:PBFEDID:Default:@PBFEDID], [!Boolean:PBFOREN:Default:@PBFOREN], [!String:PBABN:Default:@PBABN], [!String:PBICPAY:Default:@PBICPAY], "
            + "[!String:PBICREC:Default:@PBICREC], [!DateTime:PBFYEND:Default:@PBFYEND], [!Int16:PBCURMTH:Default:@PBCURMTH], [!String:PBPRFX:Original:@Original_PBPRFX]")]
        [StoredProcedureTableName(DivisionTable)]
        public static DataTable spGLDivisions_UPDATE(object PBPRFX, object PBDESC, object PBADDR1, object PBADDR2, object PBCITY, object PBSTATE, object PBZIP, object PBPHONE, object PBFEDID, object PBFOREN, object PBABN, object PBICPAY, object PBICREC, object PBFYEND, object PBCURMTH, object Original_PBPRFX, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, DivisionTable, QueryType.Update, "PBPRFX", Original_PBPRFX, new string[] { "PBPRFX", "PBDESC", "PBADDR1", "PBADDR2", "PBCITY", "PBSTATE", "PBZIP", "PBPHONE", "PBFEDID", "PBFOREN", "PBABN", "PBICPAY", "PBICREC", "PBFYEND", "PBCURMTH" }, new object[] { PBPRFX, PBDESC, PBADDR1, PBADDR2, PBCITY, PBSTATE, PBZIP, PBPHONE, PBFEDID, PBFOREN, PBABN, PBICPAY, PBICREC, PBFYEND, PBCURMTH }, out recordsaffected);
        }

        /// <summary>
        /// Deletes the division whose PBPRFX equals the row's original prefix.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDivisions_DELETE [!String:PBPRFX:Original:@Original_PBPRFX]")]
        [StoredProcedureTableName(DivisionTable)]
        public static DataTable spGLDivisions_DELETE(object Original_PBPRFX, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, DivisionTable, QueryType.Delete, "PBPRFX", Original_PBPRFX, null, null, out recordsaffected);
        }

        /// <summary>
        /// BSICUSE is read out as IntercompanyUsage, the column the setup agents set. It is the
        /// only aliased column among the per-prefix reads.
        /// </summary>
        [StoredProcedureCall(Call + "spGLBaseAccounts")]
        [StoredProcedureTableName(BaseAccountTable)]
        public static DataSet spGLBaseAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, BaseAccountTable, new string[] { "BSBASE", "BSTITLE", "BSTYPE", "BSICUSE" }, new string[] { "BSBASE", "BSTITLE", "BSTYPE", "IntercompanyUsage" }, "BSBASE", out recordsaffected);
        }

        /// <summary>
        /// The token takes the table's IntercompanyUsage column as the BSICUSE argument, which
        /// Write stores back in the BSICUSE field; BSTYPE goes as Int16.
        /// </summary>
        [StoredProcedureCall(Call + "spGLBaseAccounts_INSERT "
            + "[!String:BSBASE:Default:@BSBASE], [!String:BSTITLE:Default:@BSTITLE], [!Int16:BSTYPE:Default:@BSTYPE], [!Boolean:IntercompanyUsage:Default:@BSICUSE]")]
        [StoredProcedureTableName(BaseAccountTable)]
        public static DataTable spGLBaseAccounts_INSERT(object BSBASE, object BSTITLE, object BSTYPE, object BSICUSE, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, BaseAccountTable, QueryType.Insert, null, null, new string[] { "BSBASE", "BSTITLE", "BSTYPE", "BSICUSE" }, new object[] { BSBASE, BSTITLE, BSTYPE, BSICUSE }, out recordsaffected);
        }

        /// <summary>
        /// Matched on Original_BSBASE, so the base code itself can be renamed.
        /// </summary>
        [StoredProcedureCall(Call + "spGLBaseAccounts_UPDATE "
            + "[!String:BSBASE:Default:@BSBASE], [!String:BSTITLE:Default:@BSTITLE], [!Int16:BSTYPE:Default:@BSTYPE], [!Boolean:IntercompanyUsage:Default:@BSICUSE], "
            + "[!String:BSBASE:Original:@Original_BSBASE]")]
        [StoredProcedureTableName(BaseAccountTable)]
        public static DataTable spGLBaseAccounts_UPDATE(object BSBASE, object BSTITLE, object BSTYPE, object BSICUSE, object Original_BSBASE, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, BaseAccountTable, QueryType.Update, "BSBASE", Original_BSBASE, new string[] { "BSBASE", "BSTITLE", "BSTYPE", "BSICUSE" }, new object[] { BSBASE, BSTITLE, BSTYPE, BSICUSE }, out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLBaseAccounts_DELETE [!String:BSBASE:Original:@Original_BSBASE]")]
        [StoredProcedureTableName(BaseAccountTable)]
        public static DataTable spGLBaseAccounts_DELETE(object Original_BSBASE, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, BaseAccountTable, QueryType.Delete, "BSBASE", Original_BSBASE, null, null, out recordsaffected);
        }

        /// <summary>
        /// The accounts keep their field names, with ACCOUNT as the key; ATYPE goes as Int16 in the
        /// writes below.
        /// </summary>
        [StoredProcedureCall(Call + "spGLAccounts")]
        [StoredProcedureTableName(AccountTable)]
        public static DataSet spGLAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, AccountTable, new string[] { "ACCOUNT", "ATITLE", "ATYPE" }, new string[] { "ACCOUNT", "ATITLE", "ATYPE" }, "ACCOUNT", out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLAccounts_INSERT "
            + "[!String:ACCOUNT:Default:@ACCOUNT], [!String:ATITLE:Default:@ATITLE], [!Int16:ATYPE:Default:@ATYPE]")]
        [StoredProcedureTableName(AccountTable)]
        public static DataTable spGLAccounts_INSERT(object ACCOUNT, object ATITLE, object ATYPE, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, AccountTable, QueryType.Insert, null, null, new string[] { "ACCOUNT", "ATITLE", "ATYPE" }, new object[] { ACCOUNT, ATITLE, ATYPE }, out recordsaffected);
        }

        /// <summary>
        /// Updates match on Original_ACCOUNT, and the delete below uses the same key.
        /// </summary>
        [StoredProcedureCall(Call + "spGLAccounts_UPDATE "
            + "[!String:ACCOUNT:Default:@ACCOUNT], [!String:ATITLE:Default:@ATITLE], [!Int16:ATYPE:Default:@ATYPE], [!String:ACCOUNT:Original:@Original_ACCOUNT]")]
        [StoredProcedureTableName(AccountTable)]
        public static DataTable spGLAccounts_UPDATE(object ACCOUNT, object ATITLE, object ATYPE, object Original_ACCOUNT, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, AccountTable, QueryType.Update, "ACCOUNT", Original_ACCOUNT, new string[] { "ACCOUNT", "ATITLE", "ATYPE" }, new object[] { ACCOUNT, ATITLE, ATYPE }, out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLAccounts_DELETE [!String:ACCOUNT:Original:@Original_ACCOUNT]")]
        [StoredProcedureTableName(AccountTable)]
        public static DataTable spGLAccounts_DELETE(object Original_ACCOUNT, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, AccountTable, QueryType.Delete, "ACCOUNT", Original_ACCOUNT, null, null, out recordsaffected);
        }

        /// <summary>
        /// With a null key, Scan adds a blank row when the table has no record, so the wizard
        /// always gets at least one row to edit.
        /// </summary>
        [StoredProcedureCall(Call + "spGLFiscalControls")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataSet spGLFiscalControls(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, FiscalControlsTable, new string[] { "FEDID", "FORENT", "REACCT" }, new string[] { "FEDID", "FORENT", "REACCT" }, null, out recordsaffected);
        }

        /// <summary>
        /// There is no Original token because these values carry no key. Write updates with an
        /// empty condition, which reaches every record, and inserts when the update reaches
        /// nothing.
        /// </summary>
        [StoredProcedureCall(Call + "spGLFiscalControls_UPDATE "
            + "[!String:FEDID:Default:@FEDID], [!Boolean:FORENT:Default:@FORENT], [!String:REACCT:Default:@REACCT]")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataTable spGLFiscalControls_UPDATE(object FEDID, object FORENT, object REACCT, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, FiscalControlsTable, QueryType.Update, null, null, new string[] { "FEDID", "FORENT", "REACCT" }, new object[] { FEDID, FORENT, REACCT }, out recordsaffected);
        }

        /// <summary>
        /// Reads other fields of the same fiscal-controls table: the suspense account, fiscal year
        /// end and current month.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDefaultAccounts")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataSet spGLDefaultAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            return Scan(dbconnection, FiscalControlsTable, new string[] { "SUSPACC", "FYEND", "CURMTH" }, new string[] { "SUSPACC", "FYEND", "CURMTH" }, null, out recordsaffected);
        }

        /// <summary>
        /// Sets only these three fields, leaving the record's other fields alone.
        /// </summary>
        [StoredProcedureCall(Call + "spGLDefaultAccounts_UPDATE "
            + "[!String:SUSPACC:Default:@SUSPACC], [!DateTime:FYEND:Default:@FYEND], [!Int16:CURMTH:Default:@CURMTH]")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataTable spGLDefaultAccounts_UPDATE(object SUSPACC, object FYEND, object CURMTH, IDataBridge dbconnection, out int recordsaffected)
        {
            return Write(dbconnection, FiscalControlsTable, QueryType.Update, null, null, new string[] { "SUSPACC", "FYEND", "CURMTH" }, new object[] { SUSPACC, FYEND, CURMTH }, out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLAccountingPeriods")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataSet spGLAccountingPeriods(IDataBridge dbconnection, out int recordsaffected)
        {
            // FYEND and CURMTH come out as FiscalYearEnd and EntryMonth. They are the same fields
            // spGLDefaultAccounts reads, so both views show one pair of values.
            return Scan(dbconnection, FiscalControlsTable, new string[] { "FYEND", "CURMTH" }, new string[] { "FiscalYearEnd", "EntryMonth" }, null, out recordsaffected);
        }

        /// <summary>
        /// The tokens map those names back: the FiscalYearEnd column goes to the FYEND argument and
        /// EntryMonth to CURMTH.
        /// </summary>
        [StoredProcedureCall(Call + "spGLAccountingPeriods_UPDATE "
            + "[!DateTime:FiscalYearEnd:Default:@FYEND], [!Int16:EntryMonth:Default:@CURMTH]")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataTable spGLAccountingPeriods_UPDATE(object FYEND, object CURMTH, IDataBridge dbconnection, out int recordsaffected)
        {
            // Writes the same two fields as spGLDefaultAccounts_UPDATE, so whichever of the two
            // runs last decides their values.
            return Write(dbconnection, FiscalControlsTable, QueryType.Update, null, null, new string[] { "FYEND", "CURMTH" }, new object[] { FYEND, CURMTH }, out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLIntercompanyAccounts")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataSet spGLIntercompanyAccounts(IDataBridge dbconnection, out int recordsaffected)
        {
            // The payable and receivable base accounts, read out under longer names.
            return Scan(dbconnection, FiscalControlsTable, new string[] { "ICPAYBS", "ICRECBS" }, new string[] { "IntercompanyPayableBaseAccount", "IntercompanyReceivableBaseAccount" }, null, out recordsaffected);
        }

        [StoredProcedureCall(Call + "spGLIntercompanyAccounts_UPDATE "
            + "[!String:IntercompanyPayableBaseAccount:Default:@ICPAYBS], [!String:IntercompanyReceivableBaseAccount:Default:@ICRECBS]")]
        [StoredProcedureTableName(FiscalControlsTable)]
        public static DataTable spGLIntercompanyAccounts_UPDATE(object ICPAYBS, object ICRECBS, IDataBridge dbconnection, out int recordsaffected)
        {
            // Only the two intercompany base fields are set; with no key, this too inserts the
            // record when the table has none.
            return Write(dbconnection, FiscalControlsTable, QueryType.Update, null, null, new string[] { "ICPAYBS", "ICRECBS" }, new object[] { ICPAYBS, ICRECBS }, out recordsaffected);
        }

        /// <summary>
        /// The fields of a table's records under their output names, sorted on the key; with no key, the
        /// one record of the table (empty when it isn't there yet).
        /// </summary>
        private static DataSet Scan(IDataBridge dbconnection, string table, string[] columns, string[] names, string key, out int recordsaffected)
        {
            // Every column is requested, and only those whose output name differs get an alias.
            // For spGLAccountingPeriods the aliases are FYEND to FiscalYearEnd and CURMTH to
            // EntryMonth; for spGLCompanies there are none. names must be at least as long as
            // columns, or the loop throws.
            StringCollection fields = new StringCollection();
            Hashtable aliases = new Hashtable();
            for (int i = 0; i < columns.Length; i++)
            {
                fields.Add(columns[i]);
                if (names[i] != columns[i])
                {
                    aliases[columns[i]] = names[i];
                }
            }
            DataSet result = new DataSet();
            // The scan takes no condition and no parameters; a null key becomes an empty string in
            // the last argument.
            result.Tables.Add(dbconnection.ExecuteScan(table, string.Empty, new Hashtable(), new Hashtable(), fields, aliases, LockAction.None, key ?? string.Empty));
            // recordsaffected counts the rows read before any blank row is added, so it is 0 for
            // an empty fiscal-controls table.
            recordsaffected = result.Tables[0].Rows.Count;
            if (key == null && recordsaffected == 0)
            {
                // the record the file holds once, with no values yet: written by its _UPDATE
                result.Tables[0].Rows.Add();
                // AcceptChanges makes the blank row Unchanged, so it stands as an existing record
                // rather than an added one; the fiscal-controls reads have no _INSERT to take an
                // added row.
                result.Tables[0].AcceptChanges();
            }
            return result;
        }

        /// <summary>
        /// Inserts a record, or updates or deletes the record of the original key (with no key: the one
        /// record of the table, made when the table has none).
        /// </summary>
        private static DataTable Write(IDataBridge dbconnection, string table, QueryType type, string key, object originalKey,
            string[] columns, object[] values, out int recordsaffected)
        {
            // For deletes, columns is null and fields stays empty. values must line up with
            // columns index by index.
            Hashtable fields = new Hashtable();
            for (int i = 0; columns != null && i < columns.Length; i++)
            {
                fields[columns[i]] = values[i];
            }
            Hashtable parameters = new Hashtable();
            string where = string.Empty;
            // For spGLCompanies_UPDATE with Original_PAPRFX 01 and PAPRFX 02, the condition is
            // PAPRFX = __paramKey with __paramKey 01, and PAPRFX is set to 02. With no key, the
            // condition stays empty and reaches every record.
            if (key != null)
            {
                parameters["__paramKey"] = originalKey;
                where = key + " = __paramKey";
            }
            DataTable result = new DataTable();
            // result is passed in and returned as the method's DataTable; recordsaffected comes
            // from ExecuteNonQuery.
            dbconnection.ExecuteNonQuery(table, where, parameters, fields, type, result, out recordsaffected);
            // Only a keyless update that changes no record falls back to an insert of the same
            // fields, so the first save of a fiscal-controls view on an empty table creates the
            // record. A keyed update or a delete that finds nothing stays at 0.
            if (type == QueryType.Update && key == null && recordsaffected == 0)
            {
                dbconnection.ExecuteNonQuery(table, string.Empty, parameters, fields, QueryType.Insert, result, out recordsaffected);
            }
            return result;
        }
    }
}
