namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A job's compliance settings, per vendor type (subcontractor, supplier, other, equipment
    /// supplier): certified reports and master approval required, lien waivers produced and their
    /// minimum amounts (of the invoice, or of the commitment when the commitment amount is used), and
    /// how lien waivers' through dates are found (1 end of month, 2 invoice date, 3 payment date).
    /// </summary>
    public interface IJobCompliance
    {
        string Job { get; }
        string Jurisdiction { get; }
        bool ReqSubcntrctrCrtfdRpts { get; }
        bool ReqSupplierCertifdRpts { get; }
        bool ReqOtherCertifiedRpts { get; }
        bool ReqEqpSupplrCrtfdRpts { get; }
        bool ReqSbcntrctrMstrApprvl { get; }
        bool ReqSupplierMastrApprvl { get; }
        bool ReqOtherMasterApproval { get; }
        bool ReqEqpSupplrMstrApprv { get; }

        /// <summary>Percent of the commitment short of which master approval is checked.</summary>
        double MasterCmplncTolerance { get; }

        bool ProduceSubcntrctrLnWvr { get; }
        bool ProduceSupplierLienWvr { get; }
        bool ProduceOtherLienWaiver { get; }
        bool ProduceEqpSupplrLnWvr { get; }
        double MinSubcontractorLWAmnt { get; }
        double MinSupplierLWAmount { get; }
        double MinOtherLWAmount { get; }
        double MinEquipSupplrLWAmunt { get; }
        bool UseSbcntrctrCommLWAmn { get; }
        double MinSbcntrctrCommLWAmn { get; }
        bool UseSupplrCommtmnLWAmn { get; }
        double MinSupplrCommtmnLWAmn { get; }
        bool UseOthrCommtmntLWAmnt { get; }
        double MinOthrCommtmntLWAmnt { get; }
        bool UseEqpSupplrComLWAmn { get; }
        double MinEqpSupplrComLWAmn { get; }
        short LWConditionalThruDate { get; }
        short LWUncondThruDate { get; }

        /// <summary>The day a month ends for through dates; 0 or 29 and above for the calendar month.</summary>
        short LastDayofMonth { get; }
    }

    /// <summary>
    /// The record of a job's compliance settings (JCM_MASTER_JOB_COMPLIANCE, one per JOB), with the
    /// day of the week that certified reports' weeks end on (0 Sunday to 6 Saturday).
    /// </summary>
    public class JobCompliance : IJobCompliance
    {
        public string Job { get; set; }
        public string Jurisdiction { get; set; }
        public bool ReqSubcntrctrCrtfdRpts { get; set; }
        public bool ReqSupplierCertifdRpts { get; set; }
        public bool ReqOtherCertifiedRpts { get; set; }
        public bool ReqEqpSupplrCrtfdRpts { get; set; }
        public bool ReqSbcntrctrMstrApprvl { get; set; }
        public bool ReqSupplierMastrApprvl { get; set; }
        public bool ReqOtherMasterApproval { get; set; }
        public bool ReqEqpSupplrMstrApprv { get; set; }
        public double MasterCmplncTolerance { get; set; }
        public bool ProduceSubcntrctrLnWvr { get; set; }
        public bool ProduceSupplierLienWvr { get; set; }
        public bool ProduceOtherLienWaiver { get; set; }
        public bool ProduceEqpSupplrLnWvr { get; set; }
        public double MinSubcontractorLWAmnt { get; set; }
        public double MinSupplierLWAmount { get; set; }
        public double MinOtherLWAmount { get; set; }
        public double MinEquipSupplrLWAmunt { get; set; }
        public bool UseSbcntrctrCommLWAmn { get; set; }
        public double MinSbcntrctrCommLWAmn { get; set; }
        public bool UseSupplrCommtmnLWAmn { get; set; }
        public double MinSupplrCommtmnLWAmn { get; set; }
        public bool UseOthrCommtmntLWAmnt { get; set; }
        public double MinOthrCommtmntLWAmnt { get; set; }
        public bool UseEqpSupplrComLWAmn { get; set; }
        public double MinEqpSupplrComLWAmn { get; set; }
        public short LWConditionalThruDate { get; set; }
        public short LWUncondThruDate { get; set; }
        public short LastDayofMonth { get; set; }
        public short DayOfWeekEndForCertRpt { get; set; }
    }
}
