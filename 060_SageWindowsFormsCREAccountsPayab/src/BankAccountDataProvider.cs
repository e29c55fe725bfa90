using System;
using System.Windows.Forms;
using Sage.Data.AOF;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using Sage.Business.CRE;
using System.Data;
using Sage.Windows.Forms.CRE.Shared;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// This class implements the data provider for the Pay a Vendor ComboBox controls bank account
    /// field.  It contains implementation of the behavior defined in the IListDataProvider contract.
    /// The main job is to return the data to be displayed in the control, and override the Validate
    /// function to verify the new value after the user has selected or typed a value in the ComboBox.
    /// Several data members aid with this function.
    /// </summary>
    public class BankAccountDataProvider : ListDataProvider
    {
        /// <summary>
        /// Holds the bank account rows; null means not yet fetched, so the next GridDataSource read
        /// queries again.
        /// </summary>
        private DataTable _vendorTable = null;
        private FormattingService _fs = new FormattingService();

        public BankAccountDataProvider()
        {
            ValueMember = "BANKACC";
            DisplayMember = "BANKACC";
            SourceTableName = "CMM_MASTER_BANK_ACCOUNT";
        }

        public override DataTable GridDataSource
        {
            get
            {
                return GetBankAccounts();
            }
        }

        /// <summary>
        /// Clearing the cache first forces GetBankAccounts to run the query again rather than
        /// return the old rows, and it must come before base.Requery so the base works on the fresh
        /// table.
        /// </summary>
        public override void Requery()
        {
            _vendorTable = null;
            GetBankAccounts();
            base.Requery();
        }

        /// <summary>
        /// Blocks leaving the control when typed text matches no listed display value. Empty text
        /// is accepted, and an already cancelled event stays cancelled.
        /// </summary>
        public override void Validate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!e.Cancel && (((ComboDropDown)(ComboBoxExt1)sender).TextBox.Text.Length > 0)
                && (!FindExactDisplayMember(((ComboDropDown)(ComboBoxExt1)sender).TextBox.Text)))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Looks up a single bank account directly, independent of the cached list.
        /// </summary>
        public DataTable QueryForBankAccount(string bankAccount)
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider cp = new CommandProvider();

            WorkingSet ws = new WorkingSet();
            ws.AddValue("@BANKACC", bankAccount);

            return da.GetDataTable(cp.Command("spAPBankAccountByBankAccount [!String:@BANKACC]"), ws);
        }

        /// <summary>
        /// Headings are rebuilt only when the table is refetched, and Clear keeps a refetch from
        /// appending a second pair.
        /// </summary>
        private DataTable GetBankAccounts()
        {
            if (_vendorTable == null)
            {
                ColumnHeadings.Clear();
                ColumnHeadings.Add(_fs.ReplaceDescriptions("[7I]"));
                ColumnHeadings.Add(_fs.ReplaceDescriptions("Description"));

                _vendorTable = QueryForBankAccounts();
            }

            return _vendorTable;
        }

        private DataTable QueryForBankAccounts()
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider cp = new CommandProvider();

            return da.GetDataTable(cp.Command("spAPBankAccountsList"));
        }

        private IConnectionInfo GetConnectionInfo()
        {
            // Each query opens against the company data folder of the current session, so the list
            // follows whichever company that session points to.
            Sage.Data.CRE.CRESession cs = CRESessionFactory.GetCRESession();
            return cs.CompanyDataFolderConnection;
        }
    }
}
