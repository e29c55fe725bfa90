/*
 * Rejects an item whose unit description differs from the unit stored for its job cost extra,
 * phase and category. DoValidate acts only on ItemValidationInfo with a non-zero category
 * quantity; everything else passes. validateUnit looks the stored unit up through the data
 * accessor and compares it case-insensitively. On a mismatch it logs a failure row and raises the
 * non-fixable error dialog before returning false.
 */
using System.Windows.Forms;
using Sage.EstimatingIntegration.Properties;
using System.Globalization;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class CategoryUnitDescriptionCheck : BaseValidationCheck
    {
        public CategoryUnitDescriptionCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }
        public override string Name
        {
            get { return Resources.CategoryUnitDescriptionCheckName; }
        }
        protected override bool DoValidate(BaseValidationInfo info)
        {
            bool bRet = true;
            // Any other kind of info passes this check untouched.
            if ( info is ItemValidationInfo)
            {
                ItemValidationInfo infoItem = info as ItemValidationInfo;
                // A zero quantity skips the comparison and only writes an audit entry; the check
                // still passes.
                if (infoItem.CategoryQuantity != 0)
                {
                 if (!validateUnit(info, infoItem.Item.UnitDescription))
                    {
                        bRet = false;
                    }
                }
                else
                {
                    AuditLog.AddAuditEntry(
                        "CategoryUnitDescriptionCheck::DoValidate - No quantity");
                }
            }
            return bRet;
        }
        private bool validateUnit(BaseValidationInfo info, string unit)
        {
            AuditLog.AddAuditEntry(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "CategoryUnitDescriptionCheck::validateUnit testing unit='{0}'",
                    unit ) );

            // lookup in category data
            string dbUnitDescription = DataAccessor.FindCategoryUnitDescription( 
                info.JobCostExtra, info.JobCostPhase, info.JobCostCategory);
            
            // A null or empty stored unit leaves nothing to compare against, so the item is
            // accepted.
            if (!string.IsNullOrEmpty(dbUnitDescription))
            {
                // The comparison ignores case under the current culture, so 'EA' and 'ea' match.
                if( string.Compare(
                        dbUnitDescription, 
                        unit, 
                        true, 
                        System.Globalization.CultureInfo.CurrentCulture ) == 0 )
                {
                    // Both are same
                    AuditLog.AddAuditEntry(
                        "CategoryUnitDescriptionCheck::validateUnit found the unit in the job table and it matched the item's.");
                    return true;
                }

                AuditLog.AddAuditEntry(
                        "CategoryUnitDescriptionCheck::validateUnit found the unit in the job table but it did not match the item's.");

                string problem = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.CategoryUnitDescriptionCheckProblem,
                    unit,
                    dbUnitDescription);

                LogFailure(
                    info,
                    info.JobCostCategory,
                    info.JobCostPhase,
                    info.JobCostExtra,
                    problem,
                    Resources.CategoryUnitDescriptionCheckResolution);

            }
            else
            {
                AuditLog.AddAuditEntry(
                        "CategoryUnitDescriptionCheck::validateUnit found no unit in the job table and so it is a match.");
                return true;
            }
 
            // Reached only after a mismatch was logged. Passing false as canBeFixed means at most
            // the non-fixable dialog appears, and only once per session.
            JCEstimateValidator.ShowValidationErrorDlg( false, info.ExportToJce );
            return false;
        }
    }
}
