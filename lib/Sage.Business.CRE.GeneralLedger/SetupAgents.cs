/*
 * Setup-wizard agents that shape the GL DataTables held in the working set. TableWatchAgent hooks
 * a table's ColumnChanging event, and its two subclasses check each proposed value and report a
 * refusal through AgentData.Refuse. The other agents edit tables in place: they give divisions a
 * default fiscal year end and current month, replace the base accounts from a chosen chart, clear
 * intercompany flags, and add the company, division, suspense base account and default-account
 * values that the wizard's answers call for. A table missing from the working set is passed over,
 * not created.
 */
using System;
using System.Data;
using System.Text;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.ELNETIA.GeneralLedger.Public;

namespace Sage.Business.CRE.GeneralLedger
{
    /// <summary>
    /// An agent that watches a working-set table (DataTableName, in the DataSet DataSetName) while it
    /// is attached: Activate finds the table and attaches, Detach stops watching, Attach starts again.
    /// </summary>
    public abstract class TableWatchAgent : Agent
    {
        private string _dataSetName = string.Empty;
        private string _dataTableName = string.Empty;
        private DataTable _table;
        /// <summary>
        /// _attached keeps the handler on the table at most once: two Attach calls subscribe once,
        /// and Detach on a detached agent does nothing.
        /// </summary>
        private bool _attached;

        public string DataSetName
        {
            get { return _dataSetName; }
            set { _dataSetName = value; }
        }

        public string DataTableName
        {
            get { return _dataTableName; }
            set { _dataTableName = value; }
        }

        protected DataTable Table
        {
            get { return _table; }
        }

        protected override void OnActivate()
        {
            // Detach runs before the table is looked up again, so reactivation unhooks the earlier
            // table; otherwise the old table would keep calling this agent.
            Detach();
            // A table missing from the working set leaves _table null, and Attach then does
            // nothing, so no check runs.
            _table = AgentData.Table(workingSet, _dataSetName, _dataTableName);
            Attach();
        }

        public void Attach()
        {
            if (_table != null && !_attached)
            {
                _table.ColumnChanging += new DataColumnChangeEventHandler(Table_ColumnChanging);
                _attached = true;
            }
        }

        public void Detach()
        {
            if (_table != null && _attached)
            {
                // A new delegate on the same target and method equals the one that was added, so
                // this removes the subscription.
                _table.ColumnChanging -= new DataColumnChangeEventHandler(Table_ColumnChanging);
                _attached = false;
            }
        }

        /// <summary>
        /// Raised before the new value is stored; subclasses read e.Column and e.ProposedValue.
        /// </summary>
        protected abstract void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e);

        protected void Refuse(DataColumnChangeEventArgs e, string message)
        {
            // The refusal carries the row, the column name and the message, and is tagged as a
            // validation on a changed row.
            AgentData.Refuse(workingSet, new RowColumnException(e.Row, e.Column.ColumnName, message, DataRowAction.Change,
                RowColumnException.MessageType.Validation));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks on disposal, so the table no longer holds a handler pointing into this
                // agent.
                Detach();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Refuses, in the column ColumnName, a code whose last section is all nines: that code is the
    /// suspense account's (MetaTableName and MetaFieldName name the record field of the code).
    /// </summary>
    public class SuspenseSupressionAgent : TableWatchAgent
    {
        public string ColumnName { get; set; }

        public string MetaTableName { get; set; }

        public string MetaFieldName { get; set; }

        protected override void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // With ColumnName unset, no column name equals it, so nothing is checked. A DBNull
            // proposal is not null; its text is empty, so it passes.
            if (e.Column.ColumnName != ColumnName || e.ProposedValue == null)
            {
                return;
            }
            // Split yields at least one item, so the last index is always valid. With sections 01,
            // 02 and 9999, the last is "9999", which Trim('9') empties, so the code is refused.
            // "0999" leaves "0" and passes, and a blank last section passes as well.
            string[] sections = e.ProposedValue.ToString().Trim().Split(FormattingService.SectionSeparator);
            string last = sections[sections.Length - 1].Trim();
            if (last.Length > 0 && last.Trim('9').Length == 0)
            {
                Refuse(e, string.Format("{0} is reserved for the suspense account.", e.ProposedValue.ToString().Trim()));
            }
        }
    }

