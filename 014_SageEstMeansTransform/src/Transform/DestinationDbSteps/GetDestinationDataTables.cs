/*
 * Fills the session's business objects with the destination tables by delegating to DataFiller,
 * and turns any failure or cancellation into a single FillDestinationTables error. On success, it
 * records the general table's Suffix2 value as the session's old phase suffix.
 */
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.Data;
namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    public class GetDestinationDataTables : BaseTransformDataStep
    {
        public GetDestinationDataTables(
            TransformSession transformSession
            )
            :
            base(
            transformSession,
            TransformStepId.GetDestinationDataTables
            )
        {
        }

        protected override bool DoDataStep()
        {
            bool fillSucceeded;

            // Passing true makes DataFiller step progress ten times, which matches
            // GetTotalProgressSteps through TotalStepsFillDestination.
            fillSucceeded =
                DataFiller.FillData(
                    Session.BusinessObjs,
                    Session.DbAccessor,
                    Session.StopProcess,
                    true
                );

            // A user stop during the fill also returns false here, so a cancel shows the same
            // error message as a failed load.
            if (false == fillSucceeded)
            {
                SetErrorMessage(StringTableMgr.GetStringResource(
                    ErrorResourceString.FillDestinationTables));
                return false;
            }

			// Reads the first row of the general table. This depends on the fill having produced
			// at least one general row.
			Session.OldPhaseSuffixValue =
                (short) Session.BusinessObjs.GeneralTable[0].Suffix2;

            return true;
        }

        public override int GetTotalProgressSteps()
        {
            return DataFiller.TotalStepsFillDestination;
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.GetDestinationDataTablesTitle
                    );
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(
                    TransformStepsResourceString.GetDestinationDataTablesMessage
                    );
            }
        }
    }
}
