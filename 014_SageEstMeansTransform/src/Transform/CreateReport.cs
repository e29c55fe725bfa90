/*
 * Transform step that writes the session's report for the destination database path, counted as
 * one progress step.
 */
using Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Transform
{
    public class CreateReport : BaseTransformDataStep
    {
        public CreateReport(TransformSession transformSession)
            : base(transformSession, TransformStepId.CreateReport)
        {
        }

        /// <summary>
        /// Returns true even when GenerateReport fails; the failure is recorded only through
        /// SetErrorMessage.
        /// </summary>
        protected override bool DoDataStep()
        {
            if (!Session.Report.GenerateReport(Session.FullPathToDestinationDatabase))
            {
                SetErrorMessage(StringTableMgr.GetStringResource(ErrorResourceString.GenerateReportErrorMessage));
            }

            return true;
        }

        public override int GetTotalProgressSteps()
        {
            return 1;
        }

        public override string ProgressTitle
        {
            get { return StringTableMgr.GetStringResource(TransformStepsResourceString.CreateReportTitle); }
        }

        public override string ProgressMessage
        {
            get { return StringTableMgr.GetStringResource(TransformStepsResourceString.CreateReportMessage); }
        }
    }
}
