using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Sage.Data.AOF;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Shows the validation messages of a grid's cells: a RowColumnException that reaches the
	/// application's thread while a data-bound grid is active is shown at the grid, or asks the user
	/// where the message needs an answer.
	/// </summary>
	[Category("Grid")]
	public class GridValidationManagerAgentSyncfusion : ValidationManagerBaseAgent
	{
		/// <summary>The working-set name of the data tables' event controller.</summary>
		public string DataTableEventController { get; set; }

		/// <summary>The name of the grid whose messages the agent shows (a designer value).</summary>
		public string Grid { get; set; }

		protected override void OnActivate()
		{
			InitApplicationFilters();
		}

		protected override void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			RowColumnException exception = e.Exception as RowColumnException;
			Control active = Form.ActiveForm == null ? null : Form.ActiveForm.ActiveControl;
			while (active != null && !(active is GridDataBoundGrid))
			{
				active = active.Parent;
			}
			if (exception == null || active == null)
			{
				return;
			}
			string answer = null;
			if (!InteractionRequired(exception, MessageType.Validation, ref answer))
			{
				DisplayTip(active.RectangleToScreen(active.ClientRectangle), ToolTipIcon.Warning, exception.Message, active.Handle.ToInt32());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				UninitializeApplicationFilters();
			}
			base.Dispose(disposing);
		}
	}
}
