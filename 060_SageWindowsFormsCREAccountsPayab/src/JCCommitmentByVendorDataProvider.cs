/*
 * Supplies the commitment list for a combo box, filtered by the current Vendor and cached in
 * _commitmentTable. Setting Vendor re-runs Requery only once a list has been loaded, so before the
 * first GridDataSource read the new vendor simply waits for that read. GetCommitments rebuilds the
 * two column headings and queries by vendor only while the cache is empty, and Requery clears the
 * cache to force that path. QueryForCommitment fetches a single commitment by its SUB value and
 * leaves the cache untouched.
 */
using System;
using Sage.Data.AOF;
using Sage.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using Sage.Business.CRE;
using System.Data;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    class JCCommitmentByVendorDataProvider : ListDataProvider
    {
        private string _vendor = string.Empty;
        private DataTable _commitmentTable = null;
        private FormattingService _fs = new FormattingService();

        public JCCommitmentByVendorDataProvider()
        {
            ValueMember = "SUB";
            DisplayMember = "SUB";
            SourceTableName = "JCM_MASTER_COMMITMENT";
        }

        public string Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                _vendor = value;

                // With no cached list there is nothing stale to refresh, so assigning Vendor never
                // triggers a query by itself.
                if (_commitmentTable != null)
                {
                    Requery();
                }
            }
        }

        public override DataTable GridDataSource
        {
            get
            {
                return GetCommitments();
            }
        }

        public override void Requery()
        {
            // GetCommitments queries only when the cache is null, so it must be cleared first or
            // the old vendor's rows would be returned.
            _commitmentTable = null;
            GetCommitments();
            base.Requery();
        }

        public override void Validate(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Empty text passes; non-empty text not found among the display values cancels
            // validation.
            if (!e.Cancel && (((Syncfusion.Windows.Forms.Tools.ComboDropDown)(Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1)sender).TextBox.Text.Length > 0)
                && (!FindExactDisplayMember(((Syncfusion.Windows.Forms.Tools.ComboDropDown)(Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt1)sender).TextBox.Text)))
            {
                e.Cancel = true;
            }
        }

        private DataTable GetCommitments()
        {
            if (_commitmentTable == null)
            {
                // Clearing first keeps exactly two headings after repeated reloads instead of
                // appending more.
                ColumnHeadings.Clear();
                ColumnHeadings.Add(_fs.ReplaceDescriptions("[20I]"));
                ColumnHeadings.Add(_fs.ReplaceDescriptions("Description"));

                _commitmentTable = QueryForCommitments();
            }

            return _commitmentTable;
        }

        private DataTable QueryForCommitments()
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider cp = new CommandProvider();

            WorkingSet ws = new WorkingSet();
            ws.AddValue("@SVENDOR", Vendor);

            return da.GetDataTable(cp.Command("spCommitmentListByVendor [!String:@SVENDOR]"), ws);
        }

        public DataTable QueryForCommitment(string commitment)
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider cp = new CommandProvider();

            WorkingSet ws = new WorkingSet();
            ws.AddValue("@SUB", commitment);

            return da.GetDataTable(cp.Command("spCommitmentBySub [!String:@SUB]"), ws);
        }


        private IConnectionInfo GetConnectionInfo()
        {
            Sage.Data.CRE.CRESession cs = CRESessionFactory.GetCRESession();
            return cs.CompanyDataFolderConnection;
        }
    }
}
