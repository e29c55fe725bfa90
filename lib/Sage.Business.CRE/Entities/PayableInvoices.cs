namespace Sage.Business.CRE.Entities.PayableInvoices
{
    // The payable invoice entity of the entity service: its tables, fields, relations and operation
    // sets. Field names are those of the AP records (APM_MASTER_INVOICE, API_NEW_INVOICE...) where the
    // procedures name them (OIVND, OIINV...); the tree names no others, so for the rest the value is the
    // constant's own name, as for the tables and relations. An operation set named with "#File#"
    // stands for the one of each file (Master, New, History), named as its procedure
    // (spGetInvoiceMaster_RAW is the operation set GetInvoiceMaster_RAW).

    /// <summary>The invoice table.</summary>
    public static class InvoiceTable
    {
        public const string Name = "Invoice";

        /// <summary>Where an invoice stands, worked out when it is read (the State column).</summary>
        public enum StateType : short
        {
            Posted,
            PendingFull,
            PendingPartial,
            PendingNoDistributions,
            PaidMaster,
            OldMaster,
            OldFindPaymentsMaster,
            AuditedHistory
        }

        /// <summary>The status of an invoice record (OISTAT).</summary>
        public enum InvoiceStatusType : short
        {
            Open,
            Posted
        }

        public static class Fields
        {
            public const string Vendor = "OIVND";
            public const string Invoice = "OIINV";
            public const string PendingInvoice = "OIPNDNG";
            public const string Status = "OISTAT";
            public const string State = "State";
            public const string Amount = "Amount";
            public const string AmountPaid = "AmountPaid";
            public const string Tax = "Tax";
            public const string TaxPaid = "TaxPaid";
            public const string PreTax = "PreTax";
            public const string PreTaxPaid = "PreTaxPaid";
        }
    }

    /// <summary>The distribution table.</summary>
    public static class DistributionTable
    {
        public const string Name = "Distribution";

        public static class Fields
        {
            public const string Vendor = "ODVND";
            public const string Invoice = "ODINV";
            public const string Completed = "ODCMPLT";
            public const string Sequence = "Sequence";
            public const string Amount = "Amount";
            public const string Tax = "Tax";
            public const string PreTax = "PreTax";
            public const string GLAPAccount = "GLAPAccount";
            public const string GLExpenseAccount = "GLExpenseAccount";
            public const string GLAPAccountBase = "GLAPAccountBase";
            public const string GLExpenseAccountBase = "GLExpenseAccountBase";
            public const string GLPrefix = "GLPrefix";
            public const string PMLease = "PMLease";
            public const string PMLeaseRevision = "PMLeaseRevision";
            public const string PMLeaseAndRevision = "PMLeaseAndRevision";
        }
    }

    /// <summary>The tax distribution table.</summary>
    public static class TaxDistributionTable
    {
        public const string Name = "TaxDistribution";

        public static class Fields
        {
            public const string Vendor = "OTVND";
            public const string Invoice = "OTINV";
            public const string Sequence = "Sequence";
        }
    }

    /// <summary>The invoice payment table.</summary>
    public static class InvoicePaymentTable
    {
        public const string Name = "InvoicePayment";

        public static class Fields
        {
            public const string Vendor = "PIVND";
            public const string Invoice = "PIINV";
            public const string Check = "PICHECK";
            public const string Bank = "Bank";
        }
    }

    /// <summary>The check table.</summary>
    public static class CheckTable
    {
        public const string Name = "Check";

        public static class Fields
        {
            public const string Bank = "CBANK";
            public const string Check = "CHECK";
        }
    }

    /// <summary>The relations between the tables of a payable invoice.</summary>
    public static class EntityRelations
    {
        public const string InvoiceToDistribution = "InvoiceToDistribution";
        public const string DistributionToDistributionTax = "DistributionToDistributionTax";
        public const string InvoiceToInvoicePayment = "InvoiceToInvoicePayment";
        public const string InvoicePaymentToCheck = "InvoicePaymentToCheck";
    }

    /// <summary>The operation sets that read a payable invoice's tables.</summary>
    public static class EntityOperations
    {
        public const string GetInvoiceFilename_Raw = "GetInvoice#File#_RAW";
        public const string GetInvoiceStateFilename_Raw = "GetInvoiceState#File#_RAW";
        public const string GetDistributionsFilename_Raw = "GetDistributions#File#_RAW";
        public const string GetTaxDistributionsFilename_Raw = "GetTaxDistributions#File#_RAW";
        public const string GetInvoicePaymentFilename_Raw = "GetInvoicePayment#File#_RAW";
        public const string GetCheckFilename_Raw = "GetCheck#File#_RAW";
        public const string GetDistributionsCompleteFlagNew_Raw = "GetDistributionsCompleteFlagNew_RAW";
        public const string GetInvoicePaymentMasterCheck_Raw = "GetInvoicePaymentMasterCheck_RAW";

        /// <summary>The parameters of the check operation sets (those of spGetCheckMaster_RAW).</summary>
        public static class EntityOperationsParameters
        {
            public const string Bank = "@CBANK";
            public const string Check = "@CHECK";
        }
    }
}
