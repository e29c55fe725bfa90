/*
 * Keeps an item's job cost extra within 10 characters and makes sure the extra exists in the job's
 * extras table. A longer value is replaced from the per-check map if it was seen before. Otherwise
 * it is truncated when AutoTruncate is on, or handed to interactUser, which may show the fixable
 * error dialog and a FixExtra dialog. Each correction is stored in the map and flags the item as
 * changed. A missing extra is then added to JCExtrasTable, with a default description when the
 * item has none.
 */
using System.Windows.Forms;
using Sage.EstimatingIntegration.Properties;
using System.Globalization;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class ExtraLengthCheck : BaseValidationCheck
    {
        private const int m_maxLength = 10;
        /// <summary>
        /// When true, an over-long extra is cut to its first 10 characters without any dialog.
        /// </summary>
        private bool m_autoTruncate;
        public ExtraLengthCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }
        public override string Name
        {
            get { return Resources.ReportDescription; }
        }
        public bool AutoTruncate
        {
            get { return m_autoTruncate; }
            set { m_autoTruncate = value; }
        }
        /// <summary>
        /// Only ItemValidationInfo is examined; any other info passes.
        /// </summary>
        protected override bool DoValidate(BaseValidationInfo info)
        {
            if ( info is ItemValidationInfo)
            {
                return validateExtra( info);
            }
            return true;
        }
        private bool validateExtra( BaseValidationInfo info)
        {
            string origExtra = info.JobCostExtra;
            AuditLog.AddAuditEntry(
                string.Format(
                    CultureInfo.CurrentCulture,
                    "ExtraLengthCheck::validateExtra testing Extra='{0}'",
                    info.JobCostExtra ) );

            // Only a non-empty extra longer than 10 characters is corrected. For example,
            // 'FOUNDATION1' (11 characters) becomes 'FOUNDATION' when truncated.
            if (!string.IsNullOrEmpty(info.JobCostExtra) && info.JobCostExtra.Length > m_maxLength)
            {
                if (ValidationMap.ContainsKey(info.JobCostExtra))
                {
                    info.JobCostExtra = ValidationMap[info.JobCostExtra];
                    AuditLog.AddAuditEntry(
                        string.Format(
                            CultureInfo.CurrentCulture,
                            "ExtraLengthCheck::validateExtra found value in map = '{0}'",
                            info.JobCostExtra ) );
                }
                else
                {
                    if (AutoTruncate)
                    {
                        info.JobCostExtra = info.JobCostExtra.Substring(0, m_maxLength);
                    }
                    else
                    {
                        if (!interactUser(info))
                        {
                            // interactUser returned false, so the check fails here. The value is
                            // left as it was and nothing is added to the map.
                            return (JCEstimateValidator.CurrentValidationMode == ValidationMode.JceDoNotFix);
                        }
                    }

                    AuditLog.AddAuditEntry(
                        string.Format(
                            CultureInfo.CurrentCulture,
                            "ExtraLengthCheck::validateExtra corrected value [Original='{0}', New='{1}'",
                            origExtra,
                            info.JobCostExtra ) );

                    // The key is the original value. When interactUser returned true without a fix
                    // (JceDoNotFix mode), the value maps to itself. Later items with the same
                    // extra then take the map path and are not reported again.
                    ValidationMap.Add(origExtra, info.JobCostExtra);
                }
                // Also set when the value came from the map, so the caller learns the item was
                // altered.
                info.ForceDidChange(true);
            }

            // now check if extra exists, add if not
            if (!string.IsNullOrEmpty(info.JobCostExtra) &&
                !DataAccessor.ExtraExists(info.JobCostExtra))
            {
                AuditLog.AddAuditEntry(
                    string.Format(
                        CultureInfo.CurrentCulture,
                        "ExtraLengthCheck::validateExtra Extra value '{0}' does not exist in table. Going to add it.",
                        info.JobCostExtra ) );

                string description = info.JobCostExtraDescription;
                if (string.IsNullOrEmpty(description))
                {
                    description = Resources.NewExtraDescription;
                }
                DataAccessor.JCExtrasTable.AddJCM_MASTER_EXTRARow(
                    DataAccessor.JCJobId, 
                    info.JobCostExtra,
                    description,
                    1 );
            }
            return true;
        }
        private bool interactUser(BaseValidationInfo info)
        {   
            // The dialog is shown before the mode test so that the user's answer decides whether
            // FixExtra opens. The answer is asked once per session, and a No moves the mode to
            // ReportOnly or JceDoNotFix.
            JCEstimateValidator.ShowValidationErrorDlg( true, info.ExportToJce);
            if (JCEstimateValidator.CurrentValidationMode == ValidationMode.Fix)
            {

                // Opens only in Fix mode. An accepted dialog replaces the extra, and no failure is
                // logged.
                using (FixExtra dlg = new FixExtra(info.JobCostExtra))
                {
                    if (dlg.ShowDialog( Parent) == DialogResult.OK)
                    {
                        info.JobCostExtra = dlg.Extra;
                        return true;
                    }
                }
            }

            // Reached when the mode is not Fix or the dialog was cancelled. The category column
            // stays not-applicable because category and phase are passed empty.
            LogFailure(info,
                "",
                "",
                info.JobCostExtra,
                string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.ExtraLengthCheckProblem,
                    info.JobCostExtra),
                Resources.ExtraLengthCheckResolution);
            
            // In JceDoNotFix mode the long value is accepted after the failure is logged; in any
            // other mode the check fails.
            return (JCEstimateValidator.CurrentValidationMode == ValidationMode.JceDoNotFix);
        }
    }
}
