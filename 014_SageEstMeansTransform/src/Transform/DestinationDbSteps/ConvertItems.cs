using Sage.EstBusinessObjects.Pei;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Transform.ItemConversion;
using ConversionData=Sage.EstMeansTransform.ConversionData;
namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    /// <summary>
    /// Copies every source item row into the transformed item table and converts it with the first
    /// use case that accepts it. A single item that no use case can convert stops the step and
    /// returns false.
    /// </summary>
    public class ConvertItems : BaseTransformDataStep
    {
        System.Collections.Hashtable m_groupPhaseHashtable =
            new System.Collections.Hashtable();

        public ConvertItems(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.ConvertItems
            )
        {
        }

        /// <summary>
        /// Order of priority is:
        /// 1) Phase AND item exists in Internal-To_External mapping table:
        /// Will use WBS mapping file, phase, and item
        /// 2) Phase only exists in Internal-To_External mapping table:
        /// Will use WBS mapping file, phase, and old item
        /// 3) Neither phase or item exists in Internal-To_External mapping table:
        /// Will use WBS mapping file and old phase and old item
        /// </summary>
        /// <returns>false on error</returns>
        protected override bool DoDataStep()
        {
            // Setup the use cases - this sets the internal state
            // for each use case for items having a matching means
            // item
            BaseItemUseCaseConversion.SetupUseCases(Session);

            // The as-cast gives null if the registered report is not a StatisticsReport; the value
            // is passed to the use cases as it is.
            StatisticsReport statisticsReport =
                Session.Report.GetReport(
                SubReportType.Statistics) as StatisticsReport;

            PhaseConversion.PhaseTracker phaseTracker;

            // Register all use cases. The order of appearance of
            // the use cases reflects the order that the conversions
            // should be attempted.
            BaseItemUseCaseConversion[] itemUseCaseConversionArray =
                new BaseItemUseCaseConversion[]
                    {
                        new PhaseItemMatchUseCase(
                            Session,
                            statisticsReport
                            ),
                        new PhaseOnlyMatchUseCase(
                            Session,
                            statisticsReport
                            ),
                        new NoMatchUseCase(
                            Session,
                            statisticsReport
                            )
                    };

            phaseTracker = null;
            ConversionData.ItemMappingRow itemMappingRow = null;

            PeiItemDataTable.ItemRow request = null;

            Sage.EstBusinessObjects.Pei.PeiItemDataTable originalItemTable =
                Session.BusinessObjs.OriginalItemTable;

            Sage.EstBusinessObjects.Pei.PeiItemDataTable transformedItemTable =
                Session.BusinessObjs.TransformedItemTable;

            foreach (
                Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow originalItemRequest in
                    originalItemTable
                )
            {
                // Progress steps once per source row, so the total matches GetTotalProgressSteps,
                // which returns OriginalItemTable.Count.
                stepProgress();

                // For each source row in the Item table, create an equivalent
                // row for the destination, modifying that row as appropriate
                // for the schema differences between the Item table in the
                // source and destination databases.
                request =
                    transformedItemTable.LoadDataRow(
                    originalItemRequest.ItemArray, false) as
                    Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow;
                // LoadDataRow with fAcceptChanges false leaves the change pending. If the primary
                // key matches an existing row, that row is updated rather than a new one added.
                // The as-cast gives null when the returned row is not an ItemRow.
                if (request == null)
                {
                    dispatchItemErrorMessage(originalItemRequest.Phase,
                            originalItemRequest.Item);
                    return false;
                }

                // The group phase is cleared first, so only RemapGroupPhase of the use case that
                // succeeds sets it on the new row.
                request.SetGroupPhaseValue("", false);

                // The phase and item are formatted in place on the original row before the tracker
                // and mapping lookups, because both lookups read this row. The strip-leading-zeros
                // flag and the new suffix come from the session.
                originalItemRequest.FormatPhase(
                    Session.ShouldStripLeadingZeros,
                    (int)Session.NewPhaseSuffixValue);
                originalItemRequest.FormatItem();

                // Retrieve state information for the item's phase
                // that will allow special processing for items that have
                // phases with a corresponding means item or phase of
                // the same name.
                phaseTracker =
                    Session.PhaseTrackers.GetMf95PhaseTracker(
                    originalItemRequest);

                // Retrieve additional state information for the specific item
                // that will allow a decision on whether the item qualifies for
                // special processing as a result of its phase or item having
                // a matching means item or phase.
                itemMappingRow =
                    Session.DataWrapper.GetItemMappingRowFromMf95Item(
                            originalItemRequest);

                // This stays false unless some Convert returns true and both remaps finish. An
                // exception in a remap also counts as a failure, and the next use case then works
                // on the same request row, which may already be partly changed.
                bool convertSucceeded =
                    false;

                // Attempt item conversion...do not convert the item
                // or phase name, however. Rule states that if the item
                // has a matching means item or phase name, that it should
                // retain its original value...so just match it and adjust
                // its associated WBS mapping.
                foreach (
                    BaseItemUseCaseConversion itemUseCaseConversion in
                        itemUseCaseConversionArray
                    )
                {
                    // Order matters: PhaseItemMatch, then PhaseOnlyMatch, then NoMatch. The first
                    // one to succeed wins.
                    try
                    {
                        if (
                            itemUseCaseConversion.Convert(
                            phaseTracker,
                            itemMappingRow,
                            originalItemRequest,
                            request)
                            )
                        {
                            // If the conversion was successful, adjust
                            // the group phase and WBS mapping of the
                            // item, then indicate success so that we
                            // can exit the loop.
                            itemUseCaseConversion.RemapGroupPhase(
                                originalItemRequest,
                                request
                                );
                            itemUseCaseConversion.RemapWbs(
                                originalItemRequest,
                                request);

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

                // If all use cases fail for an item, report the error.
                if (!convertSucceeded)
                {
                    dispatchItemErrorMessage(
                        originalItemRequest.Phase,
                        originalItemRequest.Item);
                    return false;
                }
            }

            // No errors, return true
            return true;
        }

        /// <summary>
        /// The resource string takes {0} as the phase and {1} as the item.
        /// </summary>
        private void dispatchItemErrorMessage(
            string phaseInError,
            string itemInError
            )
        {
            // begin msgs  {0} = phase in error
            // begin msgs  {1} = item in error
            string error =
                StringTableMgr.GetStringResource(
                    ErrorResourceString.ConvertItemErrorMessage
                    );

            string message = string.Format(
                error,
                phaseInError,
                itemInError
                );

            SetErrorMessage(
                message);
        }

        /// <summary>
        /// One step per original item row, matching the single stepProgress call in each loop pass.
        /// </summary>
        public override int GetTotalProgressSteps()
        {
            return Session.BusinessObjs.OriginalItemTable.Count;
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ConvertItemsTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ConvertItemsMessage
                    );
            }
        }
    }
}
