/*
 * A dropdown data source for choosing a vendor that issues cards; both the value and the display
 * are the VENDOR column. Rows come from a stored procedure run on the current session's company
 * data connection. The table is fetched once and cached: GridDataSource returns the cache, and
 * Requery clears it and fetches again before the base requery. Validation rejects non-empty typed
 * text that matches no display member, and only otherwise raises OnValidating.
 */
using Sage.Windows.Forms.CRE.Shared;
using System.Data;
using Sage.Business.CRE;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using System.ComponentModel;
using Sage.Data.AOF;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class APCreditCardIssuerDataProvider : ListDataProvider
    {
        /// <summary>
        /// Null means not fetched yet; GetIssuers fills it on first use.
        /// </summary>
        private DataTable _issuerTable;
        private IContainer components;
        private FormattingService _fs = new FormattingService();

        public event CancelEventHandler OnValidating;

        public APCreditCardIssuerDataProvider() : base()
        {
            ValueMember = "VENDOR";
            DisplayMember = "VENDOR";
            SourceTableName = "APM_MASTER_VENDOR";
        }

        public override DataTable GridDataSource
        {
            get
            {
                return GetIssuers();
            }
        }

        public override void Requery()
        {
            // Clearing the cache first makes GetIssuers query again instead of returning the old
            // table.
            _issuerTable = null;

            GetIssuers();

            base.Requery();
        }

        public override void Validate(object sender, CancelEventArgs e)
        {
            // The sender must be a ComboBoxExt, because the check below reads its TextBox.
            Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt comboBox = sender as Sage.Windows.Forms.SyncfusionExtensions.ComboBoxExt;

            // Empty text passes. Typed text such as "ABC" with no exact display match sets Cancel
            // and returns before subscribers are raised. An already cancelled event skips the
            // check but still reaches subscribers.
            if (!e.Cancel && comboBox.TextBox.Text.Length > 0 && !FindExactDisplayMember(comboBox.TextBox.Text))
            {
                e.Cancel = true;
                return;
            }

            if (OnValidating != null)
                OnValidating(this, e);
        }

        #region Protected Methods
        /// <summary>
        /// A subclass can override this to run another procedure; every fetch calls it.
        /// </summary>
        protected virtual string GetStoredProcedureName()
        {
            return "spGetCreditCardVendors";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        private DataTable GetIssuers()
        {
            if (_issuerTable == null)
            {
                // Headings are cleared and rebuilt with each fresh fetch, so repeated requeries do
                // not pile up duplicate headings.
                ColumnHeadings.Clear();
                ColumnHeadings.Add(_fs.ReplaceDescriptions("[6I]"));
                ColumnHeadings.Add(_fs.ReplaceDescriptions("[6I] Name"));
                _issuerTable = QueryForIssuers();
            }

            return _issuerTable;
        }
        
        private DataTable QueryForIssuers()
        {
            DataAccessor dataAccessor = new DataAccessor(GetConnectionInfo());
            CommandProvider commandProvider = new CommandProvider();
            return dataAccessor.GetDataTable(commandProvider.Command(GetStoredProcedureName()));
        }

        private IConnectionInfo GetConnectionInfo()
        {
            // The connection is taken from the session factory on every query.
            CRESession creSession = CRESessionFactory.GetCRESession();

            return creSession.CompanyDataFolderConnection;
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
