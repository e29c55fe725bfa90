/*
 * Enables or disables tasks by category. For each selected grid row it reads the activity
 * category, collects the names of every activity in that category, and passes the whole list to
 * one batch call. DisableTasks and EnableTasks only choose the flag.
 */
namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using Sage.AOF;
    using Sage.Business.Security;
    using Sage.Windows.Forms;
    using Sage.Windows.Forms.EntityActions;
	using Sage.MINOVIO.Security.Upgrade;  

    /// <summary>
	/// Copy of the method in Sage.MINOVIO.ActivitySecurity.Client.EntityActions.ActionEventHandlers since the
	/// internal method GetSelectedActivityNames (overload had to pass NULL) has been depreciated.
	/// </summary>
	internal static class EnableDisableTaskHelper
	{
		#region Constants used by the method
		/// <summary>
		/// Column in each selected row that holds the activity category id.
		/// </summary>
		private const string CATEGORY_ID = "SecurityActivityCategoryId";
		#endregion

		/// <summary>
		/// Disables all selected tasks
		/// </summary>
		/// <param name="args">EntityActions framework argument object.</param>
		public static void DisableTasks(ActionEventArgs args)
		{
			EnableDisableTasks(args, true);
		}


		/// <summary>
		/// Enables all selected tasks
		/// </summary>
		/// <param name="args">EntityActions framework argument object.</param>
		public static void EnableTasks(ActionEventArgs args)
		{
			EnableDisableTasks(args, false);
		}


		/// <summary>
		/// Enables/Disables all activities belonging to the category of the selected activities.
		/// </summary>
		/// <param name="args">ActionEventArgs</param>
		/// <param name="disable">True to disable, false to enable.</param>
		private static void EnableDisableTasks(ActionEventArgs args, bool disable)
		{
			// The session comes from the action's task session. That session must be a WorkingSet,
			// or the cast throws InvalidCastException.
			ISession session = SessionHelper.RetrieveSession((WorkingSet)args.TaskSession);
            ActivityServices actSvcs = new ActivityServices();
            actSvcs.SessionInfo = session;
			StringCollection activityNames = new StringCollection();

			//We need to replace the GetSelectedActivityNames API, which no longer works if GetActivities
			//was passed null (which is being depreciated.)
			List<System.Data.DataRow> rows = new List<System.Data.DataRow>(args.SelectedRows);
			
			//We enable or disable all the activities that are in the same category as the selected activities.
			foreach(System.Data.DataRow row in rows)
			{
				string activityCategoryId = System.Convert.ToString(row[CATEGORY_ID], System.Globalization.CultureInfo.CurrentCulture);
				List<ActivityClass> activities = actSvcs.GetActivitiesByCategory(activityCategoryId);

				foreach(ActivityClass currentActivity in activities)
				{
					activityNames.Add(currentActivity.ActivityName);
				}
			}

			// One call applies the flag to every collected name: true disables and false enables.
			actSvcs.BatchEnableDisableActivities(activityNames, disable);
		}
    }
}
