using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Transform.PhaseConversion;
using ConversionData = Sage.EstMeansTransform.ConversionData;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    /// <summary>
    /// Converts each non-group phase through the first use case that accepts it. Group phases are
    /// skipped.
    /// </summary>
    public class ConvertPhases : BaseTransformDataStep
    {
        public ConvertPhases(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.ConvertPhases
            )
        {
        }

        /// <summary>
        /// Order of priority is:
        /// 1) Phase exists in Internal-To_External mapping table:
        /// Will use WBS mapping file and phase
        /// 2) Phase does not exist or Gen is set to No:
        /// Will use WBS mapping file and old phase
        /// </summary>
        /// <returns>false on error</returns>
        protected override bool DoDataStep()
        {
            StatisticsReport statisticsReport =
                Session.Report.GetReport(
                SubReportType.Statistics) as StatisticsReport;

            // Register all use cases. The order of appearance of
            // the use cases reflects the order that the conversions
            // should be attempted.
            BasePhaseUseCaseConversion[] phaseUseCaseConversionArray =
                new BasePhaseUseCaseConversion[]
                    {
                        new PhaseMatchUseCase(
                            Session,
                            statisticsReport
                            ),
                        new NoMatchUseCase(
                            Session,
                            statisticsReport
                            )
                    };

            ConversionData.PhaseMappingRow phaseMappingRow = null;

            PesPhaseDataTable originalPhaseTable =
                Session.BusinessObjs.OriginalPhaseTable;

            string newPhaseValue;

            foreach (
                PesPhaseDataTable.PhaseRow originalPhaseRequest in
                    originalPhaseTable
                )
            {
                // Progress steps for group phases too, so the total equals
                // OriginalPhaseTable.Count.
                stepProgress();

                // We only need to auto-convert phases and take care of items...
                //
                // Group phases will get initialized automatically with a default
                // because the Item Add Dialog for the EnCo users requires a valid
                // non-null data relation...so we need to formulate one on behalf of
                // the user.
                if (originalPhaseRequest.Group)
                {
                    // continue...
                }
                else
                {
                    // The phase is formatted with the same session settings used for items, so
                    // mapping lookups agree between the two steps.
                    newPhaseValue =
                        DataFormatFuncts.FormatPhase(
                            originalPhaseRequest.Phase,
                            Session.ShouldStripLeadingZeros,
                            (int)Session.NewPhaseSuffixValue);

                    // The mapping row may be null; NoMatchUseCase comes last so that such phases
                    // still have a use case to try.
                    phaseMappingRow =
                        Session.DataWrapper.GetPhaseMappingRowFromMf95Phase(
                        newPhaseValue);

                    // This stays false unless some use case returns true. Exceptions from a use
                    // case move on to the next one.
                    bool convertSucceeded =
                        false;

                    // Convert the phases if possible...do not set the
                    // phase name, however. Rule states that if the phase
                    // has a matching means phase name, that it should
                    // remain intact.
                    foreach (BasePhaseUseCaseConversion phaseUseCaseConversion in
                            phaseUseCaseConversionArray)
                    {
                        try
                        {
                            if (
                                phaseUseCaseConversion.Convert(
                                    phaseMappingRow,
                                    newPhaseValue,
                                    originalPhaseRequest
                                )
                                )
                            {
                                // If one of the transform use
                                // cases was successful, then
                                // we don't want to try any of
                                // the other use cases, so break
                                // out of the loop.
                                convertSucceeded = true;
                                break;
                            }
                        }
                        catch (System.Data.ConstraintException)
                        {
                            // Catch constraint exceptions and just mark the
                            // convertSucceeded flag as false so that the
                            // next transform strategy can be tried.
                            convertSucceeded = false;
                        }
                        catch (System.Exception)
                        {
                            // Catch any other exception and just mark the
                            // convertSucceeded flag as false so that the
                            // next transform strategy can be tried.
                            convertSucceeded = false;
                        }
                    }

                    // If all use cases fail for a phase, report the error.
                    if (!convertSucceeded)
                    {
                        // The error names the formatted phase, not the raw source value.
                        dispatchPhaseErrorMessage(
                            newPhaseValue
                            );
                        return false;
                    }
                }
            }

            // No errors, return true
            return true;
        }

        private void dispatchPhaseErrorMessage(
            string phaseInError
            )
        {
            // begin msgs {0} = phase in error
            string error =
                StringTableMgr.GetStringResource(
                    ErrorResourceString.ConvertPhaseErrorMessage
                    );

            string message = string.Format(
                error,
                phaseInError
                );

            SetErrorMessage(
                message);
        }

        public override int GetTotalProgressSteps()
        {
            return Session.BusinessObjs.OriginalPhaseTable.Count;
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ConvertPhasesTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ConvertPhasesMessage
                    );
            }
        }
    }
}
