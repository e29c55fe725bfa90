/*
 * Runs an ordered set of validation checks over each exported estimate item and production unit
 * item, and collects their failures in the accessor's ValidationErrors table. Those errors are
 * then shown as a grid report. The constructor picks the checks from the accessor's settings and
 * resets the run state; Validate is called per item, and ShowReport once at the end. The
 * validation mode, the two once-per-session dialog flags and the stop flag are static, so every
 * instance and every check shares them. The checks read this state through CurrentValidationMode
 * and ShouldStopProcess and change it through ShowValidationErrorDlg. Dispose saves the settings
 * that the constructor reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Sage.Business.CRE;
using Sage.Diagnostics;
using Sage.EstimatingIntegration.Data;
using Sage.EstimatingIntegration.Properties;
using Sage.EstimatingIntegration.Validation.Checks;
using Sage.JobCostIntegration;
using ZenmeZa.ComCallableWrappers;
using ZenmeZa.Reports;

namespace Sage.EstimatingIntegration.Validation
{
    public class JCEstimateValidator : IDisposable 
    {
        /// <summary>
        /// Starts as Fix. ShowValidationErrorDlg and ConfirmCancelValidationMessage move it to
        /// ReportOnly or JceDoNotFix; only the constructor and Reset put it back.
        /// </summary>
        private static ValidationMode m_validationMode = ValidationMode.Fix;
        private List<BaseValidationCheck> m_validationChecks = new List<BaseValidationCheck>();

        private ValidationDataAccessor m_validationDataAccessor;
        private EstimatingPJAuditLog m_validationAuditLog;
        /// <summary>
        /// Each flag limits its dialog to one showing until the constructor or Reset clears it.
        /// </summary>
        private static  bool m_hasShownFixableDlg = false;  
        private static bool m_hasShownNonFixableDlg = false;
        /// <summary>
        /// Set when the user chooses to stop at the non-fixable dialog, or through the setter.
        /// Validate then skips the remaining checks for the current item and all checks for later
        /// items.
        /// </summary>
        private static bool m_shouldStopProcess = false;
        private bool m_exportToJce;

        public JCEstimateValidator(
            ValidationDataAccessor dataAccessor, 
            Form parent,
            EstimatingPJAuditLog auditLog,
            bool exportToJce)
        {
            ArgumentValidator.ValidateNonNullReference(dataAccessor, "dataAccessor", "PJEstimateValidator");
            m_validationDataAccessor = dataAccessor;
            m_validationAuditLog = auditLog;
            m_exportToJce = exportToJce;

            // Order matters here. ExtraLengthCheck runs first and may rewrite JobCostExtra, so the
            // unit description checks added below look up the corrected extra.
            m_validationChecks.Add(new ExtraLengthCheck(m_validationDataAccessor, parent, auditLog));
            m_validationChecks.Add(new InvalidCostCodeCheck(m_validationDataAccessor, parent, auditLog));
            m_validationChecks.Add(new InvalidCostCodeFormatCheck(m_validationDataAccessor, parent, auditLog));

            // The category check is added only when the job uses categories. The two unit
            // description checks are added only when differing cost unit descriptions must be
            // rejected.
            if (dataAccessor.UseJCCategory)
            {
                m_validationChecks.Add(new InvalidCategoryCheck(m_validationDataAccessor, parent, auditLog));
            }

            if (m_validationDataAccessor.RejectIfDifferentCostUnitDescription)
            {
                m_validationChecks.Add(new CategoryUnitDescriptionCheck(m_validationDataAccessor, parent, auditLog));
                m_validationChecks.Add(new ProductionUnitDescriptionCheck(m_validationDataAccessor, parent, auditLog));
            }

            // Settings are reloaded here and saved in Dispose.
            Settings.Default.Reload();

            // Because this state is static, creating a validator also resets the state seen by any
            // other existing instance.
            m_validationMode = ValidationMode.Fix;
            m_hasShownFixableDlg = false;
            m_hasShownNonFixableDlg = false;
            m_shouldStopProcess = false;
        }

        /// <summary>
        /// Clears each check's correction map and returns the shared state to Fix mode with no
        /// dialogs shown, the same state the constructor sets.
        /// </summary>
        public void Reset()
        {
            foreach (BaseValidationCheck check in m_validationChecks)
            {
                check.Reset();
            }

            m_validationMode = ValidationMode.Fix;
            m_hasShownFixableDlg = false;
            m_hasShownNonFixableDlg = false;
            m_shouldStopProcess = false;
        }
        
        /// <summary>
        /// Runs every check on one estimate item even after one fails, so all of its problems are
        /// logged. The result is false if any check failed. didChange reports whether a check
        /// altered the item, for example by shortening an extra.
        /// </summary>
        public bool Validate(JobCostExportEstimateDetails estItem, out bool didChange)
        {
            didChange = false;

            ItemValidationInfo itemInfo = new ItemValidationInfo(estItem, m_exportToJce);

            bool bRet = true;

            string description = estItem.Description;
            m_validationAuditLog.AddAuditEntry("Validate() Item method preparing to execute. " + description);
            foreach (BaseValidationCheck check in m_validationChecks)
            {
                // A stop chosen in a dialog during an earlier check ends the loop. Skipped checks
                // do not change the result.
                if (ShouldStopProcess)
                {
                    break;
                }
                if (!check.Validate(itemInfo))
                {
                    m_validationAuditLog.AddAuditEntry( string.Format( 
                        System.Globalization.CultureInfo.CurrentCulture,
                        "Validate() Item step '{0}' failed {1}", 
                        check.Name, description));
                    bRet = false;
                }
            }
            if (bRet)
            {
                m_validationAuditLog.AddAuditEntry("Validate() Item method successful " + description);
            }
            else
            {
                m_validationAuditLog.AddAuditEntry("Validate() Item method failed " + description);
            }

            // Read from the info object the checks edited, so it is reported even when the item
            // failed.
            didChange = itemInfo.DidChange;

            return bRet;
        }
        /// <summary>
        /// Follows the same flow as the estimate item overload, using a
        /// ProductionUnitItemValidationInfo built from the detail.
        /// </summary>
        public bool Validate(JobCostExportProductionUnitDetail estItem, out bool didChange)
        {
            didChange = false;

            ProductionUnitItemValidationInfo itemInfo = new ProductionUnitItemValidationInfo(estItem, m_exportToJce);

            bool bRet = true;

            string description = estItem.Description;
            m_validationAuditLog.AddAuditEntry("Validate() Item method preparing to execute. " + description);
            foreach (BaseValidationCheck check in m_validationChecks)
            {
                if (ShouldStopProcess)
                {
                    break;
                }
                if (!check.Validate(itemInfo))
                {
                    m_validationAuditLog.AddAuditEntry(
                        string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        "Validate() Item step '{0}' failed {1}",
                        check.Name, description));
                    bRet = false;
                }
            }
            if (bRet)
            {
                m_validationAuditLog.AddAuditEntry("Validate() Item method successful " + description);
            }
            else
            {
                m_validationAuditLog.AddAuditEntry("Validate() Item method failed " + description);
            }

            didChange = itemInfo.DidChange;

            return bRet;
        }
        #region Reports
        /// <summary>
        /// Binds three read-only grid columns to the error row fields, with on-screen widths of
        /// 120, 270 and 270 pixels. The same columns are then given print proportions of 0.2, 0.4
        /// and 0.4 of the width.
        /// </summary>
        private void setupGridStyles(DataGridReporter report)
        {
            report.ViewColumns.Add(new DataGridViewTextBoxColumn());
            report.ViewColumns.Add(new DataGridViewTextBoxColumn());
            report.ViewColumns.Add(new DataGridViewTextBoxColumn());

            // The index walks the three columns in the order they were added. Each
            // DataPropertyName must match a ValidationErrors column name for the binding to fill
            // it.
            short i = 0;

            report.ViewColumns[i].DataPropertyName = @"CostCode_Category";
            report.ViewColumns[i].HeaderText = Resources.ColumnHeaderCostCode_Category;
            report.ViewColumns[i].Name = @"costCodeCategoryDataGridViewTextBoxColumn";
            report.ViewColumns[i].ReadOnly = true;
            report.ViewColumns[i].Width = 120;

            ++i;
            report.ViewColumns[i].DataPropertyName = @"Problem";
            report.ViewColumns[i].HeaderText = Resources.ColumnHeaderProblem;
            report.ViewColumns[i].Name = @"problemCodeDataGridViewTextBoxColumn";
            report.ViewColumns[i].ReadOnly = true;
            report.ViewColumns[i].Width = 270;

            ++i;
            report.ViewColumns[i].DataPropertyName = @"Resolution";
            report.ViewColumns[i].HeaderText = Resources.ColumnHeaderResolution;
            report.ViewColumns[i].Name = @"resolutionCodeDataGridViewTextBoxColumn";
            report.ViewColumns[i].ReadOnly = true;
            report.ViewColumns[i].Width = 270;

            report.Options.SetupColumns(new DataGridViewColumn[] 
            {
                report.ViewColumns[0], 
                report.ViewColumns[1], 
                report.ViewColumns[2], 
            });
            // Creates decent set of proportions
            report.Options.Columns[0].Width = .2f;
            report.Options.Columns[1].Width = .4f;
            report.Options.Columns[2].Width = .4f;

            report.Options.ForceSmallFonts();
        }
        /// <summary>
        /// Becomes true once any check's LogFailure or AddError has added a row to this accessor's
        /// table.
        /// </summary>
        public bool HasError
        {
            get
            {
                return (m_validationDataAccessor.ValidationErrors.Count != 0);
            }
        }
        /// <summary>
        /// Adds a row outside any check, with only the problem text filled in. Its audit entry uses
        /// the same wording as LogFailure's.
        /// </summary>
        public void AddError(string message)
        {
            ValidationDS.ValidationErrorRow errRow = m_validationDataAccessor.ValidationErrors.NewValidationErrorRow();
            FormattingService svc = new FormattingService();
            errRow.CostCode_Category = Resources.NotApplicable;
            errRow.Problem = svc.ReplaceDescriptions( message );
            errRow.Resolution = Resources.NotApplicable;


            string origExtra = Resources.NotApplicable;
            m_validationAuditLog.AddAuditEntry(
                string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                "LogFailure called with args: '{0}', '{1}', '{2}', '{3}'", origExtra, errRow.CostCode_Category, errRow.Problem, errRow.Resolution));

            m_validationDataAccessor.ValidationErrors.AddValidationErrorRow(errRow);
        }
        /// <summary>
        /// Does nothing when there are no errors. The description and caption place the job id, job
        /// description and estimate name into resource templates.
        /// </summary>
        public void ShowReport(string estimateName)
        {
            if (m_validationDataAccessor.ValidationErrors.Count > 0)
            {
                string description = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.ReportDescription,
                    m_validationDataAccessor.JCJobId,
                    m_validationDataAccessor.JCJobDescription,
                    estimateName);

                string caption = string.Format(
                    Resources.ReportCaption,
                    m_validationDataAccessor.JCJobId,
                    m_validationDataAccessor.JCJobDescription,
                    estimateName);

                // These proportions (0.15, 0.40, 0.45) are set before setupGridStyles runs its own
                // column setup on the report.
                TableOptions tableOptions = new TableOptions();

                tableOptions.Columns.Add(new ColumnDef(Resources.ColumnHeaderCostCode_Category, 0.15f));
                tableOptions.Columns.Add(new ColumnDef(Resources.ColumnHeaderProblem, 0.40f));
                tableOptions.Columns.Add(new ColumnDef(Resources.ColumnHeaderResolution, 0.45f));

                tableOptions.TableCaption = caption;

                DataGridReporter report = new DataGridReporter(m_validationDataAccessor.ValidationErrors, tableOptions);

                setupGridStyles(report);

                report.Show(Resources.ReportName, description);
            }
        }
        #endregion
        #region Message Dialogs
        // Show Errors dialogs, showing just once per 'session'
        public static void ShowValidationErrorDlg(bool canBeFixed)
        {
            // Without a JCE export flag, the item is treated as not exported to JCE.
            ShowValidationErrorDlg(canBeFixed, false);
        }
        /// <summary>
        /// Acts only in Fix mode and only before a stop, and each kind of dialog appears once. At
        /// the fixable dialog, No switches to JceDoNotFix when exporting to JCE and to ReportOnly
        /// otherwise; Yes leaves the mode at Fix. At the non-fixable dialog, a JCE export only
        /// informs the user and sets JceDoNotFix; otherwise Yes stops the process and No switches
        /// to ReportOnly. For example, a No at the fixable dialog leaves Fix mode, so a later
        /// non-fixable error shows nothing.
        /// </summary>
        public static void ShowValidationErrorDlg(bool canBeFixed, bool exportToJce)
        {
            if (ShouldStopProcess)
            {
                return;
            }

            if (CurrentValidationMode == ValidationMode.Fix)
            {
                if (canBeFixed && !m_hasShownFixableDlg)
                {
                    if (exportToJce)
                    {
                        if (MessageBox.Show(Resources.FixableJceErrorMessage, Resources.FixableErrorCaption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            m_validationMode = ValidationMode.JceDoNotFix;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(Resources.FixableErrorMessage, Resources.FixableErrorCaption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            m_validationMode = ValidationMode.ReportOnly;
                        }
                    }
                    m_hasShownFixableDlg = true;
                }
                else if (!canBeFixed && !m_hasShownNonFixableDlg)
                {
                    if (exportToJce)
                    {
                        MessageBox.Show(Resources.NonFixableJceErrorMessage, Resources.NonFixableJceErrorCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        m_validationMode = ValidationMode.JceDoNotFix;
                    }
                    else if (MessageBox.Show(Resources.NonFixableErrorMessage, Resources.NonFixableErrorCaption,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        m_shouldStopProcess = true;
                    }
                    else
                    {
                        m_validationMode = ValidationMode.ReportOnly;
                    }
                    m_hasShownNonFixableDlg = true;
                }
            }
        }

        /// <summary>
        /// Yes switches the mode to ReportOnly and returns true; No leaves the mode as it was. The
        /// stop flag is not touched.
        /// </summary>
        public static bool ConfirmCancelValidationMessage()
        {
            if (MessageBox.Show(Resources.CancelValidationMsg, Resources.CancelValidationCaption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                m_validationMode = ValidationMode.ReportOnly;
                return true;
            }

            return false;
        }
        internal static ValidationMode CurrentValidationMode
        {
            get { return m_validationMode; }
        }
        /// <summary>
        /// Because this has a setter, code outside this class can also stop or resume the item
        /// loops.
        /// </summary>
        internal static bool ShouldStopProcess
        {
            get { return m_shouldStopProcess; }
            set { m_shouldStopProcess = value; }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Saves the settings reloaded by the constructor; nothing else is released here.
        /// </summary>
        public void Dispose()
        {
            Settings.Default.Save();
        }

        #endregion
    }
}
