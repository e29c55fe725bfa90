using System;
using System.Windows.Forms;
using Sage.UI.AppShell;

namespace Sage.Logging.UI 
{
	/// <summary>
	/// Content window that hosts the log viewer form.
	/// </summary>
    [CLSCompliant(false)]
	public class LogViewerDmcContentWindow : FormContentWindow 
	{
		#region Methods

		/// <summary>
		/// Overridden to create our custom content window on demand.
		/// </summary>
		/// <returns>The custom content window.</returns>
		protected override Form CreateContentWindow()
		{
			return new LogViewerDmcForm(this.AppShell){FormBorderStyle = FormBorderStyle.None};
		}

		#endregion Methods
	}
}
