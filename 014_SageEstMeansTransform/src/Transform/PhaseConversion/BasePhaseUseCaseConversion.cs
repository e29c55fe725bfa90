/*
 * Abstract base for the phase conversion cases. Each subclass implements Convert, which receives
 * the matched mapping row, the old phase value and the source phase row, and returns whether it
 * handled the phase.
 */
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Reports;
using System;

namespace Sage.EstMeansTransform.Transform.PhaseConversion
{
    public abstract class BasePhaseUseCaseConversion : BaseUseCase
    {
        public BasePhaseUseCaseConversion(TransformSession session, StatisticsReport statisticsReport) : base(session, statisticsReport) {}

        public abstract bool Convert(ConversionData.PhaseMappingRow matchedPhaseMappingRow, string oldPhaseVal, PesPhaseDataTable.PhaseRow sourcePhaseRow);

        protected void DumpConvertedPhase(string oldPhaseValue, string newPhaseValue, bool isNewMapCreated)
        {
        }
    }
}
