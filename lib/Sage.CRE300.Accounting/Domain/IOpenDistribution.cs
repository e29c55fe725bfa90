using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A distribution line of an open AP invoice to a job and commitment: its payment selection (or
    /// override) and the lien waivers made for it when it was posted, selected or overridden. Amounts
    /// are in dollars.
    /// </summary>
    public interface IOpenDistribution
    {
        string Vendor { get; }
        string Invoice { get; }
        string Job { get; }
        string Commitment { get; }
        bool IncludedForPayment { get; }
        double PaymentAmount { get; }
        bool OverrideIncludedforPmt { get; }
        double OverridePmtAmount { get; }

        /// <summary>The second miscellaneous deduction, in tenths of a percent.</summary>
        double MiscDeduction2Percent { get; }

        bool LienWaiverMakeFinal { get; }
        double PostCondLienWaiverId { get; }
        double PostUncondLienWaiverId { get; }
        double SelectCondLienWaiverId { get; set; }
        double SelectUncondLienWaiverId { get; set; }
        double OverrideCondLienWaiverId { get; set; }
        double OverrideUncondLienWaiverId { get; set; }
    }

    /// <summary>The record of an open distribution line (APM_MASTER_OPEN_DISTRIBUTION).</summary>
    public class OpenDistribution : IOpenDistribution
    {
        /// <summary>The store's number of the line.</summary>
        internal int RecordId { get; set; }

        public string Vendor { get; set; }
        public string Invoice { get; set; }
        public string Job { get; set; }
        public string Commitment { get; set; }
        public bool IncludedForPayment { get; set; }
        public double PaymentAmount { get; set; }
        public bool OverrideIncludedforPmt { get; set; }
        public double OverridePmtAmount { get; set; }
        public double MiscDeduction2Percent { get; set; }
        public bool LienWaiverMakeFinal { get; set; }
        public double PostCondLienWaiverId { get; set; }
        public double PostUncondLienWaiverId { get; set; }
        public double SelectCondLienWaiverId { get; set; }
        public double SelectUncondLienWaiverId { get; set; }
        public double OverrideCondLienWaiverId { get; set; }
        public double OverrideUncondLienWaiverId { get; set; }
    }

    /// <summary>A paid distribution line of an AP invoice and the lien waivers of its payment.</summary>
    public interface IPaidDistribution
    {
        double CondLienWaiverId { get; }
        double UncondLienWaiverId { get; }
    }

    /// <summary>The record of a paid distribution line (APM_MASTER_PAID_DISTRIBUTION).</summary>
    public class PaidDistribution : IPaidDistribution
    {
        public string Vendor { get; set; }
        public string Invoice { get; set; }
        public double CondLienWaiverId { get; set; }
        public double UncondLienWaiverId { get; set; }
    }

    /// <summary>An open AP invoice; the amount is in dollars.</summary>
    public interface IAPInvoice
    {
        string Vendor { get; }
        string Invoice { get; }
        DateTime? InvoiceDate { get; }
        DateTime? PaymentDate { get; }
        double Amount { get; }
    }

    /// <summary>The record of an open AP invoice (APM_MASTER_OPEN_INVOICE).</summary>
    public class APInvoice : IAPInvoice
    {
        public string Vendor { get; set; }
        public string Invoice { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public double Amount { get; set; }
    }
}