    /// <summary>
    /// Keeps the divisions (PBPRFX: company-division) within the company CompanyPrefix: a division of
    /// another company is refused; with a single entity only one division may be entered.
    /// </summary>
    public class DivisionSupressionAgent : TableWatchAgent
    {
        public string CompanyPrefix { get; set; }

        public bool SingleEntity { get; set; }

        protected override void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Changes to other columns, null proposals and a blank CompanyPrefix go unchecked.
            if (e.Column.ColumnName != "PBPRFX" || e.ProposedValue == null || string.IsNullOrEmpty(CompanyPrefix))
            {
                return;
            }
            // Only the first section, the company part, is compared. With CompanyPrefix "01", a
            // proposal whose first section is "02" is refused, and one whose first section is
            // blank passes.
            string company = e.ProposedValue.ToString().Split(FormattingService.SectionSeparator)[0].Trim();
            if (company.Length > 0 && company != CompanyPrefix.Trim())
            {
                Refuse(e, string.Format("The division must belong to company {0}.", CompanyPrefix.Trim()));
            }
            // This check is independent of the prefix test, so one change can raise both refusals.
            // It counts the table's rows at the time of the change: once a second row is present,
            // every PBPRFX change is refused, including one on the first row.
            if (SingleEntity && Table.Rows.Count > 1)
            {
                Refuse(e, "A single entity has one division.");
            }
        }
    }

    /// <summary>
    /// Gives the divisions (DataTableName, in DataSetName) the GL's fiscal year end and current month
    /// (PBFYEND, PBCURMTH): the new rows' defaults, and the rows that have none.
    /// </summary>
    public class PrefixColumnInitializerAgent : Agent
    {
        public string DataSetName { get; set; }

        public string DataTableName { get; set; }

        public bool SingleCompany { get; set; }

        public bool SingleEntity { get; set; }

        public DateTime FiscalEndingDate { get; set; }

        public int PeriodEndingMonth { get; set; }

        protected override void OnActivate()
        {
            // Nothing happens unless the table exists and has both PBFYEND and PBCURMTH.
            DataTable table = AgentData.Table(workingSet, DataSetName, DataTableName);
            if (table == null || !table.Columns.Contains("PBFYEND") || !table.Columns.Contains("PBCURMTH"))
            {
                return;
            }
            // Column defaults fill rows made later by NewRow; the loop below fills the rows
            // already in the table.
            table.Columns["PBFYEND"].DefaultValue = FiscalEndingDate;
            table.Columns["PBCURMTH"].DefaultValue = (short)PeriodEndingMonth;
            // Select() returns an array of the current, non-deleted rows. Only null cells are set,
            // so values already entered stay.
            foreach (DataRow row in table.Select())
            {
                if (row.IsNull("PBFYEND"))
                {
                    row["PBFYEND"] = FiscalEndingDate;
                }
                if (row.IsNull("PBCURMTH"))
                {
                    row["PBCURMTH"] = (short)PeriodEndingMonth;
                }
            }
        }
    }

    /// <summary>
    /// Fills the base accounts (DataTableName, in DataSetName) from the chart chosen: the working-set
    /// view (or table) DataViewName of accounts (Account, Title, AccountType) replaces them.
    /// </summary>
    public class PrefillBaseAccountsAgent : Agent
    {
        public string DataSetName { get; set; }

        public string DataTableName { get; set; }

        public string DataViewName { get; set; }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, DataSetName, DataTableName);
            // DataViewName may hold a DataView, or a DataTable whose DefaultView is then used. Any
            // other value, a missing value or a blank name leaves the base accounts as they are.
            object accounts = string.IsNullOrEmpty(DataViewName) ? null : workingSet.GetValue(DataViewName);
            DataView view = accounts as DataView ?? (accounts is DataTable ? ((DataTable)accounts).DefaultView : null);
            if (table == null || view == null)
            {
                return;
            }
            // Existing rows are deleted before the chart's rows are added. A row read from the
            // database is marked Deleted, and a row added since is removed. Select() gives an
            // array, so deleting while looping is allowed.
            foreach (DataRow row in table.Select())
            {
                row.Delete();
            }
            foreach (DataRowView account in view)
            {
                DataRow row = table.NewRow();
                row["BSBASE"] = account["Account"];
                row["BSTITLE"] = account["Title"];
                // AccountType passes through Convert.ToInt16, so a DBNull there throws
                // InvalidCastException and a value outside the short range throws
                // OverflowException.
                row["BSTYPE"] = Convert.ToInt16(account["AccountType"]);
                row["IntercompanyUsage"] = false;
                table.Rows.Add(row);
            }
        }
    }

    /// <summary>Clears the "used for intercompany purposes" flag of every base account.</summary>
    public class ClearBaseAccountsICUsageAgent : Agent
    {
        public string DataSetName { get; set; }

        public string DataTableName { get; set; }

        protected override void OnActivate()
        {
            DataTable table = AgentData.Table(workingSet, DataSetName, DataTableName);
            if (table == null)
            {
                return;
            }
            foreach (DataRow row in table.Select())
            {
                // false.Equals is true only for a boxed false. DBNull and true are both set to
                // false, and rows already false are not assigned.
                if (!false.Equals(row["IntercompanyUsage"]))
                {
                    row["IntercompanyUsage"] = false;
                }
            }
        }
    }

    /// <summary>
    /// The GL records that the setup wizard's choices make (in the DataSet DataSetName): the company
    /// (CompanyValue, its federal ID and ABN), its division (DivisionValue, with the fiscal year end and
    /// current month), the suspense base account (all nines) and, in the GL's default accounts, the
    /// suspense account (company-division-base, left in the working set as "FullSuspenseAccount") with
    /// the fiscal year end and current month.
    /// </summary>
    public class InitialGLMRecordsAgent : Agent
    {
        public string ConnectionKey { get; set; }

        public DateTime FiscalYearEnd { get; set; }

        public short CurrentMonth { get; set; }

        public bool SingleCompany { get; set; }

        public bool SingleEntity { get; set; }

        public string DataSetName { get; set; }

        public string CompanyValue { get; set; }

        public string CompanyDataTableName { get; set; }

        public string CompanyFederalID { get; set; }

        public string CompanyABN { get; set; }

        public string DivisionValue { get; set; }

        public string DivisionDataTableName { get; set; }

        public string BaseAccountDataTableName { get; set; }

        public string DefaultAccountsDataTableName { get; set; }

        /// <summary>A division of a sample company: 1 then zeros, for each of the two prefix sections.</summary>
        public static string SampleDivision(WorkingSet workingSet)
        {
            // A FormattingService made with no connection gives the section lengths. With a
            // company length of 2 and a division length of 3, the result is "10", the separator,
            // then "100".
            FormattingService formatting = new FormattingService();
            return Sample(formatting.GetSectionLength(GLServiceConstants.AccountCustomFieldCode, GLServiceConstants.AccountCompanyCustomSectionCode))
                + FormattingService.SectionSeparator
                + Sample(formatting.GetSectionLength(GLServiceConstants.AccountCustomFieldCode, GLServiceConstants.AccountDivisionCustomSectionCode));
        }

        protected override void OnActivate()
        {
            DataTable companies = AgentData.Table(workingSet, DataSetName, CompanyDataTableName);
            // A company is added only when the table exists, CompanyValue is set and no row
            // already has that PAPRFX, so running again does not duplicate it. The division below
            // follows the same rule on PBPRFX.
            if (companies != null && !string.IsNullOrEmpty(CompanyValue) && companies.Select(Match("PAPRFX", CompanyValue)).Length == 0)
            {
                DataRow company = companies.NewRow();
                company["PAPRFX"] = CompanyValue;
                company["PAFEDID"] = CompanyFederalID;
                company["PAABN"] = CompanyABN;
                companies.Rows.Add(company);
            }
            DataTable divisions = AgentData.Table(workingSet, DataSetName, DivisionDataTableName);
            if (divisions != null && !string.IsNullOrEmpty(DivisionValue) && divisions.Select(Match("PBPRFX", DivisionValue)).Length == 0)
            {
                DataRow division = divisions.NewRow();
                division["PBPRFX"] = DivisionValue;
                division["PBFYEND"] = FiscalYearEnd;
                division["PBCURMTH"] = CurrentMonth;
                divisions.Rows.Add(division);
            }
            // Unlike the one in SampleDivision, this FormattingService is bound to the request's
            // default connection.
            FormattingService formatting = new FormattingService(AgentData.DefaultConnection(workingSet));
            int code = GLServiceConstants.AccountCustomFieldCode;
            // A base section of length 4 gives "9999". A length of 0 or less gives "", and then no
            // suspense base account is added.
            string suspenseBase = Nines(formatting.GetSectionLength(code, GLServiceConstants.AccountBaseCustomSectionCode));
            DataTable baseAccounts = AgentData.Table(workingSet, DataSetName, BaseAccountDataTableName);
            if (baseAccounts != null && suspenseBase.Length > 0 && baseAccounts.Select(Match("BSBASE", suspenseBase)).Length == 0)
            {
                DataRow suspense = baseAccounts.NewRow();
                suspense["BSBASE"] = suspenseBase;
                suspense["BSTITLE"] = "Suspense";
                suspense["BSTYPE"] = (short)GLServiceConstants.BaseAccountTypes_Suspense;
                suspense["IntercompanyUsage"] = false;
                baseAccounts.Rows.Add(suspense);
            }
            // With company, division and base lengths of 2, 2 and 4, this is "99", separator,
            // "99", separator, "9999". It is built even when suspenseBase is empty.
            string fullSuspense = Nines(formatting.GetSectionLength(code, GLServiceConstants.AccountCompanyCustomSectionCode))
                + FormattingService.SectionSeparator + Nines(formatting.GetSectionLength(code, GLServiceConstants.AccountDivisionCustomSectionCode))
                + FormattingService.SectionSeparator + suspenseBase;
            DataTable defaults = AgentData.Table(workingSet, DataSetName, DefaultAccountsDataTableName);
            if (defaults != null)
            {
                // Only the first row is written: it is reused, or a blank row is added when the
                // table has none.
                DataRow row = defaults.Rows.Count > 0 ? defaults.Rows[0] : defaults.Rows.Add();
                row["SUSPACC"] = fullSuspense;
                row["FYEND"] = FiscalYearEnd;
                row["CURMTH"] = CurrentMonth;
            }
            // Set even when the default accounts table is missing.
            workingSet.SetValue("FullSuspenseAccount", fullSuspense);
        }

        private static string Match(string column, string value)
        {
            // Single quotes are doubled for the filter expression, so the value A'B gives PAPRFX =
            // 'A''B'.
            return string.Format("{0} = '{1}'", column, value.Replace("'", "''"));
        }

        private static string Sample(int length)
        {
            // Sample(3) is "100" and Sample(1) is "1"; lengths below 1 give an empty string.
            return length < 1 ? string.Empty : "1" + new string('0', length - 1);
        }

        private static string Nines(int length)
        {
            // Negative lengths are clamped to 0, since new string throws on a negative count.
            return new string('9', Math.Max(length, 0));
        }
    }
}
