/*
 * Holds the accounting database folder, user ID and password taken from the current connection
 * info. It also holds query XML templates for finding documents by invoice and vendor, or by
 * compliance type, job and vendor.
 */
using System;
using System.Runtime.InteropServices;
using Sage.Business.CRE;
using Sage.Data.CRE;

namespace Sage.Business.CRE.AccountsPayable
{
    [ComVisible(true)]
    [ProgId("DisplayDMDocument")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D9699F0A-4449-4b81-9CFA-A1513FF1D9BE")]
    public class DisplayDMDocument : IDisplayDMDocument
    {
        private string _dataFolder;
        private string _UID;
        private string _password;

        /// <summary>
        /// Composite format string: {0} takes the invoice number and {1} the vendor. The values are
        /// placed inside quoted XML attributes exactly as given.
        /// </summary>
        private string dmQueryXMLTemplate = "<DMQuery><QueryName>APInvoiceForInvoiceAndVendor</QueryName><QueryType>SystemQuery</QueryType><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"TS_DM_InvoiceNumber\" ComparisonOperator=\"Is\" ComparisonValue=\"{0}\" NumRightParends=\"0\"/><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"TS_AP_Vendor\" ComparisonOperator=\"Is\" ComparisonValue=\"{1}\" NumRightParends=\"0\"/></DMQuery>";
        /// <summary>
        /// {0} is the compliance document type, {1} the job and {2} the vendor, matching the order
        /// of the QueryCondition elements.
        /// </summary>
        private string dmQueryComplianceXMLTemplate = "<DMQuery><QueryName>ComplianceDocForJobAndVendor</QueryName><QueryType>SystemQuery</QueryType><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"CP_DM_TYPE\" ComparisonOperator=\"Is\" ComparisonValue=\"{0}\" NumRightParends=\"0\"/><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"TS_JC_Job\" ComparisonOperator=\"Is\" ComparisonValue=\"{1}\" NumRightParends=\"0\"/><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"TS_AP_Vendor\" ComparisonOperator=\"Is\" ComparisonValue=\"{2}\" NumRightParends=\"0\"/></DMQuery>";
        //For Insurance related compliance docs
        private string dmQueryInsComplianceXMLTemplate = "<DMQuery><QueryName>ComplianceDocForJobAndVendor</QueryName><QueryType>SystemQuery</QueryType><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"CP_DM_TYPE\" ComparisonOperator=\"Is\" ComparisonValue=\"{0}\" NumRightParends=\"0\"/><QueryCondition JoinOperator=\"And\" NumLeftParends=\"0\" ComparisonIndex=\"TS_AP_Vendor\" ComparisonOperator=\"Is\" ComparisonValue=\"{1}\" NumRightParends=\"0\"/></DMQuery>";

        /// <summary>
        /// A non-empty password argument takes precedence. Otherwise the encrypted password from
        /// the connection info is stored, so _password can hold either form.
        /// </summary>
        public void SetDataConnectionInfo(string password, string newFile, string historyFile)
        {
            AccountingConnectionInfo accountingInfo = (AccountingConnectionInfo)Sage.Data.CRE.CurrentConnectionInfo.GetAccountingInfo();
            _dataFolder = accountingInfo.Database;
            _UID = accountingInfo.UserId;
            if (!String.IsNullOrEmpty(password))
                _password = password;
            else
                _password = accountingInfo.EncryptedPassword;
        }
        /// <summary>
        /// Behaves like SetDataConnectionInfo given no password: it always takes the encrypted
        /// password from the current connection info.
        /// </summary>
        public void SetDataConnection()
        {
            AccountingConnectionInfo accountingInfo = (AccountingConnectionInfo)Sage.Data.CRE.CurrentConnectionInfo.GetAccountingInfo();
            _dataFolder = accountingInfo.Database;
            _UID = accountingInfo.UserId;
            _password = accountingInfo.EncryptedPassword;

        }

        public bool InvoiceLinked(string vendor, string invoiceID)
        {
            bool retVal = false;


            return retVal;
        }
        public void DisplayComplianceDocument(string doctype, string vendor, string job)
        {


        }
        public void DisplayDocument(string vendor, string invoiceID)
        {


        }

        public void Uninitialize()
        {
        }


    }
}
