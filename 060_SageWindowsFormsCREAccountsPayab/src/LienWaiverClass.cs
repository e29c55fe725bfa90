/*
 * Defines the column names and numeric codes for lien waiver rows, and a plain object that copies
 * one row in and out, checks it and fills in its payment ID. LienWaiverEntity.IsValidRow loads a
 * DataRow with LoadValuesFromDataRow, then calls Validate. Validate checks required fields in a
 * fixed order, stops at the first failure and reports the message and the failing column name.
 * When the fields pass, it looks up or generates a payment ID through LienWaiverEntity's static
 * methods and rejects a waiver whose key duplicates another's. SaveValuesToDataRow writes the
 * values back and blanks the columns that do not belong to the chosen payment type.
 */
using System;
using System.Data;
using Sage.Business.CRE;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// Column names of the lien waiver table, used both as DataRow indexers and as the invalidField
    /// values that Validate reports. The short codes are the values stored in the payment type and
    /// type columns.
    /// </summary>
    public class LWConstants
    {
        public LWConstants()
        {
        }
        public static string Job = "LJOB";
        public static string Vendor = "LVENDOR";
        public static string Commitment = "LCNTRCT";
        public static string PaymentId = "LPMTID";
        public static string PaymentType = "LPTYPE";
        public static string CreditCardId = "LCCID";
        public static string BankAccount = "LBANK";
        public static string Check = "LCHECK";
        public static string CreditCardReference = "LCPREF";
        public static string EftReference = "LEPREF";
        public static string Amount = "LAMT";
        public static string IssueDate = "LDTISSD";
        public static string ReturnedDate = "LRTNDT";
        public static string LienWaiverId = "LWID";
        public static string Type = "LTYPE";
        public static string Printed = "LPRNTD";
        public static string DateStamp = "LDSTMP";
        public static string TimeStamp = "LTSTMP";
        public static string LienWaiverDataTableName = "APL_CURRENT_LIEN_WAIVER";


        /// <summary>
        /// Validate accepts only the check, electronic and credit card codes, and each selects its
        /// own set of required fields.
        /// </summary>
        public static short PaymentType_None = 1;
        public static short PaymentType_Check = 2;
        public static short PaymentType_Electronic = 3;
        public static short PaymentType_CreditCard = 4;

        public static short Type_Partial = 1;
        public static short Type_Final = 2;
    }

    public class LienWaiverClass
    {

        /// <summary>
        /// Used only by Validate, to pass message text through ReplaceDescriptions.
        /// </summary>
        FormattingService _fs = new FormattingService();
        private string _job = string.Empty;
        private string _vendor = string.Empty;
        private string _commitment = string.Empty;
        /// <summary>
        /// New instances start with payment type None, partial type, printed true and all IDs 0, so
        /// Validate fails on LienWaiverId until one is set or generated.
        /// </summary>
        private short _paymentType = LWConstants.PaymentType_None;
        private string _bankAccount = string.Empty;
        private double _creditCardId = 0;
        private string _creditCardReference = string.Empty;
        private string _eftReference = string.Empty;
        /// <summary>
        /// Unsigned, so a check number cannot be negative; 0 means none, which Validate rejects for
        /// check payments.
        /// </summary>
        private uint _checkReference = 0;
        private double _lienWaiverId = 0;
        private double _paymentId = 0;
        private short _type = LWConstants.Type_Partial;
        private bool _printed = true;

        public string Job
        {
            get { return _job; }
            set { _job = value; }
        }
        public string Vendor
        {
            get { return _vendor; }
            set { _vendor = value; }
        }
        public string Commitment
        {
            get { return _commitment; }
            set { _commitment = value; }
        }

        public short PaymentType
        {
            get { return _paymentType; }
            set { _paymentType = value; }
        }

        public string BankAccount
        {
            get { return _bankAccount; }
            set { _bankAccount = value; }
        }
        public double CreditCardId
        {
            get { return _creditCardId; }
            set { _creditCardId = value; }
        }
        public string CreditCardReference
        {
            get { return _creditCardReference; }
            set { _creditCardReference = value; }
        }
        public string EftReference
        {
            get { return _eftReference; }
            set { _eftReference = value; }
        }
        public uint CheckReference
        {
            get { return _checkReference; }
            set { _checkReference = value; }
        }

        public double LienWaiverId
        {
            get { return _lienWaiverId; }
            set { _lienWaiverId = value; }
        }
        public double PaymentId
        {
            get { return _paymentId; }
            set { _paymentId = value; }
        }
        public short Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public bool Printed
        {
            get { return _printed; }
            set { _printed = value; }
        }

        /// <summary>
        /// Keeps an existing positive ID and asks the database for a new one only when the ID is
        /// below 1; type and printed are reset in every case.
        /// </summary>
        public void SetDefaultValuesForNewLienWaiver()
        {
            if (LienWaiverId < 1)
                LienWaiverId = LienWaiverEntity.GenerateNewLienWaiverId();
            Type = LWConstants.Type_Partial;
            Printed = true;
        }

        /// <summary>
        /// Each TryParse sets its output to 0 when the text does not parse, e.g. DBNull, whose text
        /// is empty. A missing payment type therefore becomes 0 rather than PaymentType_None;
        /// Validate rejects both.
        /// </summary>
        public void LoadValuesFromDataRow(DataRow row)
        {
            Job = row[LWConstants.Job].ToString();
            Vendor = row[LWConstants.Vendor].ToString();
            Commitment = row[LWConstants.Commitment].ToString();
            short pt = LWConstants.PaymentType_None;
            short.TryParse(row[LWConstants.PaymentType].ToString(), out pt);
            PaymentType = pt;
            BankAccount = row[LWConstants.BankAccount].ToString();
            double ccid = 0;
            double.TryParse( row[LWConstants.CreditCardId].ToString(), out ccid);
            CreditCardId =ccid;
            uint checkref = 0;
            uint.TryParse(row[LWConstants.Check].ToString(), out checkref);
            CheckReference = checkref;
            CreditCardReference = row[LWConstants.CreditCardReference].ToString();
            EftReference = row[LWConstants.EftReference].ToString();
            double lwid = 0;
            double.TryParse(row[LWConstants.LienWaiverId].ToString(), out lwid);
            LienWaiverId = lwid;
            double paymentId = 0;
            double.TryParse(row[LWConstants.PaymentId].ToString(), out paymentId);
            PaymentId = paymentId;
            short ltype = LWConstants.Type_Partial;
            // Type is the one numeric field with an explicit fallback: an unparseable value
            // becomes Type_Partial instead of 0.
            if (!short.TryParse(row[LWConstants.Type].ToString(), out ltype))
                ltype = LWConstants.Type_Partial;
            Type = ltype;
            // Printed is cast directly, so the column must hold a boolean.
            Printed = (bool)row[LWConstants.Printed];
        }

        /// <summary>
        /// The common columns are always written; the payment-specific ones depend on the type.
        /// Credit card writes the card ID and reference and clears bank, EFT and check. Check
        /// writes bank and check number and clears the card and EFT columns. Electronic writes bank
        /// and EFT reference and clears card and check. Any other code leaves the payment-specific
        /// columns as they were.
        /// </summary>
        public void SaveValuesToDataRow(DataRow row)
        {
            row[LWConstants.Job] = Job;
            row[LWConstants.Vendor] = Vendor;
            row[LWConstants.Commitment] = Commitment;
            row[LWConstants.PaymentType] = PaymentType;               

            if (PaymentType == LWConstants.PaymentType_CreditCard)
            {
                row[LWConstants.BankAccount] = string.Empty;
                row[LWConstants.EftReference] = string.Empty;
                row[LWConstants.Check] = DBNull.Value;
                row[LWConstants.CreditCardId] = CreditCardId;
                row[LWConstants.CreditCardReference] = CreditCardReference;
            }
            if (PaymentType == LWConstants.PaymentType_Check)
            {
                row[LWConstants.CreditCardId] = DBNull.Value;
                row[LWConstants.CreditCardReference] = string.Empty;
                row[LWConstants.EftReference] = string.Empty;
                row[LWConstants.BankAccount] = BankAccount;
                row[LWConstants.Check] = CheckReference;
            }
            if (PaymentType == LWConstants.PaymentType_Electronic)
            {
                row[LWConstants.CreditCardId] = DBNull.Value;
                row[LWConstants.CreditCardReference] = string.Empty;
                row[LWConstants.Check] = DBNull.Value;
                row[LWConstants.BankAccount] = BankAccount;
                row[LWConstants.EftReference] = EftReference;
            }

            row[LWConstants.PaymentId] = PaymentId;
            row[LWConstants.LienWaiverId] = LienWaiverId;
            row[LWConstants.Type] = Type;
            row[LWConstants.Printed] = Printed;
        }

        /// <summary>
        /// Returns false with error and invalidField set for the first failing rule, in this order:
        /// ID, job, vendor, payment type, the type-specific fields, then the duplicate check.
        /// Example: a check payment with a bank set and CheckReference 0 reports the Check column
        /// and the invalid-check message. On success PaymentId may have been filled in, from an
        /// existing payment or a newly generated one.
        /// </summary>
        public bool Validate(string aplFileName, out string error, out string invalidField)
        {
            invalidField = string.Empty;
            bool isValid = true;
            error = string.Empty;
            if (LienWaiverId < 1)
            {
                invalidField = LWConstants.LienWaiverId;
                isValid = false;
                error = Resources.Resource.IDS_LIEN_WAIVER_ID_REQUIRED;
            }
            else if (string.IsNullOrEmpty(Job))
            {
                invalidField = LWConstants.Job;
                isValid = false;
                // The bracketed token is formatted into the resource message and then passed
                // through ReplaceDescriptions; the payment type and electronic reference messages
                // use literal labels and skip that step.
                error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                    "[16F]"));
            }
            else if (string.IsNullOrEmpty(Vendor))
            {
                invalidField = LWConstants.Vendor;
                isValid = false;
                error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                    "[6F]"));
            }
            else if ( (PaymentType != LWConstants.PaymentType_Check) &&
                 (PaymentType != LWConstants.PaymentType_CreditCard) &&
                 (PaymentType != LWConstants.PaymentType_Electronic))
            {
                invalidField = LWConstants.PaymentType;
                isValid = false;
                error = string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                    "Payment type"); 
            }
            // Runs only if the common fields passed, so at most one type-specific branch applies.
            if (isValid)
            {
                if (PaymentType == LWConstants.PaymentType_Check)
                {
                    if (string.IsNullOrEmpty(BankAccount))
                    {
                        invalidField = LWConstants.BankAccount;
                        isValid = false;
                        error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                            "[7F]"));
                    }
                    else if (CheckReference < 1)
                    {
                        invalidField = LWConstants.Check;
                        isValid = false;
                        error = _fs.ReplaceDescriptions(Resources.Resource.IDS_LIEN_WAIVER_INVALID_CHECK);
                    }
                }
                else if (PaymentType == LWConstants.PaymentType_CreditCard)
                {
                    if (CreditCardId < 1)
                    {
                        invalidField = LWConstants.CreditCardId;
                        isValid = false;
                        error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                            "[200F]"));
                    }
                    else if (string.IsNullOrEmpty(CreditCardReference))
                    {
                        invalidField = LWConstants.CreditCardReference;
                        isValid = false;
                        error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                            "[200F] reference"));
                    }
                }
                else if (PaymentType == LWConstants.PaymentType_Electronic)
                {
                    if (string.IsNullOrEmpty(BankAccount))
                    {
                        invalidField = LWConstants.BankAccount;
                        isValid = false;
                        error = _fs.ReplaceDescriptions(string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                            "[7F]"));
                    }
                    else if (string.IsNullOrEmpty(EftReference))
                    {
                        invalidField = LWConstants.EftReference;
                        isValid = false;
                        error = string.Format(Resources.Resource.IDS_FIELD_REQUIRED,
                             "Electronic reference");
                    }
                }
            }

            if (isValid)
            {           
                // A waiver without a payment ID first takes the ID of a matching existing payment;
                // a fresh one is generated only when none matches.
                if (PaymentId < 1)
                {
                    PaymentId = LookupPaymentId();
                }
                // After a fresh ID is generated the duplicate query is skipped; it runs only for
                // an ID that was already set or was found by lookup.
                if (PaymentId < 1)
                {
                    PaymentId = LienWaiverEntity.GenerateNewPaymentId();
                }
                else
                {
                    if (LienWaiverAlreadyExists(aplFileName))
                    {
                        isValid = false;
                        error = Resources.Resource.IDS_LIEN_WAIVER_EXISTS;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Finds the payment matching the type-specific reference fields; returns 0 when none
        /// matches or the type is not one of the three accepted codes.
        /// </summary>
        private double LookupPaymentId()
        {
            double paymentId = 0;

            if (PaymentType == LWConstants.PaymentType_Check)
            {
                paymentId = LienWaiverEntity.GetPaymentIdForCheck(BankAccount, CheckReference);
            }
            else if (PaymentType == LWConstants.PaymentType_CreditCard)
            {
                paymentId = LienWaiverEntity.GetPaymentIdForCreditCard(CreditCardId, CreditCardReference);
            }
            else if (PaymentType == LWConstants.PaymentType_Electronic)
            {
                paymentId = LienWaiverEntity.GetPaymentIdForEFT(BankAccount, EftReference);
            }

            return paymentId;
        }

        /// <summary>
        /// Queries waivers with the same job, vendor, commitment and payment ID. Zero rows is not a
        /// duplicate. One row is a duplicate only when its ID text differs from this waiver's, so
        /// re-saving the same waiver passes. Two or more rows always count as a duplicate.
        /// </summary>
        private bool LienWaiverAlreadyExists(string aplFileName)
        {
            bool exists = false;
            DataTable dt = LienWaiverEntity.GetLienWaiverByPrimaryKey(aplFileName, Job, Vendor, Commitment, PaymentId);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count == 1)
                {
                    if (dt.Rows[0][LWConstants.LienWaiverId].ToString() != LienWaiverId.ToString())
                        exists = true;
                }
                else
                {
                    exists = true;
                }
            }
            return exists;
        }
    }
}
