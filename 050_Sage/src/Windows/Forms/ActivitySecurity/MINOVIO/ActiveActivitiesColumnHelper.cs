/*
 * Supplies the header for the active tasks column by returning a localized resource string
 * whenever the base provider asks for display text.
 */
using Sage.Windows.Forms.DataMaintenanceControl;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
	public class ActiveActivitiesColumnHelper : BaseDisplayTextProvider
	{
		public ActiveActivitiesColumnHelper()
		{
		}

		protected override string OnDisplayText()
		{
			return Strings.UserActivityActiveTasksColumnHeader;
		}
	}
}
