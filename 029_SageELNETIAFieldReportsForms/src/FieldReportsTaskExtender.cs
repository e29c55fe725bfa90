/*
 * The desktop task may run only when a new FieldReportFileChecker's CheckFRFiles returns true.
 */
using System.Windows.Forms;
using Sage.ApplicationServices.UI.Desktop;

namespace Sage.ELNETIA.FieldReportsForms
{
	public class FieldReportsTaskExtender : tsSDIWindowTask
	{
		protected override bool CanTaskExecute()
		{
			FieldReportFileChecker myChecker=new FieldReportFileChecker();
			return myChecker.CheckFRFiles();
		}
	}
}
