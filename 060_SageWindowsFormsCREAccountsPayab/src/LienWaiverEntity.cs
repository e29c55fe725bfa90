/*
 * Wraps the stored procedures that read and write lien waivers, look up payments and advance the
 * ID counters. Instance reads use the file name stored by Initialize and return null until it is
 * set. Each call builds its own DataAccessor on the current session's company data folder
 * connection and passes values by name through a WorkingSet. SaveDataTable writes an audit log
 * first when auditing was requested at construction, then sends the table's changes.
 * HasDataChangedUnderneath compares date and time stamps to spot rows changed since loading. The
 * static members are also called by LienWaiverClass during validation.
 */
using System;
using System.Data;
using Sage.Data.CRE.AccountsPayable;
using Sage.AOF;
using Sage.Data.AOF;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.Business.CRE;
using Interop.APPresentationLayer;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class LienWaiverEntity : IDisposable
    {
        /// <summary>
        /// Set once at construction; when false, LogAuditActivity returns at once and nothing is
        /// written to the audit log.
        /// </summary>
        private bool _auditActivity;
        private string _aplFileName = string.Empty;
        private ChangeLienWaiverComUtility _lienWaiverComUtility;
        private FormattingService _fs = new FormattingService();

        public LienWaiverEntity(bool auditActivity, ChangeLienWaiverComUtility comUtility)
        {
            _auditActivity = auditActivity;
            _lienWaiverComUtility = comUtility;
        }

        public string APLFileName
        {
            get { return _aplFileName; }
        }

        /// <summary>
        /// Only stores the file name and always returns true; each instance query passes this name
        /// both as the current file and as the nonstandard location parameter.
        /// </summary>
        public bool Initialize(string aplFileName)
        {
            bool success = true;

            _aplFileName = aplFileName;
            
            return success;
        }

        public DataTable GetCurrentLienWaivers()
        {
            if (!string.IsNullOrEmpty(APLFileName))
            {
                DataAccessor da = new DataAccessor(GetConnectionInfo());
                CommandProvider provider = new CommandProvider();
                WorkingSet ws = new WorkingSet();
                ws.AddValue("@APLCurrentFile", APLFileName);
                ws.AddValue("@NonStandardFileLocation", APLFileName);
                // Each bracketed token in the command text pairs a type with one of the WorkingSet
                // names added above.
                return da.GetDataTable(provider.Command("spGetCurrentLienWaivers [!String:@APLCurrentFile] [!String:@NonStandardFileLocation]"), ws);
            }

            return null;
        }

        /// <summary>
        /// Static so that LienWaiverClass can call it with its own file name; returns null when
        /// that name is empty.
        /// </summary>
        public static DataTable GetLienWaiverByPrimaryKey(string aplFileName, string job, string vendor, string commitment, double paymentId)
        {
            if (!string.IsNullOrEmpty(aplFileName))
            {
                DataAccessor da = new DataAccessor(GetConnectionInfo());
                CommandProvider provider = new CommandProvider();
                WorkingSet ws = new WorkingSet();
                ws.AddValue("@APLCurrentFile", aplFileName);
                ws.AddValue("@NonStandardFileLocation", aplFileName);
                ws.AddValue("@LJOB", job);
                ws.AddValue("@LVENDOR", vendor);
                ws.AddValue("@LCNTRCT", commitment);
                ws.AddValue("@LPMTID", paymentId);
                return da.GetDataTable(provider.Command("spGetLienWaiverByPrimaryKey [!String:@APLCurrentFile] [!String:@NonStandardFileLocation] [!String:@LJOB] [!String:@LVENDOR] [!String:@LCNTRCT] [!Double:@LPMTID]"), ws);
            }

            return null;

        }


        public DataTable GetLienWaiver(double lienWaiverId)
        {
            if (!string.IsNullOrEmpty(APLFileName))
            {
                DataAccessor da = new DataAccessor(GetConnectionInfo());
                CommandProvider provider = new CommandProvider();
                WorkingSet ws = new WorkingSet();
                ws.AddValue("@APLCurrentFile", APLFileName);
                ws.AddValue("@NonStandardFileLocation", APLFileName);
                ws.AddValue("@LWID", lienWaiverId);
                return da.GetDataTable(provider.Command("spGetLienWaiver [!String:@APLCurrentFile] [!String:@NonStandardFileLocation] [!Double:@LWID]"), ws);
            }

            return null;
        }

        /// <summary>
        /// Logs first, then sends the table's changes through the same procedure used to read
        /// current waivers, with the same file name parameters.
        /// </summary>
        public void SaveDataTable(DataTable lienWaiverTable)
        {
            LogAuditActivity(lienWaiverTable);

            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            WorkingSet ws = new WorkingSet();
            ws.AddValue("@APLCurrentFile", APLFileName);
            ws.AddValue("@NonStandardFileLocation", APLFileName);
            da.UpdateFromDataTable(provider.Command("spGetCurrentLienWaivers"),
                lienWaiverTable,
                ws);
        }

        /// <summary>
        /// Reports true when the stored row can't be read (null table), when it is gone but the
        /// local row was not newly added, or when its date or time stamp text differs from the
        /// local row's. A newly added row with no stored copy counts as unchanged. The local row's
        /// ID must be a non-null double for the cast.
        /// </summary>
        public bool HasDataChangedUnderneath(DataRow row)
        {
            bool changed = false;

            double lienWaiverId = (double)row[LWConstants.LienWaiverId];
            DataTable current = GetLienWaiver(lienWaiverId);
            if (current != null)
            {
                if (current.Rows.Count <= 0)
                {
                    if (row.RowState != DataRowState.Added)
                        changed = true;
                }
                else if (current.Rows[0][LWConstants.DateStamp].ToString() != row[LWConstants.DateStamp].ToString() ||
                        current.Rows[0][LWConstants.TimeStamp].ToString() != row[LWConstants.TimeStamp].ToString() )
                {
                    changed = true;
                }
            }
            else
            {
                changed = true;
            }

            return changed;
        }

        public short GetDefaultPaymentType()
        {
            return LWConstants.PaymentType_Check;
        }

        /// <summary>
        /// Compares text forms, so any value whose ToString gives the code's digits matches, e.g.
        /// short 2, int 2 or the string "2"; null returns false. The two methods below follow the
        /// same rule.
        /// </summary>
        public bool IsCheckPayment(object paymentType)
        {
            bool yesNo = false;
            if (paymentType != null)
            {
                string payType = paymentType.ToString();
                if (payType == LWConstants.PaymentType_Check.ToString())
                {
                    yesNo = true;
                }
            }

            return yesNo;
        }
        public bool IsCreditCardPayment(object paymentType)
        {
            bool yesNo = false;
            if (paymentType != null)
            {
                string payType = paymentType.ToString();
                if (payType == LWConstants.PaymentType_CreditCard.ToString())
                {
                    yesNo = true;
                }
            }

            return yesNo;
        }

        public bool IsElectronicPayment(object paymentType)
        {
            bool yesNo = false;
            if (paymentType != null)
            {
                string payType = paymentType.ToString();
                if (payType == LWConstants.PaymentType_Electronic.ToString())
                {
                    yesNo = true;
                }
            }

            return yesNo;
        }

        public bool IsValidRow(DataRow row, out string error, out string invalidField)
        {
            LienWaiverClass lwc = new LienWaiverClass();
            lwc.LoadValuesFromDataRow(row);
            return lwc.Validate(APLFileName, out error, out invalidField);
        }

        /// <summary>
        /// Unlike LienWaiverClass.SetDefaultValuesForNewLienWaiver, this always draws a new ID and
        /// also sets the payment type to check.
        /// </summary>
        public void SetDefaultValuesForNewLienWaiver(DataRow row)
        {
            row[LWConstants.LienWaiverId] = GenerateNewLienWaiverId();
            row[LWConstants.PaymentType] = GetDefaultPaymentType();
            row[LWConstants.Type] = LWConstants.Type_Partial;
            row[LWConstants.Printed] = true;
        }

        /// <summary>
        /// Reads the single counter row, adds one, writes it back and returns it: a stored LASTLW
        /// of 41 yields 42 and leaves 42 stored. If the procedure returns no table or not exactly
        /// one row, nothing is written and 0 is returned, which Validate rejects as a missing ID.
        /// </summary>
        public static double GenerateNewLienWaiverId()
        {
            double id = 0;
            DataAccessor da = new DataAccessor( GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            DataTable idTable = da.GetDataTable(provider.Command("spLastLienWaiverId"));
            if (idTable != null && idTable.Rows.Count == 1)
            {
                id = (double)idTable.Rows[0]["LASTLW"] + 1;
                idTable.Rows[0]["LASTLW"] = id;
                da.UpdateFromDataTable(provider.Command("spLastLienWaiverId"), idTable);
            }
            return id;
        }
        #region IDisposable Members
                
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so Dispose only suppresses finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
 
        #endregion

        #region Private and Protected Methods
        /// <summary>
        /// These row readers return 0 when the column is DBNull and otherwise cast the boxed value
        /// directly to the expected numeric type.
        /// </summary>
        private double GetRowPaymentId(DataRow row)
        {
            double paymentId = 0;
            if ( row[LWConstants.PaymentId].GetType() != typeof(DBNull))
            {
                paymentId = (double)row[LWConstants.PaymentId];
            }
            return paymentId;
        }

        private uint GetRowCheck(DataRow row)
        {
            uint check = 0;
            if (row[LWConstants.Check].GetType() != typeof(DBNull))
            {
                check = (uint)row[LWConstants.Check];
            }
            return check;
        }

        private double GetRowCreditCardId(DataRow row)
        {
            double creditCardId = 0;
            if (row[LWConstants.CreditCardId].GetType() != typeof(DBNull))
            {
                creditCardId = (double)row[LWConstants.CreditCardId];
            }
            return creditCardId;
        }
        
        /// <summary>
        /// Job, vendor, commitment and the payment references are added as row heading columns, and
        /// amount, the two dates and type as tracked columns. The text built from the table's row
        /// changes goes to the COM utility.
        /// </summary>
        private void LogAuditActivity(DataTable lienWaiverTable)
        {
            // quit now if we're not supposed to log activity
            if (!_auditActivity)
                return;

            TableChangeLogBuilderAgent builder = new TableChangeLogBuilderAgent();
            builder.RowHeadingColumns.Add(LWConstants.Job);
            builder.RowHeadingColumns.Add(LWConstants.Vendor);
            builder.RowHeadingColumns.Add(LWConstants.Commitment);
            builder.RowHeadingColumns.Add(LWConstants.BankAccount);
            builder.RowHeadingColumns.Add(LWConstants.Check);
            builder.RowHeadingColumns.Add(LWConstants.CreditCardId);
            builder.RowHeadingColumns.Add(LWConstants.CreditCardReference);
            builder.RowHeadingColumns.Add(LWConstants.EftReference);
            builder.Columns.Add(LWConstants.Amount);
            builder.Columns.Add(LWConstants.IssueDate);
            builder.Columns.Add(LWConstants.ReturnedDate);
            builder.Columns.Add(LWConstants.Type);

            string log = builder.GetAuditRowChanges(lienWaiverTable);
            _lienWaiverComUtility.WriteAuditActivity(log);
        }

        /// <summary>
        /// Uses the payment ID of the first matching check; returns 0 when none is found, which
        /// Validate treats as no existing payment.
        /// </summary>
        public static double GetPaymentIdForCheck(string bankAccount, uint checkNum)
        {
            double paymentId = 0;

            DataTable check = GetCheck(bankAccount, checkNum);
            if (check != null && check.Rows.Count > 0)
            {
                paymentId = (double)check.Rows[0]["CPMTID"];
            }

            return paymentId;
        }

        /// <summary>
        /// Same pattern as the check lookup, reading CPPMTID from the first matching card payment.
        /// </summary>
        public static double GetPaymentIdForCreditCard(double creditCardId, string creditCardReference)
        {
            double paymentId = 0;

            DataTable cc = GetCreditCardPayment(creditCardId, creditCardReference);
            if (cc != null && cc.Rows.Count > 0)
            {
                paymentId = (double)cc.Rows[0]["CPPMTID"];
            }

            return paymentId;
        }

        /// <summary>
        /// Same pattern again, reading EPPMTID from the first matching electronic payment.
        /// </summary>
        public static double GetPaymentIdForEFT(string bankAccount, string eftReference)
        {
            double paymentId = 0;

            DataTable eft = GetElectronicPayment(bankAccount, eftReference);
            if (eft != null && eft.Rows.Count > 0)
            {
                paymentId = (double)eft.Rows[0]["EPPMTID"];
            }

            return paymentId;
        }

        /// <summary>
        /// Same read, increment and write sequence as GenerateNewLienWaiverId, on the LASTPMT
        /// counter; returns 0 when there is not exactly one counter row.
        /// </summary>
        public static double GenerateNewPaymentId()
        {
            double id = 0;
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            DataTable idTable = da.GetDataTable(provider.Command("spLastPaymentId"));
            if (idTable != null && idTable.Rows.Count == 1)
            {
                id = (double)idTable.Rows[0]["LASTPMT"] + 1;
                idTable.Rows[0]["LASTPMT"] = id;
                da.UpdateFromDataTable(provider.Command("spLastPaymentId"), idTable);
            }

            return id;
        }

        private static DataTable GetCheck(string bankAccount, uint checkNum)
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            WorkingSet ws = new WorkingSet();
            ws.AddValue("@CBANK", bankAccount);
            ws.AddValue("@CHECK", checkNum);
            return da.GetDataTable(provider.Command("spGetCheckMaster_RAW [!String:@CBANK] [!Int32:@CHECK]"), ws);
        }

        private static DataTable GetCreditCardPayment(double creditCardId, string creditCardReference)
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            WorkingSet ws = new WorkingSet();
            ws.AddValue("@CPCCID", creditCardId);
            ws.AddValue("@CPREF", creditCardReference);
            return da.GetDataTable(provider.Command("spGetCreditCardPaymentByCardIdAndReference [!Double:@CPCCID] [!String:@CPREF]"), ws);
        }

        private static DataTable GetElectronicPayment(string bankAccount, string eftReference)
        {
            DataAccessor da = new DataAccessor(GetConnectionInfo());
            CommandProvider provider = new CommandProvider();
            WorkingSet ws = new WorkingSet();
            ws.AddValue("@EPBANK", bankAccount);
            ws.AddValue("@EPREF", eftReference);
            return da.GetDataTable(provider.Command("spGetEftPaymentByBankAndReference [!String:@EPBANK] [!String:@EPREF]"), ws);
        }

        /// <summary>
        /// The session is fetched on every call, so each query follows the company data folder of
        /// whichever session is current at that moment.
        /// </summary>
        private static IConnectionInfo GetConnectionInfo()
        {
            CRESession session = CRESessionFactory.GetCRESession();
            return session.CompanyDataFolderConnection;
        }
        #endregion
    }
}
