namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// The company's Canadian electronic funds transfer settings: originator, data centre, and the
    /// institution, branch and account of returns and of settlement.
    /// </summary>
    public interface IAPEFTSettings
    {
        string OriginatorsID { get; }
        uint DestinationDataCentre { get; }
        ushort ReturnsInstitutionID { get; }
        uint ReturnsBranchRoutingNumber { get; }
        string ReturnsAccountNumber { get; }
        ushort SettlementInstitutionID { get; }
        uint SettlementBranchRoutingNumber { get; }
        string SettlementAccountNumber { get; }
        bool IncludeOptionalHardReturn { get; }
        bool IncludeItemTrace { get; }
    }

    /// <summary>The record of the EFT settings (APM_MASTER_EFT_SETTINGS).</summary>
    public class APEFTSettings : IAPEFTSettings
    {
        public string OriginatorsID { get; set; }
        public uint DestinationDataCentre { get; set; }
        public ushort ReturnsInstitutionID { get; set; }
        public uint ReturnsBranchRoutingNumber { get; set; }
        public string ReturnsAccountNumber { get; set; }
        public ushort SettlementInstitutionID { get; set; }
        public uint SettlementBranchRoutingNumber { get; set; }
        public string SettlementAccountNumber { get; set; }
        public bool IncludeOptionalHardReturn { get; set; }
        public bool IncludeItemTrace { get; set; }
    }
}
