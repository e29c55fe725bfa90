using System.ComponentModel;

using Sage.Windows.Forms.AOF;
using Syncfusion.Windows.Forms.Grid;


namespace Sage.Logging.UI
{
    partial class LogViewerDmcControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sage.Logging.UI.LogViewerDmcControl));
            this.dataMaintenanceControlFrame1 = new Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion();
            this.information = new Sage.Windows.Forms.AOF.GridCellImageInfo();
            this.error = new Sage.Windows.Forms.AOF.GridCellImageInfo();
            this.warning = new Sage.Windows.Forms.AOF.GridCellImageInfo();

            this.SuspendLayout();
            // 
            // dataMaintenanceControlFrame1
            // 
            resources.ApplyResources(this.dataMaintenanceControlFrame1, "dataMaintenanceControlFrame1");
            this.dataMaintenanceControlFrame1.DataConnectionType = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.DataServicesFramework;
            this.dataMaintenanceControlFrame1.DataMaintenanceName = "";
            this.dataMaintenanceControlFrame1.FilterConnectionType = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.QLDataAccess;
            this.dataMaintenanceControlFrame1.MetaDataSource = Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion.ConnectionType.QLDataAccess;
            this.dataMaintenanceControlFrame1.Name = "dataMaintenanceControlFrame1";
            this.dataMaintenanceControlFrame1.ProvideAdditionalInformationForAction += new System.EventHandler<Sage.AOF.TaskSessionEventArgs>(this.ProvideOptionalInformation);
            this.dataMaintenanceControlFrame1.UnRegisterAdditionalActionEvents += new System.EventHandler<Sage.Windows.Forms.DataMaintenanceControl.EntityActionEventArgs>(this.dataMaintenanceControlFrame1_UnRegisterAdditionalActionEvents);
            this.dataMaintenanceControlFrame1.RegisterAdditionalActionEvents += OnRegisterAdditionalActionEvents;
            this.dataMaintenanceControlFrame1.RequiredInformationToInitializeDMC += new System.EventHandler<Sage.Windows.Forms.DataMaintenanceControl.DMCInitializationEventArgs>(this.OnRequiredInformationToInitializeDMC);
            this.dataMaintenanceControlFrame1.RequestInformationForAgents += new System.EventHandler<Sage.Windows.Forms.CompositeControls.SelectionGridAgentInfoEventArgs>(this.dataMaintenanceControlFrame1_RequestInformationForAgents);
            this.dataMaintenanceControlFrame1.SetCustomToolStripItems += new System.EventHandler<Sage.Windows.Forms.DataMaintenanceControl.ToolStripInitializationInformationEventArgs>(this.dataMaintenanceControlFrame1_SetCustomToolStripItems);
            // 
            // information
            // 
            this.information.CellImage = ((System.Drawing.Image)(resources.GetObject("information.CellImage")));
            this.information.CellValue = "Information";
            this.information.ColumnName = "LogSeverity";
            this.information.ImageTransparency = System.Drawing.Color.Magenta;
            this.information.ShowOnColumnHeader = false;
            this.information.ShowText = true;
            // 
            // error
            // 
            this.error.CellImage = ((System.Drawing.Image)(resources.GetObject("error.CellImage")));
            this.error.CellValue = "Error";
            this.error.ColumnName = "LogSeverity";
            this.error.ImageTransparency = System.Drawing.Color.Magenta;
            this.error.ShowOnColumnHeader = false;
            this.error.ShowText = true;
            // 
            // warning
            // 
            this.warning.CellImage = ((System.Drawing.Image)(resources.GetObject("warning.CellImage")));
            this.warning.CellValue = "Warning";
            this.warning.ColumnName = "LogSeverity";
            this.warning.ImageTransparency = System.Drawing.Color.Magenta;
            this.warning.ShowOnColumnHeader = false;
            this.warning.ShowText = true;
            // 
            // LogViewerDmcControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataMaintenanceControlFrame1);
            this.Name = "LogViewerDmcControl";
            this.Load += new System.EventHandler(this.LogViewerDMCControl_Load);
            this.ResumeLayout(false);
        }
        #endregion
        private Sage.Windows.Forms.DataMaintenanceControl.DataMaintenanceControlFrameSyncfusion dataMaintenanceControlFrame1;
        private Sage.Windows.Forms.AOF.GridCellImageInfo information;
        private Sage.Windows.Forms.AOF.GridCellImageInfo error;
        private Sage.Windows.Forms.AOF.GridCellImageInfo warning;

    }

}
