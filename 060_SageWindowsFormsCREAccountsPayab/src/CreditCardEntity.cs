/*
 * Reads, validates and saves credit card master rows by running stored procedures against the
 * current session's company data folder connection, and writes an audit trail when the audit flag
 * is set. Each data method builds its own DataAccessor and CommandProvider per call, so no
 * connection is held between calls. A save first hands the table to the audit logger, then
 * collects the original IDs of deleted rows, applies the table's changes, and finally removes
 * custom-field records for those IDs. Validation, delete checks and concurrency checks each
 * requery the database instead of trusting the edited row alone.
 */
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.AccountsPayable.Resources;
using System;
using System.Data;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Holds only the audit flag and the COM utility passed to the constructor; the utility is
    /// called only from LogAuditActivity, so with auditing off it is never used.
    /// </summary>
    public class CreditCardEntity
    {
        #region private members

        /// <summary>
        /// Indicates if audit activity is enabled in AP Options
        /// </summary>
        private bool _auditActivity;

        private const string CreditCardDataTableName = "APM_MASTER_CREDIT_CARD";


        private const string CreditCardTotalsChangeLog = "CreditCardTotalsChangeLog";
        private const string CreditCardTotalsDetailChangeLog = "CreditCardTotalsDetailChangeLog";
        private const string CreditCardTotalsDetailStyleSheetChangeLog = "CreditCardTotalsDetailStyleSheetChangeLog";

        /// <summary>
        /// Data access component.
        /// </summary>
        private Interop.APPresentationLayer.CreditCardComUtility _creditCardComUtility = null;

        /// <summary>
        /// Data Formatting component.
        /// </summary>
        private FormattingService _fs = new FormattingService();

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="auditActivity">Operator requested the audit feature</param>
        /// <param name="ccU">Component for transacting with Credit Card</param>
        [System.CLSCompliant(false)]
        public CreditCardEntity(bool auditActivity, Interop.APPresentationLayer.CreditCardComUtility ccU)
        {
            _auditActivity = auditActivity;
            _creditCardComUtility = ccU;
        }

        /// <summary>
        /// Returns the rows of spGetAllCreditCards, which takes no parameters.
        /// </summary>
        public DataTable GetAllCreditCards()
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            return accessor.GetDataTable(cp.Command("spGetAllCreditCards"));
        }

        public DataTable GetCreditCard(double ccId)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCConstants.CreditCardId, ccId);
            return accessor.GetDataTable(cp.Command("spGetCreditCard [!Double:@" + CCConstants.CreditCardId + "]"), paramRow);
        }

        /// <summary>
        /// A card may not be deleted once any payment row references its ID; with zero payment rows
        /// the result is false.
        /// </summary>
        public bool DisallowDelete(double ccId)
        {
            bool disallow = false;

            DataTable ccpTable = GetCreditCardPaymentByCardId(ccId);
            if (ccpTable.Rows.Count > 0)
            {
                disallow = true;
            }

            return disallow;
        }

        public void SaveDataTable(DataTable creditCardTable)
        {
            // Record modifications in change log (informational)
            this.LogAuditActivity(creditCardTable);

            // Deleted rows are gathered before the update, while they are still in the Deleted
            // state and their IDs can be read.
            System.Data.DataRow[] drArray = creditCardTable.Select("", "", DataViewRowState.Deleted);

            double[] deletedRowArray = new double[drArray.Length];

            int j = 0;
            foreach (System.Data.DataRow dr in drArray)
            {
                // A deleted DataRow has no current version, so the ID must be read from the
                // Original version or the read throws.
                deletedRowArray[j++] = (double)dr[CCConstants.CreditCardId, System.Data.DataRowVersion.Original];
            }

            // Update
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();
            // Applies the table's pending inserts, updates and deletes through the spGetCreditCard
            // command.
            accessor.UpdateFromDataTable(cp.Command("spGetCreditCard"), creditCardTable);

            // Remove detail in support/custom tables
            foreach (double cc in deletedRowArray)
            {
                // Runs once per deleted card ID, only after the update has returned; if the update
                // throws, no custom-field record is removed.
                DeleteCustomFieldRecord(cc);
            }
        }

        public void DeleteCustomFieldRecord(double ccId)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@Original_UCCID", ccId);

            accessor.ExecuteNonQueryCommand(cp.Command("spGetCreditCardCustomFields_DELETE [!Double:@Original_UCCID]"), paramRow);
        }

        /// <summary>
        /// Detects edits made by someone else: the row counts as changed if the fresh read is null,
        /// has no rows (the card was deleted), or its CCDSTMP or CCTSTMP differ from the row's
        /// values when both are compared as strings. If only other columns differ but both stamps
        /// match, the result is false.
        /// </summary>
        public bool HasDataChangedUnderneath(DataRow row)
        {
            bool dataChanged = false;

            // Requery data row
            double ccId = (double)row[CCConstants.CreditCardId];
            DataTable cc = GetCreditCard(ccId);
            if (cc != null)
            {
                if (cc.Rows.Count <= 0)
                {
                    dataChanged = true;
                }
                else
                {
                    // Validate timestamp
                    if (cc.Rows[0][CCConstants.DateStamp].ToString() != row[CCConstants.DateStamp].ToString() ||
                        cc.Rows[0][CCConstants.TimeStamp].ToString() != row[CCConstants.TimeStamp].ToString())
                    {
                        dataChanged = true;
                    }
                }
            }
            else
            {
                dataChanged = true;
            }

            return dataChanged;
        }

        /// <summary>
        /// Alerts a caller if a credit card row submitted for save is valid.
        ///     If a row is valid, invalidField and error should be empty.
        /// </summary>
        /// <param name="row">Credit Card row to be validated.</param>
        /// <param name="invalidField">Name of database field with a value that failed validation.</param>
        /// <param name="error">Error message relative to which field failed validation.</param>
        /// <returns>True if all selected rows are valid per business rules; otherwise, false.</returns>
        public bool IsValidRow(DataRow row, ref string error, ref string invalidField)
        {
            // Both out values are reset first, so a valid row leaves them empty. The trimmed card
            // and name are written back into the row even when validation fails. Because the
            // checks form one else-if chain, only the first failing rule is reported; a row with
            // CCID 0 and an empty name reports only the ID error.
            invalidField = string.Empty;
            bool isValid = true;
            error = string.Empty;

            // Trim values
            row[CCConstants.CreditCard] = row[CCConstants.CreditCard].ToString().Trim();
            row[CCConstants.Name] = row[CCConstants.Name].ToString().Trim();

            // Logic: CreditCardId
            if ((double)row[CCConstants.CreditCardId] < 1.0)
            {
                // An ID of 0, which GenerateNewCreditCardId returns when it cannot find exactly
                // one counter row, fails here.
                invalidField = CCConstants.CreditCardId;
                isValid = false;
                error = _fs.ReplaceDescriptions(Resources.Resource.IDS_CREDIT_CARD_ID_REQUIRED);
            }

            // Logic: CreditCard (CCCARD)
            else if (string.IsNullOrEmpty(row[CCConstants.CreditCard].ToString()))
            {
                invalidField = CCConstants.CreditCard;
                isValid = false;
                error = _fs.ReplaceDescriptions(Resources.Resource.IDS_CREDIT_CARD_REQUIRED);
            }
            else if (CreditCardAlreadyExists(row))
            {
                // The duplicate check runs on the trimmed card text, so "ABC " is matched as
                // "ABC".
                invalidField = CCConstants.CreditCard;
                isValid = false;
                // string.Format inserts the trimmed card text into the resource message.
                error = string.Format(_fs.ReplaceDescriptions(Resources.Resource.IDS_CREDIT_CARD_EXISTS), row[CCConstants.CreditCard].ToString());
            }

            // Logic: Name (CCNAME)
            else if (string.IsNullOrEmpty(row[CCConstants.Name].ToString()))
            {
                invalidField = CCConstants.Name;
                isValid = false;
                error = _fs.ReplaceDescriptions(Resources.Resource.IDS_CREDIT_CARD_NAME_REQUIRED);
            }

            // Info: CreditCardId, Limit, Year-to-Date, Last Year, Next Year, Outstanding, Issue Date, Expiration Month and Year (CCID, CCLIMIT, CCYTAMT, CCLYAMT, CCNYAMT, CCOAMT, CCISSD, CCEXPM, CCEXPY -- no logic needed)

            return isValid;
        }

        /// <summary>
        /// Reads the single LASTCID counter row, adds one, writes the new value back and returns
        /// it; for example, LASTCID 41 becomes 42, which is both stored and returned. If the result
        /// is null or has any row count other than one, nothing is written and 0 is returned.
        /// </summary>
        public double GenerateNewCreditCardId()
        {
            double lastCreditCardIdUsedPlusOne = 0;

            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            DataTable lastIdUsedTable = accessor.GetDataTable(cp.Command("spLastCreditCardId"));

            if (lastIdUsedTable != null && lastIdUsedTable.Rows.Count == 1)
            {
                lastCreditCardIdUsedPlusOne = (double)lastIdUsedTable.Rows[0]["LASTCID"] + 1;

                lastIdUsedTable.Rows[0]["LASTCID"] = lastCreditCardIdUsedPlusOne;
                accessor.UpdateFromDataTable(cp.Command("spLastCreditCardId"), lastIdUsedTable);
            }

            return lastCreditCardIdUsedPlusOne;
        }

        /// <summary>
        /// Matches the card text exactly as given, without trimming, and treats a null result as
        /// not existing.
        /// </summary>
        public bool CreditCardExists(string card)
        {
            bool exists = false;

            DataTable ccTable = GetCreditCardByCard(card);
            if (ccTable != null && ccTable.Rows.Count > 0)
            {
                exists = true;
            }

            return exists;
        }

        /// <summary>
        /// A single match that has the row's own ID is the card being edited, not a duplicate;
        /// editing card 7 with reference "X" when only card 7 holds "X" gives false, while saving
        /// card 8 with "X" gives true. Two or more matches always count as a duplicate. IDs are
        /// compared as strings.
        /// </summary>
        private bool CreditCardAlreadyExists(DataRow row)
        {
            bool exists = false;

            DataTable ccTable = GetCreditCardByCard(row[CCConstants.CreditCard].ToString());

            if (ccTable.Rows.Count > 0)   // Card exists with this reference.
            {
                // In the case of a Credit Card EDIT
                if (ccTable.Rows.Count == 1)
                {
                    if (ccTable.Rows[0][CCConstants.CreditCardId].ToString() != row[CCConstants.CreditCardId].ToString())
                    {
                        exists = true;
                    }
                }
                else
                {
                    exists = true;
                }
            }

            return exists;
        }

        private DataTable GetCreditCardByCard(string card)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCConstants.CreditCard, card);

            DataTable creditCardPaymentTable = accessor.GetDataTable(cp.Command("spGetCreditCardByCardReference [!String:@" + CCConstants.CreditCard + "]"), paramRow);

            return creditCardPaymentTable;
        }

        /// <summary>
        /// The parameter is named from CCPaymentConstants.CreditCardId (CPCCID) because the lookup
        /// runs against payment rows.
        /// </summary>
        private DataTable GetCreditCardPaymentByCardId(double ccId)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCPaymentConstants.CreditCardId, ccId);
            return accessor.GetDataTable(cp.Command("spGetCreditCardPaymentByCardId [!Double:@" + CCPaymentConstants.CreditCardId + "]"), paramRow);
        }

        /// <summary>Logs all change histories to the audit log, based on AP option setting.</summary>
        /// <param name="creditCardTable">Source data table for the audit log builder agent.</param>
        private void LogAuditActivity(DataTable creditCardTable)
        {
            // When auditing is off, nothing is built or written. The columns added as row headings
            // are CCVNDR, CCCARD and CCID; the columns added to Columns do not include the date
            // and time stamps.
            if (_auditActivity)
            {
                // Credit Card Management/Table & table detail
                TableChangeLogBuilderAgent tableChangeLog = new TableChangeLogBuilderAgent();
                tableChangeLog.RowHeadingColumns.Add(CCConstants.Vendor);
                tableChangeLog.RowHeadingColumns.Add(CCConstants.CreditCard);
                tableChangeLog.RowHeadingColumns.Add(CCConstants.CreditCardId);

                tableChangeLog.Columns.Add(CCConstants.Vendor);
                tableChangeLog.Columns.Add(CCConstants.CreditCard);
                tableChangeLog.Columns.Add(CCConstants.Name);
                tableChangeLog.Columns.Add(CCConstants.Inactive);
                tableChangeLog.Columns.Add(CCConstants.YearToDateAmt);
                tableChangeLog.Columns.Add(CCConstants.LastYearAmt);
                tableChangeLog.Columns.Add(CCConstants.NextYearAmt);
                tableChangeLog.Columns.Add(CCConstants.OutstandingAmt);
                tableChangeLog.Columns.Add(CCConstants.CreditLimit);
                tableChangeLog.Columns.Add(CCConstants.IssueDate);
                tableChangeLog.Columns.Add(CCConstants.ExpirationMonth);
                tableChangeLog.Columns.Add(CCConstants.ExpirationYear);
                tableChangeLog.Columns.Add(CCConstants.Phone);

                string buffer = tableChangeLog.GetAuditRowChanges(creditCardTable);
                // The text built by the change-log agent is handed to the COM utility as is.
                _creditCardComUtility.WriteAuditActivity(buffer);
            }
        }

        /// <summary>Gets the connection information for the company element.</summary>
        /// <returns>cre session conneciton information</returns>
        private Sage.Data.AOF.IConnectionInfo GetConnectionInfo()
        {
            // The session is fetched on every call, so each accessor uses whatever company
            // connection the session holds at that moment.
            CRESession session = CRESessionFactory.GetCRESession();
            return session.CompanyDataFolderConnection;
        }
    }
}
