/*
 * Shows the accounts payable vendor records in an editable data-bound grid, as one page of a setup
 * wizard. The constructor registers custom cell types for the GL account and tax group columns and
 * numeric cells, and stores the required columns in the shared working set. OneTimePreActivate
 * removes columns by culture. When the working set holds PreviewMode set to false, it also drops
 * the tax column if tax usage is off, loads the vendor DataSet through a service proxy, binds a
 * sorted view to the grid, and activates the grid, control and formatting agents with that working
 * set. Deactivate, under the same condition, sends the DataSet back to the service behind a wait
 * dialog and then hides the control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.UI.AppShell;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Business.Shared;
using Sage.Business.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.GeneralLedger;
using Sage.Windows.Forms.CRE.Tax;

namespace Sage.Windows.Forms.CRE.AccountsPayable.SetupWizard.WizardPages
{
	public class VendorSetupWindow : System.Windows.Forms.UserControl, Sage.Windows.Forms.IElement
	{
		#region Fields
		/// <summary>
		/// Vendor DataSet loaded by GetAPData and published as "APData"; stays null until the
		/// service returns it, and UpdateAPData sends nothing while it is null.
		/// </summary>
		private DataSet _apData = null;
		/// <summary>
		/// Backing store for WasActivatedOnce; this class only stores it and never reads it.
		/// </summary>
		private bool _bActivated = false;
		/// <summary>
		/// Filled on first read of GLFullAccountProvider and handed to the "GLDebitAccount" cell
		/// model; _txTaxGroupProvider works the same way for "DefaultTaxGroup".
		/// </summary>
		private Sage.Windows.Forms.CRE.Controls.IListDataProvider _glFullAccountProvider;
		private Sage.Windows.Forms.CRE.Controls.IListDataProvider _txTaxGroupProvider;
		/// <summary>
		/// Shared state for every agent on this page; the constructor and the
		/// WorkingSetReferenceAsObject setter cast to WorkingSet, so an object of another type
		/// throws InvalidCastException.
		/// </summary>
		private WorkingSet _workingSet;
		#endregion

		#region Windows Form Designer generated controls and variables
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid VendorGridDataBoundGrid;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer GridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent GridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion GridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion GridFillDownAgent;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion GridFreezeColumnAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent GridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion GridRowCommandsAgent;
		private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion GridCutCopyPasteAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion GridColumnIndicatorsAgentSyncfusion;
		private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion GridValidationManagerAgentSyncfusion;
		private Sage.Windows.Forms.AOF.GridUndoAgent GridUndoAgent;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent ControlInitializationAgent;
		private Sage.Windows.Forms.AOF.AgentControlExtender AgentControlExtender;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VNAME_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VCITY_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VZIP_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VFAX_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VCUST_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn VABN_GridBoundColumn_for_VendorGridDataBoundGrid;
		private Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl CutCopyPasteInfoControl;
		private Sage.Business.CRE.FormattingAgent FormattingAgent;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public VendorSetupWindow(object oWorkingSet)
		{
			// Must be set before the cell models below, which receive _workingSet.
			_workingSet = (Sage.AOF.WorkingSet)oWorkingSet;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent, so it overrides the designer's AllowDragSelectedCols
			// = true.
			VendorGridDataBoundGrid.Model.Options.AllowDragSelectedCols = false;
			// Registers the cell type names that the columns name in CellType: "GLDebitAccount"
			// for VGLEXP, "DefaultTaxGroup" for VTAXGRP, "NumericEdit" for discount percent,
			// discount days and payment days.
			VendorGridDataBoundGrid.Model.CellModels.Add( "GLDebitAccount", new Sage.Windows.Forms.CRE.Controls.ComboBoxExt1GridCellModel( VendorGridDataBoundGrid.Model, _workingSet, ControlInitializationAgent.InstanceName, GLFullAccountProvider) );
			VendorGridDataBoundGrid.Model.CellModels.Add( "DefaultTaxGroup", new Sage.Windows.Forms.CRE.Controls.ComboBoxExt1GridCellModel( VendorGridDataBoundGrid.Model, _workingSet, ControlInitializationAgent.InstanceName, TXGroupProvider) );
			VendorGridDataBoundGrid.Model.CellModels.Add( "NumericEdit", new Sage.Windows.Forms.AOF.NumericEditCellModel( VendorGridDataBoundGrid.Model));
			// Publishes the designer's required columns (VENDOR, VNAME) under "RequiredColumns",
			// the name GridShowHideColumnAgent is set to read.
			_workingSet.SetValue( GridAgentOrganizer.RequiredColumnsName, GridAgentOrganizer.RequiredColumns );

			VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.Tag = new ComboBoxExt1CustomProperties(true);
			VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.Tag = new ComboBoxExt1CustomProperties(true);
		}

		#endregion

		#region Component clean up
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call disposes managed parts; the listed agents are created
			// without the components container, so they are disposed here by hand.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(GridAgentOrganizer != null) GridAgentOrganizer.Dispose();
				if(ControlInitializationAgent != null) ControlInitializationAgent.Dispose();
				if(FormattingAgent != null) FormattingAgent.Dispose();
				if(AgentControlExtender != null) AgentControlExtender.Dispose();
				if(CutCopyPasteInfoControl != null) CutCopyPasteInfoControl.Dispose();
			}
			// The base call also disposes child controls, including the grid.
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.GridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer( this.components );
			this.GridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this.GridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
			this.GridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
			this.GridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
			this.GridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
			this.GridRowCommandsAgent = new Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion();
			this.GridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
			this.GridColumnIndicatorsAgentSyncfusion = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
			this.GridValidationManagerAgentSyncfusion = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
			this.GridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
			this.ControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this.AgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.CutCopyPasteInfoControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
			this.FormattingAgent = new Sage.Business.CRE.FormattingAgent();
			((System.ComponentModel.ISupportInitialize)(this.VendorGridDataBoundGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AgentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// VendorGridDataBoundGrid
			// 
			this.VendorGridDataBoundGrid.AllowDragSelectedCols = true;
			this.VendorGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.AgentControlExtender.SetColumnName(this.VendorGridDataBoundGrid, null);
			this.VendorGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
																																							this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid,
																																							this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid});
			this.VendorGridDataBoundGrid.Location = new System.Drawing.Point(0, 32);
			this.AgentControlExtender.SetMappingName(this.VendorGridDataBoundGrid, null);
			this.VendorGridDataBoundGrid.Name = "VendorGridDataBoundGrid";
			this.VendorGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.VendorGridDataBoundGrid.ShowCurrentCellBorderBehavior = (Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus);
			this.VendorGridDataBoundGrid.Size = new System.Drawing.Size(500, 368);
			this.VendorGridDataBoundGrid.SortBehavior = (Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick);
			this.AgentControlExtender.SetSourceTableName(this.VendorGridDataBoundGrid, "APM_MASTER_VENDOR");
			this.VendorGridDataBoundGrid.TabIndex = 0;
			this.AgentControlExtender.SetTableName(this.VendorGridDataBoundGrid, "APVendors");
			this.VendorGridDataBoundGrid.Text = "gridDataBoundGrid1";
			this.VendorGridDataBoundGrid.UseListChangedEvent = true;
			// 
			// VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "ID";
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VENDOR";
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VENDOR_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VNAME_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Name";
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VNAME";
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VNAME_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Address 1";
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VADDR1";
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VADDR1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Address 2";
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VADDR2";
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VADDR2_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VCITY_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "City";
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VCITY";
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VCITY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "State";
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VSTATE";
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VSTATE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VZIP_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "ZIP";
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VZIP";
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VZIP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Telephone";
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VPHONE";
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VPHONE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VFAX_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Fax Number";
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VFAX";
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VFAX_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Contact 1 Name";
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VCNAME1";
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VCNAME1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Contact 1 Telephone";
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VCTELE1";
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VCTELE1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Contact 1 Extension";
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VCEXT1";
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VCEXT1_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Type";
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VTYPE";
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(short);
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive);
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VTYPE_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VCUST_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Customer Account";
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VCUST";
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VCUST_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Discount Percent";
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VDSCPCT";
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(double);
            this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 3;
            this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = "";
            this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Maximum = 1.7976931348623157E+308;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Minimum = -1.7976931348623157E+308;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
			this.VDSCPCT_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Discount Days";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VDSCDAY";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(ushort);
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 0;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = "";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive);
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Maximum = 65535D;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Minimum = 0D;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
			this.VDSCDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Payment Days Type";
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VDAYTYP";
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "ComboBox";
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(short);
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive);
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VDAYTYP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Payment Days";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VPMTDAY";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "NumericEdit";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(ushort);
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyDecimalDigits = 0;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencyGroupSeparator = "";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.CurrencySymbol = "";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CurrencyEdit.NullString = "";
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Editable);
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Maximum = 65535D;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.Minimum = 0D;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ValidateValue.NumberRequired = true;
			this.VPMTDAY_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Default GL Debit [9I]";
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VGLEXP";
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "GLDebitAccount";
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive);
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VGLEXP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Default [37I]";
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VTAXGRP";
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "DefaultTaxGroup";
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.DropDownStyle = (Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive);
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Recipient Tax ID Number";
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VFEDID";
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "[6I] Receives 1099";
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VFM1099";
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "CheckBox";
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(bool);
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// VABN_GridBoundColumn_for_VendorGridDataBoundGrid
			// 
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.HeaderText = "Australian Business Number";
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.MappingName = "VABN";
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.AutoSize = true;
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellType = "TextBox";
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.CellValueType = typeof(string);
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.ReadOnly = false;
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.StrictValueType = true;
			this.VABN_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.WrapText = false;
			// 
			// GridAgentOrganizer
			// 
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridFacilitiesAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridColumnSaverAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridFillDownAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridFreezeColumnAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridShowHideColumnAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridRowCommandsAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridCutCopyPasteAgent);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridColumnIndicatorsAgentSyncfusion);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridValidationManagerAgentSyncfusion);
			this.GridAgentOrganizer.ActivationPipeline.Add(this.GridUndoAgent);
			this.GridAgentOrganizer.BucketName = "String";
			this.GridAgentOrganizer.ControlColumnsName = "ControlColumns";
			this.GridAgentOrganizer.DelayActivation = true;
			this.GridAgentOrganizer.Grid = this.VendorGridDataBoundGrid;
			this.GridAgentOrganizer.GridName = "VendorGridDataBoundGrid";
			this.GridAgentOrganizer.RequiredColumns.AddRange(new string[] {
                                                                                                                                        "VENDOR",
                                                                                                                                        "VNAME"});
			this.GridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
			this.GridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
			this.GridAgentOrganizer.workingSet = null;
			// 
			// GridFacilitiesAgent
			// 
			this.GridFacilitiesAgent.BufferColumn = "";
			this.GridFacilitiesAgent.ControlColumns = "ControlColumns";
			this.GridFacilitiesAgent.FillLastColumn = false;
			this.GridFacilitiesAgent.GridHelp = "GridHelp";
			this.GridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
			this.GridFacilitiesAgent.RowHeaderWidth = 20;
			this.GridFacilitiesAgent.SelectAll = true;
			// 
			// GridColumnSaverAgent
			// 
			this.GridColumnSaverAgent.InstanceName = "GridColumnSaverAgent";
			this.GridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
			// 
			// GridFillDownAgent
			// 
			this.GridFillDownAgent.InstanceName = "GridFillDownAgent";
			// 
			// GridFreezeColumnAgent
			// 
			this.GridFreezeColumnAgent.InstanceName = "GridFreezeColumnAgent";
			// 
			// GridShowHideColumnAgent
			// 
			this.GridShowHideColumnAgent.ControlColumns = "ControlColumns";
			this.GridShowHideColumnAgent.InstanceName = "GridShowHideColumnAgent";
			this.GridShowHideColumnAgent.RequiredColumns = "RequiredColumns";
			// 
			// GridRowCommandsAgent
			// 
			this.GridRowCommandsAgent.InstanceName = "GridRowCommandsAgent";
			// 
			// GridCutCopyPasteAgent
			// 
			this.GridCutCopyPasteAgent.CopyOptions.EnabledOption = (Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Value);
			this.GridCutCopyPasteAgent.CopyOptions.Show = true;
			this.GridCutCopyPasteAgent.CutOptions.EnabledOption = (Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Value);
			this.GridCutCopyPasteAgent.CutOptions.Show = true;
			this.GridCutCopyPasteAgent.IncludeHiddenColumns = false;
			this.GridCutCopyPasteAgent.InstanceName = "GridCutCopyPasteAgent";
			this.GridCutCopyPasteAgent.PasteOptions.EnabledOption = (Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Value);
			this.GridCutCopyPasteAgent.PasteOptions.Show = true;
			// 
			// GridColumnIndicatorsAgentSyncfusion
			// 
			this.GridColumnIndicatorsAgentSyncfusion.ControlColumns = "ControlColumns";
			this.GridColumnIndicatorsAgentSyncfusion.DisplayHiddenColumnIndicator = true;
			this.GridColumnIndicatorsAgentSyncfusion.DisplayLockColumnIndicator = true;
			this.GridColumnIndicatorsAgentSyncfusion.DisplayTip = true;
			this.GridColumnIndicatorsAgentSyncfusion.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
			this.GridColumnIndicatorsAgentSyncfusion.InstanceName = "GridColumnIndicatorsAgentSyncfusion";
			this.GridColumnIndicatorsAgentSyncfusion.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
			// 
			// GridValidationManagerAgentSyncfusion
			// 
			this.GridValidationManagerAgentSyncfusion.DataTableEventController = "DataTableEventController";
			this.GridValidationManagerAgentSyncfusion.InstanceName = "GridValidationManagerAgentSyncfusion";
			this.GridValidationManagerAgentSyncfusion.StickMessages = false;
			// 
			// GridUndoAgent
			// 
			this.GridUndoAgent.EnableRedo = true;
			this.GridUndoAgent.EnableUndo = true;
			this.GridUndoAgent.InstanceName = "GridUndoAgent";
			// 
			// ControlInitializationAgent
			// 
			this.ControlInitializationAgent.ControlContainer = "ControlContainer";
			this.ControlInitializationAgent.ControlExtender = "ControlExtender";
			this.ControlInitializationAgent.InstanceName = "ControlInitializationAgent";
			this.ControlInitializationAgent.MetaDataConnectionType = (Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.None);
			// 
			// CutCopyPasteInfoControl
			// 
			this.CutCopyPasteInfoControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AgentControlExtender.SetColumnName(this.CutCopyPasteInfoControl, null);
			this.CutCopyPasteInfoControl.Location = new System.Drawing.Point(472, 0);
			this.AgentControlExtender.SetMappingName(this.CutCopyPasteInfoControl, null);
			this.CutCopyPasteInfoControl.Name = "CutCopyPasteInfoControl";
			this.CutCopyPasteInfoControl.Size = new System.Drawing.Size(32, 32);
			this.AgentControlExtender.SetSourceTableName(this.CutCopyPasteInfoControl, null);
			this.CutCopyPasteInfoControl.TabIndex = 1;
			this.AgentControlExtender.SetTableName(this.CutCopyPasteInfoControl, null);
			// 
			// FormattingAgent
			// 
			this.FormattingAgent.DataSetWorkingSetName = "APData";
			this.FormattingAgent.DataTableWorkingSetName = "APVendors";
			this.FormattingAgent.InstanceName = "FormattingAgent";
			this.FormattingAgent.SourceTableName = "APM_MASTER_VENDOR";
			// 
			// VendorSetupWindow
			// 
			this.AgentControlExtender.SetColumnName(this, null);
			this.Controls.Add(this.CutCopyPasteInfoControl);
			this.Controls.Add(this.VendorGridDataBoundGrid);
			this.AgentControlExtender.SetMappingName(this, null);
			this.Name = "VendorSetupWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this.AgentControlExtender.SetSourceTableName(this, null);
			this.AgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this.VendorGridDataBoundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AgentControlExtender)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Element Interface Implementation

		/// <summary>
		/// Culture columns are removed on every call, even in preview mode; everything else depends
		/// on PreviewMode.
		/// </summary>
		public bool OneTimePreActivate()
		{
			AdjustColumnsForCulture();

			// Preview Mode
			if (_workingSet.Contains("PreviewMode") && !(bool)_workingSet.GetValue("PreviewMode"))
			{
                // Reached only when the working set contains PreviewMode and it is false; a
                // missing key counts as preview, so no data is loaded and no agent is activated.
                AdjustColumnsForTaxUsage();

                // GetAPData must run first because ConnectGridToDataSource reads _apData; if the
                // fetch returns no "APData", the grid stays unbound.
                GetAPData();
				ConnectGridToDataSource();

				// Stores the two values under the names configured on the agent
				// ("ControlExtender", "ControlContainer") so Activate can find them.
				_workingSet.SetValue(ControlInitializationAgent.ControlExtender, AgentControlExtender);
				_workingSet.SetValue(ControlInitializationAgent.ControlContainer, Controls);
				ControlInitializationAgent.Activate(_workingSet);

				// The organizer has DelayActivation on and a null workingSet from the designer, so
				// the grid and working set are supplied here before Activate, after the grid has
				// its DataSource.
				_workingSet.SetValue( GridAgentOrganizer.GridName, VendorGridDataBoundGrid );
				GridAgentOrganizer.workingSet = _workingSet;
				GridAgentOrganizer.Activate();

				// Configured for "APData" and "APVendors"; GetAPData has already stored the
				// DataSet under "APData".
				FormattingAgent.Activate(_workingSet);

				// Set on the grid again after the agents have been activated.
				VendorGridDataBoundGrid.AllowDragSelectedCols = false;

				// Center the VFM1099 column header
				VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid.StyleInfo.HorizontalAlignment = (Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center);
			}

			// Returns true in every case, including preview mode.
			return true;
		}

		/// <summary>
		/// Text comes from the working set's TextService; returns an empty string when there is no
		/// working set, no service entry, or a null service. The setter ignores its value.
		/// </summary>
		public string Description
		{
			get
			{
				if (_workingSet != null && _workingSet.Contains("TextService"))
				{
					Sage.Business.CRE.TextService textService = (Sage.Business.CRE.TextService)_workingSet.GetValue("TextService");

					if (textService != null)
					{
						return textService.GetText("//TextResources/VendorPage/Description");
					}
				}
				return "";

			}
			set { }
		}

		public bool WasActivatedOnce
		{
			get
			{ 
				return _bActivated;
			}
			set
			{ 
				_bActivated = value;
			}
		}

		/// <summary>
		/// Nothing is done once here; always reports success.
		/// </summary>
		public bool OneTimeInitialization()
		{
			return true;
		}

		public bool IsDisplayElement
		{
			get { return true; }
		}
		
		/// <summary>
		/// The direction argument is ignored, and the method always returns true.
		/// </summary>
		public bool Deactivate(ElementDeactivationDirection eDirection)
		{
			// Preview Mode
			if (_workingSet.Contains("PreviewMode") && !(bool)_workingSet.GetValue("PreviewMode")) 
			{
				// The wait dialog runs UpdateVendorDelegate, which saves _apData; this happens
				// only outside preview mode.
				Sage.Windows.Forms.CRE.Controls.WaitProgress.ShowDialog( new WorkerDelegate( UpdateVendorDelegate ), "Please wait while Accounts Payable records are updated.");
			}

			// make control orphanded
			this.Dock = System.Windows.Forms.DockStyle.None;
			// Hidden rather than removed; Activate makes it visible again.
			this.Visible = false;

			return true;
		}

		/// <summary>
		/// Focuses the grid first, then shows the control; always returns true.
		/// </summary>
		public bool Activate()
		{
			VendorGridDataBoundGrid.Focus();
			this.Visible = true;
			return true;
		}

		public object WorkingSetReferenceAsObject
		{
			get
			{
				return _workingSet;
			}
			set
			{
				_workingSet = (Sage.AOF.WorkingSet)value;
			}
		}

		/// <summary>
		/// Always reports clean; assignments are ignored.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				return false;
			}
			set
			{}
		}

		/// <summary>
		/// No final work; always returns true.
		/// </summary>
		public bool FinalDeactivate()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Get the Accounts Payable Vendor Information
		/// </summary>
		private void GetAPData()
		{
			// Loads once: later calls skip while _apData is set, but after a fetch with no
			// "APData" result a later call tries again.
			if (_apData == null)
			{
				SetSecurityInformation();
				Sage.Windows.Forms.CRE.Shared.ServiceProxy serviceProxy = new Sage.Windows.Forms.CRE.Shared.ServiceProxy( Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(_workingSet), "Accounts Payable Setup");
				// Calls "AP_Entity_Commands:GetAPVendors" with the user ID and password parameters
				// and asks only for the "APData" output.
				Hashtable results = serviceProxy.ExecuteAndReturn( string.Format("{0}:{1}", "AP_Entity_Commands", "GetAPVendors"), this.SetSecurityInformation(), new string[] {"APData"});
				if (results != null && results.Contains("APData"))
				{
					_apData = (DataSet)results["APData"];
					// Publishes the DataSet so FormattingAgent can reach it by name.
					_workingSet.SetValue("APData", _apData);
				}
			}
		}

		/// <summary>
		/// Worker callback that saves the accounts payable vendors
		/// </summary>
		private void UpdateVendorDelegate(object sender, WorkerEventArgs args)
		{
			// Invoked through the WorkerDelegate created in Deactivate.
			UpdateAPData();
		}
	
		/// <summary>
		/// Update the accounts payable vendors
		/// </summary>
		private void UpdateAPData()
		{
			// Skipped when nothing was loaded, such as in preview mode or after a failed fetch.
			if (_apData != null)
			{
				Sage.Windows.Forms.CRE.Shared.ServiceProxy serviceProxy = new Sage.Windows.Forms.CRE.Shared.ServiceProxy( Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(_workingSet), "Accounts Payable Setup");
				Hashtable parameters = new Hashtable();
				parameters.Add( "APData", _apData );
				// Passes the whole _apData DataSet to "AP_Entity_Commands:UpdateAPVendors" under
				// the key "APData".
				serviceProxy.Execute( string.Format("{0}:{1}", "AP_Entity_Commands", "UpdateAPVendors"), parameters );
			}
		}

		/// <summary>
		/// Get the global AP tax usage enabled or disabled flag.  This flag determines if tax group coding is to be used.
		/// </summary>
		private bool GetAPTaxUsage()
		{
			Sage.Windows.Forms.CRE.Shared.ServiceProxy serviceProxy = new Sage.Windows.Forms.CRE.Shared.ServiceProxy( Sage.Windows.Forms.CRE.SetupCentral.SharedStaticHelpers.GetAccountingConnection(_workingSet), "Accounts Payable Setup");
			Hashtable results = serviceProxy.ExecuteAndReturn( string.Format("{0}:{1}", "AP_Entity_Commands", "GetScalarAPTaxUsage"), new string[] {"APTaxUsage"});
			// True only when the result has "APTaxUsage" converting to 1; a missing key or 0 gives
			// false, and a value Convert.ToInt16 cannot convert throws.
			return (results != null && results.Contains("APTaxUsage") && 1 == Convert.ToInt16(results["APTaxUsage"]));
		}

		/// <summary>
		/// Connect the datagrid to the data collection
		/// </summary>
		private void ConnectGridToDataSource()
		{
			// Without an "APVendors" table the grid gets no DataSource.
			if (_apData != null && _apData.Tables.Contains("APVendors"))
			{
				DataTable apVendors = _apData.Tables["APVendors"];
				// VENDOR, VGLEXP and VTAXGRP sort with SectionedComparer; other columns keep the
				// view's default ordering.
				Sage.AOF.SortableDataView sortableDataView = new Sage.AOF.SortableDataView( new DataView(apVendors));
				sortableDataView.SetComparer("VENDOR", new Sage.Business.AOF.SectionedComparer());
				sortableDataView.SetComparer("VGLEXP", new Sage.Business.AOF.SectionedComparer());
				sortableDataView.SetComparer("VTAXGRP", new Sage.Business.AOF.SectionedComparer());

                // Rows first appear in ascending VENDOR order.
                sortableDataView.Sort( "VENDOR", System.ComponentModel.ListSortDirection.Ascending );

				VendorGridDataBoundGrid.DataSource = sortableDataView;
				// The extender gets the underlying table, not the sorted view.
				AgentControlExtender.UseDataTable(apVendors);
			}
		}

		/// <summary>
		/// Builds the credential parameters for service calls from the AppShell global store, keyed
		/// by the shell's ID plus "UserID" or "Password"; returns an empty table when there is no
		/// AppShell or a key is absent.
		/// </summary>
		private Hashtable SetSecurityInformation()
		{
			Hashtable parameters = new Hashtable();

			if (_workingSet.Contains("AppShell"))
			{
				IAppShell appShell = (IAppShell)_workingSet.GetValue("AppShell");
				
				if (appShell.GlobalDataStore.Contains(appShell.ID + "UserID"))
				{
					parameters[Sage.Business.CRE.AccountsPayable.SynchronizeAPVendorsAgent.UserIDWorkingSetName] = appShell.GlobalDataStore.GetData(appShell.ID + "UserID");
				}

				if (appShell.GlobalDataStore.Contains(appShell.ID + "Password"))
				{
					parameters[Sage.Business.CRE.AccountsPayable.SynchronizeAPVendorsAgent.PasswordWorkingSetName] = appShell.GlobalDataStore.GetData(appShell.ID + "Password");
				}
			}

			return parameters;
		}

        /// <summary>
        /// Created on first read, which happens in the constructor when the GL cell model is built.
        /// </summary>
        private Sage.Windows.Forms.CRE.Controls.IListDataProvider GLFullAccountProvider
		{
			get
			{
				if (_glFullAccountProvider == null)
				{
					_glFullAccountProvider = Sage.Windows.Forms.CRE.GeneralLedger.DataProviders.FullAccountDataProvider;
				}
				return _glFullAccountProvider;
			}
		}

        /// <summary>
        /// Same lazy pattern as GLFullAccountProvider, for the tax group cell model.
        /// </summary>
        private Sage.Windows.Forms.CRE.Controls.IListDataProvider TXGroupProvider
		{
			get
			{
				if (_txTaxGroupProvider == null)
				{
					_txTaxGroupProvider = Sage.Windows.Forms.CRE.Tax.DataProviders.TXTaxGroupsDataProvider;
				}
				return _txTaxGroupProvider;
			}
		}

        /// <summary>
        /// Runs after the culture adjustments; the tax group column is kept only when GetAPTaxUsage
        /// returns true.
        /// </summary>
        private void AdjustColumnsForTaxUsage()
        {
            if (!GetAPTaxUsage())
            {
                RemoveTaxColumn();
            }
        }

        private void RemoveTaxColumn()
		{
			VendorGridDataBoundGrid.GridBoundColumns.Remove(VTAXGRP_GridBoundColumn_for_VendorGridDataBoundGrid);
		}

		/// <summary>
		/// Exact culture name match: "en-AU" keeps only VABN, "en-US" and "en-CA" keep VFEDID and
		/// VFM1099, and any other culture, for example "en-NZ" or "fr-CA", removes all three.
		/// </summary>
		private void AdjustColumnsForCulture()
		{
			if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals("en-AU") == true)
			{
				// Remove columns for non-Australian cultures
				RemoveUSCanadianOnlyColumns();
			}
			else if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals("en-US") == true ||
				System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals("en-CA") == true)
			{
				// Remove columns for Australian culture
				RemoveAustraliaOnlyColumns();
			}
			else
			{
				// Remove all application-specific columns
				RemoveAustraliaOnlyColumns();
				RemoveUSCanadianOnlyColumns();
			}
		}

		private void RemoveUSCanadianOnlyColumns()
		{
			// Remove US/Canada columns
			VendorGridDataBoundGrid.GridBoundColumns.Remove(VFEDID_GridBoundColumn_for_VendorGridDataBoundGrid);
			// Both US/Canada columns are removed together, so the centering applied to VFM1099
			// later only matters when it is still in the grid.
			VendorGridDataBoundGrid.GridBoundColumns.Remove(VFM1099_GridBoundColumn_for_VendorGridDataBoundGrid);
		}

		private void RemoveAustraliaOnlyColumns()
		{
			// Remove Australia columns
			VendorGridDataBoundGrid.GridBoundColumns.Remove(VABN_GridBoundColumn_for_VendorGridDataBoundGrid);
		}
	}
}
