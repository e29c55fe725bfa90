/*
 * Reads and saves credit card payment rows, and lists card issuers and their cards, by running
 * stored procedures against the current session's company data folder connection. Each method
 * builds a fresh DataAccessor and CommandProvider, so the class keeps no connection state between
 * calls. Issuer lookups pass the card table's CCVNDR name as the parameter, while card lookups
 * pass the payment table's CPCCID name, and each WorkingSet key must match the marker inside its
 * command text. Dispose does no cleanup of its own.
 */
using Sage.Business.CRE;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.AccountsPayable;
using System;
using System.Data;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Supports business entity actions on credit cards.
    /// </summary>
    public class CreditCardPaymentEntity : System.IDisposable
    {
        #region private members

        /// <summary>
        /// Data Formatting component.
        /// </summary>
        private FormattingService _fs = new FormattingService();

        #endregion

        public CreditCardPaymentEntity()
        {
        }

        /// <summary>
        /// Returns the rows of spGetCreditCardVendors, which takes no parameters.
        /// </summary>
        public DataTable GetAllCreditCardIssuers()
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            return accessor.GetDataTable(cp.Command("spGetCreditCardVendors"));
        }

        public DataTable GetCreditCardsByIssuer(string issuer)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCConstants.Vendor, issuer);
            return accessor.GetDataTable(cp.Command("spGetCreditCardsByVendor [!String:@" + CCConstants.Vendor + "]"), paramRow);
        }

        public DataTable GetAllCreditCardPayments()
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            return accessor.GetDataTable(cp.Command("spGetAllCreditCardPayments"));
        }

        public DataTable GetCreditCardPayment(double paymentID)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCPaymentConstants.PaymentID, paymentID);
            // The ID is bound under @CPPMTID, matching the [!Double:@CPPMTID] marker.
            return accessor.GetDataTable(cp.Command("spGetCreditCardPayment [!Double:@" + CCPaymentConstants.PaymentID + "]"), paramRow);
        }

        /// <summary>
        /// Applies the table's pending changes through the spGetCreditCardPayment command; unlike
        /// the card save, there is no audit logging or cleanup of related records.
        /// </summary>
        public void SaveDataTable(DataTable creditCardPaymentTable)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();
            accessor.UpdateFromDataTable(cp.Command("spGetCreditCardPayment"), creditCardPaymentTable);
        }

        public DataTable GetCreditCardPaymentsByCardID(double cardID)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCPaymentConstants.CreditCardId, cardID);
            return accessor.GetDataTable(cp.Command("spGetCreditCardPaymentsByCardId [!Double:@" + CCPaymentConstants.CreditCardId + "]"), paramRow);

        }

        public DataTable GetOpenCreditCardPaymentsByCardID(double cardID)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCPaymentConstants.CreditCardId, cardID);
            return accessor.GetDataTable(cp.Command("spGetOpenCreditCardPaymentsByCardId [!Double:@" + CCPaymentConstants.CreditCardId + "]"), paramRow);
        }

        /// <summary>
        /// Uses CCConstants.Vendor (CCVNDR) rather than the payment table's CPVEND for the
        /// parameter name, and the command text marker is built from the same constant.
        /// </summary>
        public DataTable GetOpenCreditCardPaymentsByIssuer(string issuer)
        {
            Sage.Data.AOF.DataAccessor accessor = new Sage.Data.AOF.DataAccessor(GetConnectionInfo());
            Sage.Data.CRE.AccountsPayable.CommandProvider cp = new Sage.Data.CRE.AccountsPayable.CommandProvider();

            Sage.AOF.WorkingSet paramRow = new Sage.AOF.WorkingSet();
            paramRow.AddValue("@" + CCConstants.Vendor, issuer);
            return accessor.GetDataTable(cp.Command("spGetOpenCreditCardPaymentsByVendor [!String:@" + CCConstants.Vendor + "]"), paramRow);
        }

        /// <summary>Gets the connection information for the company element.</summary>
        /// <returns>cre session conneciton information</returns>
        private Sage.Data.AOF.IConnectionInfo GetConnectionInfo()
        {
            CRESession session = CRESessionFactory.GetCRESession();
            return session.CompanyDataFolderConnection;
        }

        /// <summary>
        /// Follows the standard dispose pattern: it calls the virtual overload with true and then
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty, so a derived class can override it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
