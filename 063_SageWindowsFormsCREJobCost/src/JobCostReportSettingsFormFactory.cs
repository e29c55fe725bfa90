/*
 * Exposes a COM-visible factory whose one method builds a new settings form and hands it back
 * through its interface.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.JobCost
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("FEEA39CB-D0BF-4733-8629-8A8F4AAB7364")]
	public class JobCostReportSettingsFormFactory
	{
		[DispId(1)]
		public IJobCostReportSettingsForm CreateForm()
		{
			return new JobCostReportSettingsForm();
		}
	}
}
