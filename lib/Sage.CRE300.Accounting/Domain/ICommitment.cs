using System;

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>A commitment: its vendor, start, amounts and master compliance approval.</summary>
    public interface ICommitment
    {
        string Vendor { get; }
        DateTime? ActualStartDate { get; }
        bool MasterComplianceApproval { get; }
        double AmountPaid { get; }
        double RevisedAmount { get; }
    }

    /// <summary>
    /// The record of a commitment's details (JCM_MASTER_COMMITMENT_DETAIL, one per COMMITMENT), with
    /// its completion date, whether it is closed and when its certified reports were last generated.
    /// </summary>
    public class CommitmentDetail : ICommitment
    {
        public string Commitment { get; set; }
        public string Vendor { get; set; }
        public DateTime? ActualStartDate { get; set; }
        public DateTime? CompletionDate { get; set; }
        public bool Closed { get; set; }
        public bool MasterComplianceApproval { get; set; }
        public double AmountPaid { get; set; }
        public double RevisedAmount { get; set; }
        public DateTime? LastCertifiedReportGenDate { get; set; }
    }
}
