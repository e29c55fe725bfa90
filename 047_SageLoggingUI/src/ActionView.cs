using System;
using System.Data;
using System.Windows.Forms;

using Sage.Windows.Forms.EntityActions;

namespace Sage.Logging.UI
{

	/// <summary>
	/// Action that shows the details of the selected log entry.
	/// </summary>
	public class ActionView : BaseActionWithEvents
	{
		#region Methods
		/// <summary>
		/// Determine whether this action is available.
		/// </summary>
		/// <param name="dr">DataRow of the currently selected LogType.</param>
		/// <param name="dc">DataColumn containing the LogType ID.</param>
		/// <param name="ts">A TaskSession instance.</param>
		/// <returns>True if this action is available.</returns>
		protected override bool IsAvailable(DataRow dr, DataColumn dc, Sage.AOF.TaskSession ts)
		{
			return base.IsAvailable (dr, dc, ts);
			
		}

		#endregion
		
		#region Event Handlers
		
		/// <summary>
		///  Respond to the ActionView event by performing the desired action.
		/// </summary>	
		/// <param name="args">List of selected rows.</param> 
		protected override void OnPerform(ActionEventArgs args)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(args.DataView, "dv", typeof(ActionView).FullName);

			DataRow selectedRow = args.SelectedRows[0];

			LogEntryPropertyViewerForm viewerForm = new LogEntryPropertyViewerForm(selectedRow);
			viewerForm.PreviousClicked += new EventHandler<RowSelectionChangeEventArgs>(this.OnRowSelectionChanged);
			viewerForm.NextClicked += new EventHandler<RowSelectionChangeEventArgs>(this.OnRowSelectionChanged);	

			QueryRowPositionEventArgs queryArgs = new QueryRowPositionEventArgs(selectedRow);
			this.FireQueryRowPosition(this, queryArgs);
			viewerForm.RowPositionInformation = queryArgs.PositionInformation;

			viewerForm.ShowDialog();
			viewerForm.Dispose();
		}

		private void OnRowSelectionChanged(object sender, RowSelectionChangeEventArgs e)
		{
			this.FireRowSelectionChanged(this, e);
		}

		#endregion
	}
}
