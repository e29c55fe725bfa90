using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Properties;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Provides export to a xml file functionality from the grid.
	/// </summary>
	/// <remarks>
	/// The target for this agent can be "Selection" or "All" and options can be
	/// supplied to include hidden columns and open in Excel.
	/// </remarks>
	[Category("Grid")]
	[Description("This agent provides UI to support the export to a xml file functionality from the grid.")]
	[AgentTargets("ExporttoXmlAll, ExporttoXmlSelection")]
	[Obsolete("Use remove all syncfusion agents")]
	public class GridExportToXmlAgentSyncfusion : GridExportBaseSyncfusion
	{
		#region Public Methods
		/// <summary>
		/// Perform the initial setup for the grid
		/// </summary>
		protected override void OnActivate()
		{
			AddMenus();
		}
		#endregion

		#region Private Methods

		#region Perform the menu additions
		/// <summary>
		/// Add the menu items.
		/// </summary>
		private void AddMenus()
		{
			// With ShowContextMenus off no menu items are added, but the ExporttoXmlAll and
			// ExporttoXmlSelection commands still work.
			if(!ShowContextMenus)
				return;

			MenuItem exportSelection = new MenuItem(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Resources.ExportSelection, "Xml"), new EventHandler(OnExportSelection));
			MenuItem exportAll = new MenuItem(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Resources.ExportAll, "Xml"), new EventHandler(OnExportAll));

			// All puts the export-all item, after a separator, into every state menu of every menu
			// set that exists at this point.
			FacilitiesAgent.AddToMenu(GridSelectionState.All, exportAll, true);
			// Export-selection is offered only when one or more whole rows are selected.
			FacilitiesAgent.AddToMenu(GridSelectionState.OneRow, exportSelection, false);						
			FacilitiesAgent.AddToMenu(GridSelectionState.MultipleRows, exportSelection, false);						
		}
		#endregion

		#region Export Selection
		/// <summary>
		/// Handle the Export Xml All command.
		/// </summary>
		/// <remarks>
		/// The target for this agent can be selection or all.
		/// </remarks>
		///	<param name="reader"><see cref="IMessageTypeDescriptorReader"/></param>
		///	<param name="argument">Unused.</param>
		[CommandToolTip("Exports entire data from grid to an XML file")]
		[CommandText("Export All Rows to Excel")]
		protected void ExporttoXmlAll(IMessageTypeDescriptorReader reader, object argument)
		{
			OnExportAll(argument, new EventArgs());
		}

		/// <summary>
		/// Handle the Export Xml selection command.
		/// </summary>
		/// <remarks>
		/// The target for this agent can be selection or all.
		/// </remarks>
		///	<param name="reader"><see cref="IMessageTypeDescriptorReader"/></param>
		///	<param name="argument">Unused.</param>
		[CommandToolTip("Exports only the selected rows from the grid to an XML file")]
		[CommandText("Export Selected Row(s) to Excel")]
		protected void ExporttoXmlSelection(IMessageTypeDescriptorReader reader, object argument)
		{
			OnExportSelection(argument, new EventArgs());
		}
		#endregion

		#region Export to Xml event handlers

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Ignoring sender since its not used.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void OnExportSelection(object sender, EventArgs e)
		{
			Export(true);
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Ignoring sender since its not used.")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Ignoring since e is a null object")]
		private void OnExportAll(object sender, EventArgs e)
		{
			Export(false);
		}

		/// <summary>
		/// Exports the grid to an Xml file.
		/// </summary>
		/// <param name="bSelected">True to export selection, else false to export all.</param>
		private void Export(bool bSelected)
		{			
			try
			{
				// Settings are loaded before the file dialog and stored only after a successful
				// export, so a cancelled or failed export leaves them unchanged.
				LoadExportSettings();
				string fileName = CreateFileName(Resources.SaveFileDialogExtensionXml, Resources.SaveFileDialogFilterXml);
				// A null or empty file name means the user cancelled, so nothing is exported and
				// no message is shown.
				if(string.IsNullOrEmpty(fileName))
					return;

				// IncludeHiddenColumns is negated because ExportToXml takes the opposite flag,
				// whether to leave hidden columns out.
				Sage.Windows.Forms.AOF.GridUtility.ExportToXml(GridReference, fileName, bSelected, !IncludeHiddenColumns, ExportInformation.OpenInExcel);
				StoreExportSettings();
				ExportConfirmationMessage(fileName);
			}
			catch(Exception ex)
			{
				ExportExceptionHandler(ex);
			}
		}
		

		#endregion

		#endregion
	}
}
