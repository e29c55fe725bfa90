/*
 * Checks that an item's job cost category exists for its phase and extra, creating it from
 * standard category data when it can and otherwise letting the user choose a replacement.
 * DoValidate runs validateCategory first and falls back to interactUser only when that fails;
 * interactUser reruns validateCategory after every dialog entry until it passes or the user
 * cancels. Replacements the user marks for all instances go into ValidationMap, which
 * validateCategory consults on later items so the same bad value is rewritten without asking
 * again. AddCategoryToJob is static and shared with the cost code check, which uses it to create a
 * phase's standard categories.
 */
using System.Windows.Forms;
using Sage.EstimatingIntegration.Data;
using System.Globalization;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class InvalidCategoryCheck : BaseValidationCheck
    {
        #region Fields and ctor

        public InvalidCategoryCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get { return Sage.EstimatingIntegration.Properties.Resources.InvalidCategoryCheckName; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Because of the &amp;&amp; short-circuit, the user is involved only when validateCategory
        /// returns false, and the item fails only if interactUser then returns false too.
        /// </summary>
        protected override bool DoValidate(BaseValidationInfo info)
        {
            var success = true;
            if (!validateCategory(info) && !interactUser(info))
                success = false;
            return success;
        }

        //-----------------------------------------------------------------
        private bool validateCategory(BaseValidationInfo info)
        {
            // Returns true when the category is acceptable, possibly after remapping or creating
            // it; the tests run in a fixed order, so an item with zero amount and quantity passes
            // even with an empty category.
            var jcPhase = info.JobCostPhase;
            var jcCategory = info.JobCostCategory;
            
            AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::validateCategory testing [JCPhase='{0}', JCCategory='{1}']", 
                jcPhase, jcCategory));

            // ProductionUnitItemValidationInfo always reports an empty category, so every
            // production unit returns true at this point.
            if (info is ProductionUnitItemValidationInfo && string.IsNullOrEmpty(jcCategory))         // category is optional for Production Units
                return true;

            // Items with nothing to post, e.g. amount 0 and quantity 0, pass without any lookup;
            // amount 0 with quantity 5 still goes on to the tests below.
            if (info.CategoryAmount == 0 && info.CategoryQuantity == 0)
            {
                AuditLog.AddAuditEntry("InvalidCategoryCheck::validateCategory no amount defined");
                return true;
            }

            // An empty category on an item that carries an amount or quantity cannot be resolved
            // automatically, so it goes to interactUser.
            if (string.IsNullOrEmpty(jcCategory))
            {
                return false;
            }

            // A replacement recorded earlier with ReplaceAllInstances is written into the item
            // itself, so the item keeps the new value after this check.
            if(ValidationMap.ContainsKey(jcCategory))
            {
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::validateCategory already defined in map.", 
                    new object[0]));
                
                jcCategory = info.JobCostCategory = ValidationMap[jcCategory];
            }

            // A category already defined on the job for this extra and phase needs no further
            // work.
            if(DataAccessor.CategoryExists(info.JobCostExtra, jcPhase, jcCategory))
            {
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::validateCategory category already exists.", 
                    new object[0]));
                
                return true;
            }
            // Otherwise the category is copied from the standard list; the check passes only if a
            // standard category of that name existed and a job row was added.
            return (AddCategoryToJob(this, info.JobCostExtra, jcCategory, jcPhase) != null);
        }

        //=================================================================
        private bool interactUser(BaseValidationInfo info)
        {
            // Shows the validation error dialog, then in Fix mode loops a fix dialog until
            // validateCategory accepts the entry; in any other mode, or after a cancel, it
            // restores the original category, logs a failure and returns true only when the mode
            // is JceDoNotFix.
            JCEstimateValidator.ShowValidationErrorDlg(true, info.ExportToJce);

            // The original value is kept so it can be restored on failure and used as the
            // ValidationMap key for replace-all.
            var oldJcCategoryValue = info.JobCostCategory;

            //-- Ask user if they want to fix the data
            //---------------------------------------------
            if (JCEstimateValidator.CurrentValidationMode == ValidationMode.Fix)  // Fix Category!
            {
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::interactUser user is asked to fix the category.", 
                    new object[0]));

                FixCostCodeCategory fixCostCodeCategory = null;
                do
                {
                    // Each retry disposes the previous dialog and builds a fresh one, and the new
                    // dialog is always seeded with the original value, not the last rejected
                    // entry.
                    if (fixCostCodeCategory != null)
                        fixCostCodeCategory.Dispose();
                    fixCostCodeCategory = new FixCostCodeCategory(DialogType.Category, DataAccessor,
                                                                  oldJcCategoryValue, info);
                    if (fixCostCodeCategory.ShowDialog(Parent) != DialogResult.OK)
                        goto doNothing;
                    // The entry has to be in info for the while condition to test it, and a
                    // passing validateCategory call may also create the job category at that
                    // point.
                    info.JobCostCategory = fixCostCodeCategory.NewValue;
                } while (!validateCategory(info));  // Keep showing the dialog until it gets resolved
                
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::interactUser user fixed the category problem.", 
                    new object[0]));
                
                // Recording the mapping makes later items with the same original category switch
                // to NewValue inside validateCategory without prompting.
                if (fixCostCodeCategory.ReplaceAllInstances)
                    ValidationMap.Add(oldJcCategoryValue, fixCostCodeCategory.NewValue);
                fixCostCodeCategory.Dispose();
                return true;

            doNothing:
                {
                    AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::interactUser user cancelled out of dialog.", 
                        new object[0]));
                    fixCostCodeCategory.Dispose();
                }
            }
            else
            {
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCategoryCheck::interactUser user is NOT asked to fix the category.", 
                    new object[0]));
            }
            
            // Reached on cancel or outside Fix mode; this undoes any rejected entry the loop left
            // in info.
            info.JobCostCategory = oldJcCategoryValue;

            // The message depends on whether the original category was empty (missing) or set but
            // unresolvable (invalid).
            if (string.IsNullOrEmpty(info.JobCostCategory))
            {
                LogFailure(info, info.JobCostCategory, info.JobCostPhase, info.JobCostExtra,
                    string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.MissingCategoryCheckProblem, oldJcCategoryValue),
                    Sage.EstimatingIntegration.Properties.Resources.MissingCategoryCheckResolution);
            }
            else
            {
                LogFailure(info, info.JobCostCategory, info.JobCostPhase, info.JobCostExtra,
                    string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.InvalidCategoryCheckProblem, oldJcCategoryValue),
                    Sage.EstimatingIntegration.Properties.Resources.InvalidCategoryCheckResolution);
            }

            // The failure stays logged either way; only the mode decides whether DoValidate treats
            // the item as passing.
            return (JCEstimateValidator.CurrentValidationMode == ValidationMode.JceDoNotFix);
        }

        /// <summary>
        /// Creates a job category row for the given extra and phase from the standard category
        /// named jcCategory and returns it, or writes an audit entry and returns null when no such
        /// standard category exists.
        /// </summary>
        internal static Sage.EstimatingIntegration.Data.ValidationDS.JCM_MASTER_CATEGORYRow AddCategoryToJob(BaseValidationCheck check, string jcExtra,
                                                                                                     string jcCategory, string jcPhase)
        {
            ValidationDS.JCM_MASTER_CATEGORYRow result = null;
            if (check.DataAccessor.StdCategoryExists(jcCategory))
            {
                check.AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "AddCategoryToJob standard category '{0}' found. Going to copy the standard data into the job specific one.", jcCategory));

                var StdEntity = check.DataAccessor.FindStdCategory(jcCategory);
                result = check.DataAccessor.JCCatTable.NewJCM_MASTER_CATEGORYRow();
                // The job id comes from the data accessor, while extra and phase come from the
                // caller, tying the new row to that cost code; the row is written with status 1.
                result.CJOB = check.DataAccessor.JCJobId;
                result.CEXTRA = jcExtra;
                result.CPHASE = jcPhase;
                result.CAT = StdEntity.SCAT;
                result.CDESC = StdEntity.SCDESC;
                result.CCTYPE = StdEntity.SCCTYPE;
                result.CUDESC = StdEntity.SCUDESC;
                result.CTAXEX = StdEntity.SCTAXEX;
                result.CSTATUS = 1;

                CostAccount GroupNumber = check.DataAccessor.JCCostAccount;
                // The cost account comes from the standard column that matches the job's group
                // (SCCACCA for GroupA, SCCACCB for GroupB, SCCACCC for GroupC); any other value
                // leaves CCSTACC unassigned.
                switch (GroupNumber)
                {
                    case CostAccount.GroupA: result.CCSTACC = StdEntity.SCCACCA; break;
                    case CostAccount.GroupB: result.CCSTACC = StdEntity.SCCACCB; break;
                    case CostAccount.GroupC: result.CCSTACC = StdEntity.SCCACCC; break;
                }

                // The row is already in the accessor's category table when returned, so callers
                // that change it afterwards, such as the description override in the cost code
                // check, change the added row.
                check.DataAccessor.JCCatTable.AddJCM_MASTER_CATEGORYRow(result);
                return result;
            }
            check.AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "AddCategoryToJob standard category '{0}' not found.", jcCategory));
            return null;
        }
      #endregion
    }
}
