/*
 * Enables the tasks selected in the action arguments through the shared helper, then has the base
 * class refresh the data, tracing the elapsed time after each step.
 */
using Sage.Diagnostics;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.Windows.Forms.EntityActions;
using Sage.Business.Security;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
	public class EnableTaskAction : BaseActionWithEvents
	{
		protected override void OnPerform(ActionEventArgs args)
		{
			PerfTimer totalStopWatch = new PerfTimer(PerfTimer.OutputType.Trace);
			totalStopWatch.Start();
			EnableDisableTaskHelper.EnableTasks(args);
			VerboseTrace.WriteLine(this, "It took {0} seconds to enable the selected tasks.", totalStopWatch.IntervalTime);
			base.FireRefereshData();
			VerboseTrace.WriteLine(this, "It took {0} seconds to refresh the TaskActivityDMC.", totalStopWatch.IntervalTime);

		}

		protected override bool IsAvailable(System.Data.DataRow dr, System.Data.DataColumn dc, Sage.AOF.TaskSession ts)
		{
			// The action is offered only if this permission holds, and the base check runs only
			// after it passes.
			bool allowed = SecurityServices.AccessAllowed(ActivityServices.UpdateActivityName);
			return allowed && base.IsAvailable(dr, dc, ts);
		}
	}
}
