/*
 * Empties the phase range of every destination addon row, one row per progress step. Each row is
 * handed to the addon-phase-range-cleared report before ClearPhases runs, so the report sees the
 * row's values as they were before the clear. The step always returns true.
 */
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    public class ClearAddons : BaseTransformDataStep
    {
        public ClearAddons(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.ClearAddons
            )
        {
        }

        protected override bool DoDataStep()
        {
            PesAddonDataTable addonTable =
                Session.BusinessObjs.AddonTable;

            AddonPhaseRangeClearedReport addonPhaseRangeClearedReport =
                 Session.Report.GetReport(
                 SubReportType.AddonPhaseRangeCleared) as AddonPhaseRangeClearedReport;

            foreach (
                PesAddonDataTable.AddonRow destinationAddonRow in
                    addonTable
                )
            {
                // This must come before ClearPhases, or the report would record the row after it
                // has already been cleared.
                addonPhaseRangeClearedReport.AddonCleared(destinationAddonRow);

                destinationAddonRow.ClearPhases();

                stepProgress();
            }

            return true;
        }

        public override int GetTotalProgressSteps()
        {
            // One step per addon row, matching the single stepProgress in the loop. An empty addon
            // table gives zero steps.
            return Session.BusinessObjs.AddonTable.Count;
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ClearAddonsTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.ClearAddonsMessage
                    );
            }
        }
    }
}
