/*
 * Provides the shared base for checks run against exported estimate items. Each subclass supplies
 * a Name and a DoValidate body. Callers go through Validate, which turns any exception thrown by
 * DoValidate into an error message box, an audit entry and a false result. Failures are recorded
 * through LogFailure, which appends a row to the accessor's ValidationErrors table that the report
 * shows later. A per-check string map lets a check remember corrections within a run; Reset clears
 * that map and then calls the DoReset hook.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.EstimatingIntegration.Data;
using Sage.EstimatingIntegration.Properties;
using System.Globalization;
using Sage.Business.CRE;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    abstract class BaseValidationCheck
    {
        private ValidationDataAccessor m_validationDataAccessor;
        protected Form m_parent;
        protected EstimatingPJAuditLog m_auditLog;
        public abstract string Name { get; }

        protected abstract bool DoValidate(BaseValidationInfo info);

        /// <summary>
        /// Maps an original value to the value it was corrected to, so a repeated value is handled
        /// the same way without asking again. It lives until Reset clears it.
        /// </summary>
        protected Dictionary<string, string> m_validationMap = new Dictionary<string, string>();
        public BaseValidationCheck(ValidationDataAccessor dataAccessor, Form parent, EstimatingPJAuditLog auditLog)
        {
            m_validationDataAccessor = dataAccessor;
            m_parent = parent;
            m_auditLog = auditLog;
        }
        public EstimatingPJAuditLog AuditLog
        {
            get
            {
                return m_auditLog;
            }
        }
        public Form Parent
        {
            get
            {
                return m_parent;
            }
        }
        protected Dictionary<string, string> ValidationMap
        {
            get
            {
                return m_validationMap;
            }
        }
        /// <summary>
        /// The map is cleared before DoReset is called, so an override always sees an empty map.
        /// The base DoReset does nothing.
        /// </summary>
        public void Reset()
        {
            m_validationMap.Clear();
            DoReset();
        }
        protected internal ValidationDataAccessor DataAccessor
        {
            get
            {
                return m_validationDataAccessor;
            }
        }


        /// <summary>
        /// No exception from DoValidate escapes. Its message is shown over Parent and written to
        /// the audit log, and the item counts as failed.
        /// </summary>
        public bool Validate(BaseValidationInfo info)
        {
            try
            {
                return DoValidate(info);
            }
            catch (Exception ex)
            {
                string msg = Resources.ErrorUnableToValidate + ":  " + ex.Message;
          		MessageBox.Show( Parent, msg,
                    Resources.ImportMessageBoxTitle, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);

                string s = string.Format( 
                    System.Globalization.CultureInfo.CurrentCulture, 
                    "*** Exception thrown within DoValidate [Msg='{0}']", ex.Message);
                AuditLog.AddAuditEntry(s );
                return false;
            }
        }
        /// <summary>
        /// Builds one error row, adds it and returns it. Problem and resolution both pass through
        /// FormattingService.ReplaceDescriptions. The category column stays as the not-applicable
        /// text unless jcCategory or jcPhase is non-empty. In that case it is built from info's
        /// JobCostPhase and JobCostCategory, not from those arguments. For phase '01-100' and
        /// category 'L' it reads '01-100 [L]', and an empty category is replaced by the
        /// not-applicable text.
        /// </summary>
        public ValidationDS.ValidationErrorRow LogFailure( BaseValidationInfo info,
            string jcCategory,
            string jcPhase,
            string jcExtra,
            string problem, 
            string resolution)
        {
            ValidationDS.ValidationErrorRow errRow = DataAccessor.ValidationErrors.NewValidationErrorRow();
            FormattingService svc = new FormattingService();

            errRow.CostCode_Category = Resources.NotApplicable;
            errRow.Problem = svc.ReplaceDescriptions(problem);
            errRow.Resolution = svc.ReplaceDescriptions(resolution);

            // jcExtra is used only in the audit entry; a null or empty value is logged as the
            // not-applicable text.
            string origExtra = Resources.NotApplicable;
            if (!string.IsNullOrEmpty(jcExtra))
            {
                origExtra = jcExtra;
            }

            if (!string.IsNullOrEmpty(jcCategory) ||
                !string.IsNullOrEmpty(jcPhase))
            {
                errRow.CostCode_Category = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    "{0} [{1}]",
                    info.JobCostPhase,
                    info.JobCostCategory.Length > 0 ? info.JobCostCategory : Resources.NotApplicable);
            }

            AuditLog.AddAuditEntry(
                string.Format( 
                System.Globalization.CultureInfo.CurrentCulture,
                "LogFailure called with args: '{0}', '{1}', '{2}', '{3}'", origExtra, errRow.CostCode_Category, errRow.Problem, errRow.Resolution));

            DataAccessor.ValidationErrors.AddValidationErrorRow(errRow);

            return errRow;
        }

        protected virtual void DoReset()
        {
        }
    }
}
