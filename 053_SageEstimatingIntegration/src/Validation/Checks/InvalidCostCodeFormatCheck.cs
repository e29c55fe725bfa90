/*
 * Checks that an item's cost code already has the form FormattingService produces for its text
 * type, and lets the user correct it otherwise. Empty phases and zero-value items pass without
 * formatting. validateCostCode compares the formatted text with the stored text; interactUser
 * loops a fix dialog through validateCostCode and records replace-all choices in ValidationMap
 * under the original phase.
 */
using System;
using System.Windows.Forms;
using Sage.EstimatingIntegration.Data;
using System.Globalization;
using Sage.Business.CRE;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class InvalidCostCodeFormatCheck : BaseValidationCheck
    {
        #region Fields and ctor
        
        /// <summary>
        /// Text type code handed to FormattingService.FormatText; BaseValidationInfo.JobCostPhase
        /// uses the same value.
        /// </summary>
        private const int ScheduleValueJobCostPhaseTextType = 18;

        private readonly FormattingService m_formattingService = new FormattingService();

        public InvalidCostCodeFormatCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get { return Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeFormatCheckName; }
        }

        #endregion

        #region Methods

        protected override bool DoValidate(BaseValidationInfo info)
        {
            var success = true;
            if (!validateCostCode(info) && !interactUser(info))
                success = false;
            return success;
        }

        //-----------------------------------------------------------------
        private bool validateCostCode(BaseValidationInfo info)
        {
            // An empty phase passes here, so this check never flags a missing cost code.
            if (String.IsNullOrEmpty(info.JobCostPhase))
            {
                return true;
            }

            if ((info.CategoryAmount == 0)  && (info.CategoryQuantity == 0))
            {
                return true;
            }

            bool valid;
            try
            {
                // The phase is valid only if formatting returns it unchanged; the comparison is
                // case-sensitive, so output that differs only in letter case still fails.
                var formattedPhase = m_formattingService.FormatText(ScheduleValueJobCostPhaseTextType, 0, info.JobCostPhase);
                valid = string.Compare(formattedPhase, info.JobCostPhase, false, CultureInfo.CurrentCulture) == 0;
            }
            catch (Exception)
            {
                // Any exception from formatting counts as an invalid format instead of leaving the
                // check.
                valid = false;
            }

            
            return valid;
        }

        //=================================================================
        private bool interactUser(BaseValidationInfo info)
        {
            // Unlike the other checks, the phase is restored only after a cancel; outside Fix mode
            // it is left as it is before logging.
            JCEstimateValidator.ShowValidationErrorDlg(true, info.ExportToJce);

            if (JCEstimateValidator.CurrentValidationMode == ValidationMode.Fix)  // Fix format
            {
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCostCodeFormatCheck::interactUser user is asked to fix the format.", 
                    new object[0]));

                var oldPhaseValue = info.JobCostPhase;
                var originalPhaseValue = info.JobCostPhase;
                FixCostCodeCategory fixCostCodeCategory;
                do
                {
                    // oldPhaseValue follows the latest entry so each reopened dialog shows what
                    // the user last typed, while originalPhaseValue stays fixed for the map key
                    // and for restoring.
                    oldPhaseValue = info.JobCostPhase;
                    fixCostCodeCategory = new FixCostCodeCategory(DialogType.CostCode, DataAccessor,
                                                                  oldPhaseValue, info);
                    if (fixCostCodeCategory.ShowDialog(Parent) != DialogResult.OK)
                        goto doNothing;
                    info.JobCostPhase = fixCostCodeCategory.NewValue;
                } while (!validateCostCode(info));  // Keep showing the dialog until it gets resolved
                
                AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCostCodeFormatCheck::interactUser user fixed the format problem.", 
                    new object[0]));
                
                if (fixCostCodeCategory.ReplaceAllInstances)
                    ValidationMap.Add(originalPhaseValue, fixCostCodeCategory.NewValue);
                return true;

            doNothing:
                {
                    AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCostCodeFormatCheck::interactUser user cancelled out of dialog.", 
                        new object[0]));
                    info.JobCostPhase = originalPhaseValue;
                }
            }
            
            // The message shows the phase as it now stands, which after a cancel is the original
            // value.
            LogFailure(info, info.JobCostCategory, info.JobCostPhase, info.JobCostExtra,
                string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeFormatCheckProblem, info.JobCostPhase), 
                Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeFormatCheckResolution);

            return (JCEstimateValidator.CurrentValidationMode == ValidationMode.JceDoNotFix);
        }

        #endregion
    }
}
