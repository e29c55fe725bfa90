/*
 * Converts a source phase that has no mapping row: it takes a phase number from the statistics
 * report, builds a new phase id from the old value and session settings, then records the new
 * phase with the tracker.
 */
using System;
using Sage.EstMeansTransform.Transform.PhaseConversion;
using Sage.EstMeansTransform.Reports;
using Sage.EstBusinessObjects.Pes;
using Sage.EstBusinessObjects;

namespace Sage.EstMeansTransform.Transform.PhaseConversion
{
    public class NoMatchUseCase : BasePhaseUseCaseConversion
    {
        public NoMatchUseCase(TransformSession session, StatisticsReport statisticsReport)
            : base(session, statisticsReport)
        { }
        
        public override string UseCaseName
        {
            get
            {
                return "No Phase Matches.";
            }
        }

        public override bool Convert(Sage.EstMeansTransform.ConversionData.PhaseMappingRow matchedPhaseMappingRow, string oldPhaseVal, Sage.EstBusinessObjects.Pes.PesPhaseDataTable.PhaseRow sourcePhaseRow)
        {
            // A matched mapping row is outside this use case, so it reports no conversion and
            // changes nothing.
            if (matchedPhaseMappingRow != null)
                return false;

            // The returned count becomes the number embedded in the new phase id.
            int iPhaseVal = Report.BumpNumPhasesConverted(false);
            string newPhaseId = DataFormatFuncts.CreateMappedMf04Phase(oldPhaseVal, iPhaseVal, Session.ShouldStripLeadingZeros, (int)Session.NewPhaseSuffixValue);
            PhaseTrackerCollection.CreateNewPhase(Session, sourcePhaseRow, oldPhaseVal, newPhaseId, false);
            return true;
        }
    }

}
