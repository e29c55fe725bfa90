/*
 * One step in the conversion chain: it opens the database at the session's
 * FullPathToDestinationDatabase. If the open fails, the step returns false with a resource error
 * message. The base class receives the session and the step id, and the progress title and message
 * come from string resources.
 */
using Sage.EstBusinessObjects.Pei;
using Sage.EstMeansTransform.Resources;
using Sage.EstMeansTransform.UI;
using Sage.EstPervasiveDriver;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
    public class OpenDestinationDb : BaseTransformDataStep
    {
        public OpenDestinationDb(TransformSession transformSession) : base(transformSession, TransformStepId.OpenDestinationDb)
        {

        }

        protected override bool DoDataStep()
        {
            // Ticks the bar once before the open, so the step shows progress even when the open
            // fails.
            stepProgress();

            //Open the newly created database.
            if (!Session.OpenDatabase(Session.FullPathToDestinationDatabase, false))
            {
                // Returning false makes TransformDatabase.Execute stop the chain and report this
                // message.
                SetErrorMessage(StringTableMgr.GetStringResource(ErrorResourceString.OpenDestinationDatabaseFailed));
                return false;
            }

            return true;
        }

        public override string ProgressTitle
        {
            get
            {
                return StringTableMgr.GetStringResource(TransformStepsResourceString.OpenDestinationDbTitle);
            }
        }

        public override string ProgressMessage
        {
            get
            {
                return StringTableMgr.GetStringResource(TransformStepsResourceString.OpenDestinationDbMessage);
            }

        }
    }
}
