/*
 * Checks that an item's cost code (phase) exists on the job for its extra, creating it from
 * standard cost code data, along with its standard categories, when it is missing. DoValidate
 * repeats validateCostCode for JobCostIndexCount rounds and stops early with failure once
 * JCEstimateValidator.ShouldStopProcess is set; interactUser is called only for rounds that fail.
 * The user's fix-dialog entries are retried through validateCostCode, and replace-all choices go
 * into ValidationMap so later items are remapped silently.
 */
using System.Windows.Forms;
using Sage.EstimatingIntegration.Data;
using System.Globalization;

namespace Sage.EstimatingIntegration.Validation.Checks
{
    class InvalidCostCodeCheck : BaseValidationCheck
    {
        #region Fields and ctor
        
        /// <summary>
        /// Number of numbered category columns on a standard cost code row; validateCostCode reads
        /// SPCAT1 to SPCAT12 and SPUD1 to SPUD12.
        /// </summary>
        const int m_maxNumJCCategories = 12;

        public InvalidCostCodeCheck(ValidationDataAccessor entities, Form parent, EstimatingPJAuditLog auditLog)
            : base(entities, parent, auditLog)
        {
        }

        #endregion

        #region Properties

        public override string Name
        {
            get { return Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeCheckName; }
        }

        #endregion

        #region Methods

        protected override bool DoValidate(BaseValidationInfo info)
        {
            var success = true;
            // ItemValidationInfo and ProductionUnitItemValidationInfo both inherit a count of 1,
            // so they get one round; a failed round makes the result false but later rounds still
            // run.
            for (var itemsValidated = 0; itemsValidated < info.JobCostIndexCount; itemsValidated++)
            {
                // stop the validation process when requested
                if (JCEstimateValidator.ShouldStopProcess)
                {
                    success = false;
                    break;
                }

                if (!validateCostCode(info) && !interactUser(info))
                    success = false;
            }
            return success;
        }

        //-----------------------------------------------------------------
        private bool validateCostCode(BaseValidationInfo info)
        {
            // Returns true when the phase exists on the job or was added from standard data;
            // unlike the category check, an empty phase fails before the zero-amount test, so even
            // a zero-value item without a cost code is flagged.
            var phase = info.JobCostPhase;

            if (string.IsNullOrEmpty(phase))
                return false;

            if (info.CategoryAmount == 0 && info.CategoryQuantity == 0)
            {
                AuditLog.AddAuditEntry("InvalidCostCodeCheck::validateCostCode no amount defined");
                return true;
            }

            if (ValidationMap.ContainsKey(phase))                // before anything else, check to see if new value has been entered in dialog
                phase = info.JobCostPhase = ValidationMap[phase];

            if (DataAccessor.CostCodeExists(info.JobCostExtra, phase))  // if job specific phase already exisits then assume that everything is already setup correctly
            {
                return true;
            }

            if (DataAccessor.StdCostCodeExists(phase))          // otherwise, look to see if phase exists in standard costcodes. If it does, add it to the job master list using the standard data.
            {
                var StdEntity = DataAccessor.FindStdCostCode(phase);         // fill Job with data from Standard CostCode
                var JobEntity = DataAccessor.JCCostCodeTable.NewJCM_MASTER_COST_CODERow();  // get our row from our DataSet
                
                // The standard S* fields are copied one to one into the matching P* fields, with
                // job id, extra and the possibly remapped phase supplied by this check, and status
                // 1.
                JobEntity.PJOB = DataAccessor.JCJobId;
                JobEntity.PEXTRA = info.JobCostExtra;
                JobEntity.PHASE = phase;
                JobEntity.PDESC = StdEntity.SPDESC;
                JobEntity.PGPHASE = StdEntity.SPGPHAS;
                JobEntity.PCTYPE = StdEntity.SPCTYPE;
                JobEntity.POVRHT = StdEntity.SPOVRHT;

                // if this is a production unit being addded, use the description from the production unit instead of the parent PC
                var sUDesc = StdEntity.SPUDESC;
                if(info is ProductionUnitItemValidationInfo)
                {
                    var puInfo = info as ProductionUnitItemValidationInfo;
                    // When the production unit's UnitDescription is empty, the standard SPUDESC is
                    // kept.
                    if(!string.IsNullOrEmpty(puInfo.Item.UnitDescription))
                    {
                        sUDesc = puInfo.Item.UnitDescription;
                    }
                }

                JobEntity.PPUDESC = sUDesc;
                JobEntity.PUDESC = StdEntity.SPCUDSC;

                JobEntity.PSNDBL = StdEntity.SPSNDBL;
                JobEntity.PUEWSL = StdEntity.SPUEWSL;
                JobEntity.PTAXEX = StdEntity.SPTAXEX;
                JobEntity.PSTATUS = 1;

                // Cost account selection matches AddCategoryToJob: SPCACCA, SPCACCB or SPCACCC by
                // group, and nothing assigned for other values.
                CostAccount GroupNumber = DataAccessor.JCCostAccount;
                switch (GroupNumber)
                {
                    case CostAccount.GroupA: JobEntity.PCSTACC = StdEntity.SPCACCA; break;
                    case CostAccount.GroupB: JobEntity.PCSTACC = StdEntity.SPCACCB; break;
                    case CostAccount.GroupC: JobEntity.PCSTACC = StdEntity.SPCACCC; break;
                }

                // we also have to cull through the categories, see #ValidateCategory
                string category="";
                string categoryDesc = "";
                string descField = "";
                

                for (var i = 0; i < m_maxNumJCCategories; i++)
                {
                    // Column names use the 1-based index, e.g. i = 0 gives SPCAT1 and SPUD1, and i
                    // = 11 gives SPCAT12 and SPUD12.
                    category = string.Format("SPCAT{0}", i + 1);
                    descField = string.Format("SPUD{0}", i + 1);

                    //skip past empty categories, they're only valid for ordering
                    category = StdEntity[category] as string;
                    // category now holds the column's value rather than its name; a null or
                    // non-string value becomes null through the as cast and is skipped.
                    if (string.IsNullOrEmpty(category))
                        continue;

                    categoryDesc = StdEntity[descField] as string;

                    // A category is added only when it exists in the standard list and not yet on
                    // the job for this extra and phase; standard values that fail the first test
                    // are skipped silently.
                    if (DataAccessor.StdCategoryExists(category))
                    {
                        if (!DataAccessor.CategoryExists(info.JobCostExtra, phase, category))
                        {
                            var newCategory = InvalidCategoryCheck.AddCategoryToJob(this, info.JobCostExtra, category, phase);
                            // A non-empty SPUD description from the cost code overrides the CUDESC
                            // copied from the standard category.
                            if(newCategory != null && !string.IsNullOrEmpty(categoryDesc))
                            {
                                newCategory.CUDESC = categoryDesc;
                            }
                        }
                    }
                }

                // The cost code row is added after its categories, and the check reports success
                // even if some listed categories could not be added.
                DataAccessor.JCCostCodeTable.AddJCM_MASTER_COST_CODERow(JobEntity);
                return true;
            }
            // Neither a job nor a standard cost code of that name exists, so interactUser takes
            // over.
            return false;
        }

