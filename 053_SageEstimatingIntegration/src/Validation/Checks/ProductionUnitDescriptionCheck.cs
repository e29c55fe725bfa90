/*
 * Rejects a production unit item whose unit description differs from the production unit stored
 * for its job cost extra and phase. DoValidate acts only on ProductionUnitItemValidationInfo with
 * a non-zero ProductionUnit and a non-empty unit description; everything else passes. validateUnit
 * follows the category check: it looks the stored unit up through the data accessor and compares
 * it case-insensitively. On a mismatch it logs a failure row and raises the non-fixable error
 * dialog before returning false.
 */
using System.Windows.Forms;
using Sage.EstimatingIntegration.Properties;
using System.Globalization;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class ProductionUnitDescriptionCheck : BaseValidationCheck
    {
        public ProductionUnitDescriptionCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }
        public override string Name
        {
            get { return Resources.ProductionUnitDescriptionCheckName; }
        }
        protected override bool DoValidate(BaseValidationInfo info)
        {
			bool bRet = true;
            if ( info is ProductionUnitItemValidationInfo)
            {

                ProductionUnitItemValidationInfo costInfoItem = info as ProductionUnitItemValidationInfo;
                // A zero production unit or an empty description skips the comparison. The audit
                // entry says no quantity in both cases, and the check passes.
                if ( costInfoItem.Item.ProductionUnit != 0.0 &&
                    !string.IsNullOrEmpty( costInfoItem.Item.UnitDescription )
                    )
                {
                    if (!validateUnit(info, costInfoItem.Item.UnitDescription))
                    {
                        bRet = false;
                    }
                }
                else
                {
                    AuditLog.AddAuditEntry(
                        "ProductionUnitDescriptionCheck::DoValidate - No quantity");
                }
            }
            return bRet;
        }
        private bool validateUnit(BaseValidationInfo info, string unit)
        {
            AuditLog.AddAuditEntry(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "ProductionUnitDescriptionCheck::validateUnit testing unit='{0}'",
                    unit ) );

            // lookup in cost codes
            string dbUnitDescription = DataAccessor.FindProductionUnitDescription( 
                info.JobCostExtra, info.JobCostPhase);
            
            // A null or empty stored unit leaves nothing to compare against, so the item is
            // accepted.
            if (!string.IsNullOrEmpty(dbUnitDescription))
            {
                // The comparison is case-insensitive under the current culture, so 'LF' and 'lf'
                // count as equal.
                if( string.Compare(
                        dbUnitDescription, 
                        unit, 
                        true, 
                        System.Globalization.CultureInfo.CurrentCulture ) == 0 )
                {
                    // Both are same
                    AuditLog.AddAuditEntry(
                        "ProductionUnitDescriptionCheck::validateUnit found the unit in the cost code table and it matched the item's.");
                    return true;
                }

                AuditLog.AddAuditEntry(
                        "ProductionUnitDescriptionCheck::validateUnit found the unit in the cost code table but it did not match the item's.");

                string problem = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.ProductionUnitDescriptionCheckProblem,
                    unit,
                    dbUnitDescription);

                // The row's category column is filled from info's phase and category whenever
                // either argument is non-empty.
                LogFailure(
                    info,
                    info.JobCostCategory,
                    info.JobCostPhase,
                    info.JobCostExtra,
                    problem,
                    Resources.ProductionUnitDescriptionCheckResolution);

            }
            else
            {
                AuditLog.AddAuditEntry(
                        "ProductionUnitDescriptionCheck::validateUnit found no unit in the cost code table and so it is a match.");
                return true;
            }
            // Shows the non-fixable dialog, at most once per session. Its answer may stop the run
            // or switch the mode to ReportOnly or JceDoNotFix.
            JCEstimateValidator.ShowValidationErrorDlg( false, info.ExportToJce );
            return false;
        }
    }
}
