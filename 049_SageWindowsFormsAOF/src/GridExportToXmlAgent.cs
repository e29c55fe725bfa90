namespace Sage.Windows.Forms.AOF
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using Sage.AOF;
    using Sage.Diagnostics;
    using Sage.Messaging;

    /// <summary>
    /// Agent handling the Xml export functionality.
    /// </summary>
    [Category("Grid")]
    [Description("This agent provides UI to support the export to a xml file functionality from the grid.")]
    [AgentTargets("ExporttoXmlAll, ExporttoXmlSelection")]
    public class GridExportToXmlAgent : GridExportBase
    {
        #region IAgent Members       
        /// <summary>
        /// When the activate method is called by the workingset we add the export context menus to the grid.
        /// </summary>
        protected override void OnActivate()
        {
            this.AddMenus();
        }
        #endregion

        /// <summary>
        /// Add the menu elements to the form.
        /// </summary>
        private void AddMenus()
        {
           // When menus are turned off, export is still available through the command methods.
           if (!this.ShowContextMenus)
           {
              return;
           }
            
           var exportCurrentMenu = new MenuItem(
                string.Format(
                Thread.CurrentThread.CurrentUICulture,
                Properties.Resources.ExportSelection,
                "Xml"),
                new EventHandler(this.OnExportSelection));

            var exportAllMenu = new MenuItem(
                string.Format(
                Thread.CurrentThread.CurrentUICulture,
                Properties.Resources.ExportAll,
                "Xml"),
                new EventHandler(this.OnExportAll));
                
            // Export all is added for every selection state, and the selection export only when
            // one or more rows are selected; one menu item instance serves both row states.
            this.FacilitiesAgent.AddToMenu(GridSelectionState.All, exportAllMenu, true);
            this.FacilitiesAgent.AddToMenu(GridSelectionState.OneRow, exportCurrentMenu, false);
            this.FacilitiesAgent.AddToMenu(GridSelectionState.MultipleRows, exportCurrentMenu, false);
        }

        #region Commands

        /// <summary>
        /// Default command to handle exports of all rows to Xml.
        /// </summary>
        /// <param name="reader"><see cref="Sage.Messaging.IMessageTypeDescriptorReader"/>.</param>
        /// <param name="argument">Not used.</param>
        [CommandToolTip("Exports entire data from grid to an XML file")]
        [CommandText("Export All Rows to Excel")]
        protected void ExporttoXmlAll(IMessageTypeDescriptorReader reader, object argument)
        {
            // The command argument is passed as sender, which the export handlers ignore.
            this.OnExportAll(argument, new EventArgs());
        }

        /// <summary>
        /// Default command to handle exports of selected row to Xml.
        /// </summary>
        /// <param name="reader"><see cref="Sage.Messaging.IMessageTypeDescriptorReader"/>.</param>
        /// <param name="argument">Not used.</param>
        [CommandToolTip("Exports only the selected rows from the grid to an XML file")]
        [CommandText("Export Selected Row(s) to Excel")]
        protected void ExporttoXmlSelection(IMessageTypeDescriptorReader reader, object argument)
        {
            this.OnExportSelection(argument, new EventArgs());
        }
        #endregion

        #region Context Menus
        /// <summary>
        /// This allows for export of the currently selected rows only.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Arguments about the event.</param>
        private void OnExportSelection(object sender, EventArgs e)
        {
            this.Export(true);
        }

        /// <summary>
        /// This allows for export of all rows of the grid.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Arguments about the event.</param>
        private void OnExportAll(object sender, EventArgs e)
        {
            this.Export(false);
        }
        #endregion

        #region Export Functionality
        /// <summary>
        /// Export the grids entire contents or just the selected records to an Xml file.
        /// </summary>
        /// <param name="bSelected">Indicates whether to export all rows or just the selected rows</param>
        private void Export(bool bSelected)
        {
            // Every failure, including settings load and file write, goes to the shared handler
            // instead of reaching the caller.
            try
            {
                // Load settings for this agent
                this.LoadExportSettings();

                // Create a file name with which we export and get the complete path
                string sFilePath = this.CreateFileName(Properties.Resources.SaveFileDialogExtensionXml, Properties.Resources.SaveFileDialogFilterXml);
                
                // An empty path means the save dialog was cancelled, so nothing is written or
                // stored.
                if (string.IsNullOrEmpty(sFilePath))
                {
                    return;
                }

                // Hidden columns are skipped unless IncludeHiddenColumns is set, and the
                // OpenInExcel setting is passed on to the XML writer.
                GridUtility.ExportToXml(this.GridReference, sFilePath, bSelected, !this.IncludeHiddenColumns, this.ExportInformation.OpenInExcel);

                // Store export settings
                this.StoreExportSettings();
				
                // Display a confirmation message that upon acceptance opens the exported file
                ExportConfirmationMessage(sFilePath);
            }
            catch (Exception ex)
            {
                ExportExceptionHandler(ex);
            }
        }
        #endregion
    }
}
