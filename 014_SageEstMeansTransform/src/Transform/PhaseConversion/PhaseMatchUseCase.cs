/*
 * Handles a phase that has a mapping row. It creates the new phase under the row's Mf2004Phase,
 * gives it the row's Mf2004PhaseDesc and counts one MEANS phase as converted.
 */
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Resources;
using System;

namespace Sage.EstMeansTransform.Transform.PhaseConversion
{
    public class PhaseMatchUseCase : BasePhaseUseCaseConversion
    {
        public PhaseMatchUseCase(TransformSession session, StatisticsReport statisticsReport)
            : base(session, statisticsReport)
        {
        }

        #region Overrides of BaseUseCase

        public override string UseCaseName
        {
            get { return "Phase Matches."; }
        }

        #endregion

        /// <summary>
        /// Returns false without changes when no mapping row matched. Otherwise the count is bumped
        /// and true is returned even if CreateNewPhase returns null, in which case no description
        /// is set.
        /// </summary>
        public override bool Convert(ConversionData.PhaseMappingRow matchedPhaseMappingRow, string oldPhaseVal, PesPhaseDataTable.PhaseRow sourcePhaseRow)
        {
            if (matchedPhaseMappingRow == null)
            {
                return false;
            }

            PesPhaseDataTable.PhaseRow newPhaseRow = PhaseTrackerCollection.CreateNewPhase(Session, sourcePhaseRow, oldPhaseVal, matchedPhaseMappingRow.Mf2004Phase, true);
            if (newPhaseRow != null)
            {
                newPhaseRow.Phdesc = matchedPhaseMappingRow.Mf2004PhaseDesc;
            }

            Report.BumpNumPhasesConverted(true);

            return true;
        }
    }
}