        //=================================================================
        private bool interactUser(BaseValidationInfo info)
        {
            // Shows the error dialog, then in Fix mode reopens a cost code dialog until
            // validateCostCode accepts the entry; each new dialog is seeded with the last entry
            // rather than the original, and a replace-all choice maps the original phase to the
            // final one.
            JCEstimateValidator.ShowValidationErrorDlg(true, info.ExportToJce);

            var oldPhaseValue = info.JobCostPhase;

            //-- Ask user if they want to fix the data
            //---------------------------------------------
            if (JCEstimateValidator.CurrentValidationMode == ValidationMode.Fix) // Fix cost code!
            {
                FixCostCodeCategory fixCostCodeCategory;
                do
                {
                    fixCostCodeCategory = new FixCostCodeCategory(DialogType.CostCode, DataAccessor,
                                                                  info.JobCostPhase, info);
                    if (fixCostCodeCategory.ShowDialog(Parent) != DialogResult.OK)
                        goto doNothing;
                    info.JobCostPhase = fixCostCodeCategory.NewValue;
                } while (!validateCostCode(info));   // Keep showing the dialog until it gets resolved

                if (fixCostCodeCategory.ReplaceAllInstances)
                    ValidationMap.Add(oldPhaseValue, fixCostCodeCategory.NewValue);
                return true;

            doNothing:
                {
                    AuditLog.AddAuditEntry(string.Format(CultureInfo.CurrentCulture, "InvalidCostCodeCheck::interactUser user cancelled out of dialog.", 
                        new object[0]));
                }
            }
            // Reached on cancel or outside Fix mode; the original phase is restored before the
            // failure is logged, and the result depends only on the mode, true just for
            // JceDoNotFix.
            info.JobCostPhase = oldPhaseValue;

            LogFailure(info, info.JobCostCategory, info.JobCostPhase, info.JobCostExtra,
                string.Format(CultureInfo.CurrentCulture, Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeCheckProblem, oldPhaseValue), 
                Sage.EstimatingIntegration.Properties.Resources.InvalidCostCodeCheckResolution);

            return (JCEstimateValidator.CurrentValidationMode == ValidationMode.JceDoNotFix);
        }
    }
    #endregion
}
