/*
 * Holds the compliance-management screen's saved state: the job and vendor filters, which tabs had
 * focus and the layout of six grids, saved and reloaded as one object through ComplianceMgmtData.
 */
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class ComplianceManagementPersistedSettings
    {
        public string JobFilter { get; set; }
        public string VendorFilter { get; set; }
        public string FocusTab { get; set; }
        public string MiscellaneousFocusTab { get; set; }
        public string InsuranceFocusTab { get; set; }
        public GridState LienWaiverGridState { get; set; }
        public GridState CertifiedReportsGridState { get; set; }
        public GridState CommitmentInsuranceGridState { get; set; }
        public GridState VendorInsuranceGridState { get; set; }
        public GridState JobMiscGridState { get; set; }
        public GridState VendorMiscGridState { get; set; }
    }
}
