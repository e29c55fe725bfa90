namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A secondary vendor of a commitment (a sub-tier vendor of its primary vendor), and whether it
    /// gets lien waivers and owes certified reports.
    /// </summary>
    public interface IJCSecondaryVendor
    {
        double SecondaryVendorId { get; }
        string PrimaryVendor { get; }
        string Relationship { get; }
        bool CreateLienWaivers { get; }
    }

    /// <summary>The record of a secondary vendor (JCM_MASTER_SECONDARY_VENDOR).</summary>
    public class JCSecondaryVendor : IJCSecondaryVendor
    {
        public double SecondaryVendorId { get; set; }
        public string Commitment { get; set; }
        public string PrimaryVendor { get; set; }
        public string SecondaryVendorName { get; set; }
        public string Relationship { get; set; }
        public bool CreateLienWaivers { get; set; }
        public bool RequireCertifiedReports { get; set; }
    }
}
