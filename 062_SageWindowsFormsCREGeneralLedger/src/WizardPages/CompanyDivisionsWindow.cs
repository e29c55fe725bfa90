/*
 * A wizard page where the user enters the overall company prefix and edits a grid of division rows
 * from the GLDivisions table, which lives in a shared WorkingSet. The constructor registers the
 * grid and its required columns in the working set and activates the grid agent organizer.
 * OneTimePreActivate then activates the form agents and calls BindControls; that binds a sorted
 * view of the divisions table and creates the suppression agents in a detached state. Activate
 * sets the label texts and attaches the agents and the row-change handler. Deactivate checks the
 * divisions, detaches everything, and writes the prefix back through SharedPageHelpers, so
 * InitializePage relies on CreateSupressionAgents having run first.
 */
using Sage.AOF;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using Sage.Business.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Windows.Forms.Controls;

using Sage.Business.CRE;
using Sage.Business.CRE.GeneralLedger;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CRE;
using Sage.Windows.Forms.CRE.GeneralLedger;
using System.Threading;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Hosted as a wizard element through IElement; its only state is the working set reference
	/// plus the agents and handler it attaches while it is the active page.
	/// </summary>
	public class CompanyDivisionsWindow
          : UserControl, IElement
	{
		/// <summary>
		/// Holds the last description read from the text service, so the getter returns the
		/// previous value when no text service is present.
		/// </summary>
		private string				_sDescription;
		/// <summary>
		/// Kept as object for IElement and cast to WorkingSet wherever it is used; a non-WorkingSet
		/// value fails at the first cast.
		/// </summary>
		private object				_oWorkingSetReference;
		/// <summary>
		/// Only read and written through IsDirty; nothing in this class sets it.
		/// </summary>
		private bool				_bIsDirty;
		private bool				_bWasActivatedOnce;
		/// <summary>
		/// The three suppression agents are created by CreateSupressionAgents, attached while the
		/// page is active, detached otherwise, and disposed in Dispose.
		/// </summary>
		private SuspenseSupressionAgent		_ssaCompany;
		private SuspenseSupressionAgent		_ssaDivision;
		private DivisionSupressionAgent		_dsaDivision;
		/// <summary>
		/// One delegate instance, built in the constructor, that EnableSupressionAgents adds to the
		/// divisions table's RowChanged and RowDeleted events and DisableSupressionAgents removes.
		/// </summary>
		private DataRowChangeEventHandler   _drceDivision = null;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent CompanyDivisionsControlInitializationAgent;
		private System.Windows.Forms.GroupBox CompanyIdentifierGroupBox;
		private System.Windows.Forms.Label CompanyIdentifierLabel;
		private System.Windows.Forms.GroupBox CompanyDivisionsGroupBox;
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion CompanyDivisionsFormValidationManagerAgent;
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid CompanyDivisionGridDataBoundGrid;
		private Sage.Windows.Forms.AOF.GridUndoAgent CompanyDivisionsGridUndoAgent;
		private Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion CompanyDivisionsGridCutCopyPasteAgent;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer CompanyDivisionsGridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent CompanyDivisionGridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion CompanyDivisionsGridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion CompanyDivisionsGridFreezeColumnAgent;
		private Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion CompanyDivisionsGridFillDownAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent CompanyDivisionsGridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion CompanyDivisionsGridRowCommandsAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion CompanyDivisionsGridColumnIndicatorsAgent;
		private Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion CompanyDivisionsGridValidationManagerAgent;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn IDGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn DescriptionGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn Address1GridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn Address2GridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn CityGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn StateGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn ZIPGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn PhoneGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn FederalIDGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn ABNGridBoundColumn;
		private Sage.Windows.Forms.AOF.AgentControlExtender CompanyDivisionsAgentControlExtender;
		private Sage.Business.CRE.FormattingAgent DivisionFormattingAgent;
		private Syncfusion.Windows.Forms.Tools.MaskedEditBox CompanyIdentifierMaskedEditBox;
		private Label CompanyNumbersLabel;
        private CutCopyPasteInfoControl CutCopyPasteInfoControl;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Expects a WorkingSet; the cast below throws InvalidCastException for any other type.
		/// </summary>
		public CompanyDivisionsWindow( object oWorkingSet )
		{
			WorkingSetReferenceAsObject = oWorkingSet;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //Must reset this or columns positions will be changed on initializeation of grids
            CompanyDivisionGridDataBoundGrid.Model.Options.AllowDragSelectedCols = false;
            // Removes the culture-specific columns before the organizer is activated, so
            // activation runs on the reduced column set.
            HideCultureColumns();

			// Placing the validation agent in components makes components.Dispose in Dispose
			// release it along with the designer-created parts.
			this.components.Add(CompanyDivisionsGridValidationManagerAgent);


		    WorkingSet workingSet = (WorkingSet) oWorkingSet;
			// These keys match the Grid and RequiredColumns names set on the grid agents in
			// InitializeComponent, which is how those agents find the grid and the required
			// columns "PBPRFX" and "PBDESC".
			workingSet.SetValue( "CompanyDivisionGridDataBoundGrid", CompanyDivisionGridDataBoundGrid );
			workingSet.SetValue( this.CompanyDivisionsGridAgentOrganizer.RequiredColumnsName, this.CompanyDivisionsGridAgentOrganizer.RequiredColumns );
			this.CompanyDivisionsGridAgentOrganizer.workingSet = workingSet;
			// The organizer was configured with DelayActivation, and workingSet must be assigned
			// before this call.
			this.CompanyDivisionsGridAgentOrganizer.Activate();

            // Created here but not attached to any table until EnableSupressionAgents runs.
            _drceDivision = new System.Data.DataRowChangeEventHandler(dtDivisions_RowChanged);
		}

        /// <summary>
        /// Re-reads the divisions table and rebinds everything that depends on it: the control
        /// extender, the formatting agent's working-set entry, the grid's sorted view and the
        /// prefix column values. It then builds new suppression agents. If the table is missing,
        /// only the suppression agents are recreated.
        /// </summary>
        public void GLDataSetFlushed()
        {
            WorkingSet workingSet = (WorkingSet)WorkingSetReferenceAsObject;

            DataTable gldivisions = SharedPageHelpers.RetrieveDivisionsDataTable(workingSet);

            if (null != gldivisions)
            {
                try
                {
                    CompanyDivisionsAgentControlExtender.UseDataTable(gldivisions);
                }
                catch { }; //The sub page may have already called UseDataTable

                if (null != DivisionFormattingAgent)
                {
                    // Publishes the table under the formatting agent's DataTableWorkingSetName
                    // ("DivisionDataTable"), which the DivisionFormattingAgent.Activate call in
                    // BindControls relies on.
                    workingSet.SetValue(DivisionFormattingAgent.DataTableWorkingSetName, gldivisions);
                }

                SortableDataView dataView = new SortableDataView(new DataView(gldivisions));
                // The comparer width is company length + 1 + division length; with a company
                // length of 2 and a division length of 3 it is 6, the same width as the "XX-XXX"
                // mask built by PrefixMask.
                dataView.SetComparer("PBPRFX",
                    new SectionedComparer(SharedPageHelpers.CompanyLength(workingSet) + 1 + SharedPageHelpers.DivisionLength(workingSet)));
                dataView.Sort("PBPRFX", System.ComponentModel.ListSortDirection.Ascending);
                // Fun with DataBinding (this is a short-cut and should not be done elsewhere)

                CompanyDivisionGridDataBoundGrid.BeginUpdate();
                // Binding is suspended inside BeginUpdate/EndUpdate so the grid does not repaint
                // or rebind partway through the DataSource swap; both pairs must stay matched.
                CompanyDivisionGridDataBoundGrid.Binder.SuspendBinding();

                CompanyDivisionGridDataBoundGrid.DataSource = dataView;

                CompanyDivisionGridDataBoundGrid.Binder.ResumeBinding();
                CompanyDivisionGridDataBoundGrid.EndUpdate();

                // Initialize the columns and their values
                PrefixColumnInitializerAgent pca = new PrefixColumnInitializerAgent();
                // The initializer fills the prefix-related columns of GLData.GLDivisions from the
                // single company/entity flags, fiscal year end and current period month held in
                // the working set.
                pca.DataSetName = "GLData";
                pca.DataTableName = "GLDivisions";
                pca.SingleCompany = SharedPageHelpers.SingleCompany(workingSet);
                pca.SingleEntity = SharedPageHelpers.SingleEntity(workingSet);
                pca.FiscalEndingDate = SharedPageHelpers.FiscalYearEnd(workingSet);
                pca.PeriodEndingMonth = (int)SharedPageHelpers.CurrentMonth(workingSet);
                pca.Activate(workingSet);
            }

            // New agents are created on every call and left detached; EnableSupressionAgents
            // attaches them.
            CreateSupressionAgents();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Agents that were not added to components are disposed one by one; the null checks
			// cover fields that may not exist yet, such as the suppression agents before
			// GLDataSetFlushed has run.
			if( disposing )
			{
				if(components != null)
					components.Dispose();

				if (this.CompanyDivisionsGridAgentOrganizer != null)
				{
					this.CompanyDivisionsGridAgentOrganizer.Dispose();
				}

				if (this.CompanyDivisionsFormValidationManagerAgent != null)
				{
					this.CompanyDivisionsFormValidationManagerAgent.Dispose();
				}

				if (this._ssaCompany != null)
				{
					this._ssaCompany.Dispose();
				}
				if (this._ssaDivision != null)
				{
					this._ssaDivision.Dispose();
				}
				if (this._dsaDivision != null)
				{
					this._dsaDivision.Dispose();
				}
				if (this.CompanyDivisionsControlInitializationAgent != null)
				{
					this.CompanyDivisionsControlInitializationAgent.Dispose();
				}
				if (this.DivisionFormattingAgent != null)
				{
					this.DivisionFormattingAgent.Dispose();
				}
                if (CutCopyPasteInfoControl != null)
                {
                    CutCopyPasteInfoControl.Dispose();
                }

			}
		   base.Dispose( disposing );
		}

		/// <summary>
		/// Exposes the division group box to callers outside this control.
		/// </summary>
		public Control DivisionGroupBox
		{
			get
			{
				return CompanyDivisionsGroupBox;
			}
		}

		#region Code Generated by Windows Form Designer
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CompanyIdentifierGroupBox = new System.Windows.Forms.GroupBox();
            this.CompanyIdentifierLabel = new System.Windows.Forms.Label();
            this.CompanyIdentifierMaskedEditBox = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.CompanyDivisionsGroupBox = new System.Windows.Forms.GroupBox();
            this.CutCopyPasteInfoControl = new Sage.Windows.Forms.CRE.SetupCentral.CutCopyPasteInfoControl();
            this.CompanyNumbersLabel = new System.Windows.Forms.Label();
            this.CompanyDivisionGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.IDGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.DescriptionGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Address1GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.Address2GridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.CityGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.StateGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ZIPGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.PhoneGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.FederalIDGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ABNGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.CompanyDivisionsGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.CompanyDivisionsGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this.CompanyDivisionGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.CompanyDivisionsGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
            this.CompanyDivisionsGridFillDownAgent = new Sage.Windows.Forms.AOF.GridFillDownAgentSyncfusion();
            this.CompanyDivisionsGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
            this.CompanyDivisionsGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
            this.CompanyDivisionsGridRowCommandsAgent = new Sage.Windows.Forms.AOF.GridRowCommandsAgentSyncfusion();
            this.CompanyDivisionsGridValidationManagerAgent = new Sage.Windows.Forms.AOF.GridValidationManagerAgentSyncfusion();
            this.CompanyDivisionsGridUndoAgent = new Sage.Windows.Forms.AOF.GridUndoAgent();
            this.CompanyDivisionsGridCutCopyPasteAgent = new Sage.Windows.Forms.AOF.GridCutCopyPasteAgentSyncfusion();
            this.CompanyDivisionsAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
            this.CompanyDivisionsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
            this.CompanyDivisionsFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
            this.DivisionFormattingAgent = new Sage.Business.CRE.FormattingAgent();
            this.CompanyIdentifierGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdentifierMaskedEditBox)).BeginInit();
            this.CompanyDivisionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionsGridAgentOrganizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionsAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // CompanyIdentifierGroupBox
            // 
            this.CompanyIdentifierGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyIdentifierGroupBox, null);
            this.CompanyIdentifierGroupBox.Controls.Add(this.CompanyIdentifierLabel);
            this.CompanyIdentifierGroupBox.Controls.Add(this.CompanyIdentifierMaskedEditBox);
            this.CompanyIdentifierGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CompanyIdentifierGroupBox.Location = new System.Drawing.Point(8, 8);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyIdentifierGroupBox, null);
            this.CompanyIdentifierGroupBox.Name = "CompanyIdentifierGroupBox";
            this.CompanyIdentifierGroupBox.Size = new System.Drawing.Size(480, 100);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyIdentifierGroupBox, null);
            this.CompanyIdentifierGroupBox.TabIndex = 0;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyIdentifierGroupBox, null);
            this.CompanyIdentifierGroupBox.TabStop = false;
            this.CompanyIdentifierGroupBox.Text = "Overall [9.1I] Number";
            // 
            // CompanyIdentifierLabel
            // 
            this.CompanyIdentifierLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyIdentifierLabel, null);
            this.CompanyIdentifierLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CompanyIdentifierLabel.Location = new System.Drawing.Point(136, 24);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyIdentifierLabel, null);
            this.CompanyIdentifierLabel.Name = "CompanyIdentifierLabel";
            this.CompanyIdentifierLabel.Size = new System.Drawing.Size(336, 64);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyIdentifierLabel, null);
            this.CompanyIdentifierLabel.TabIndex = 1;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyIdentifierLabel, null);
            this.CompanyIdentifierLabel.Text = "//CompanyDivisionsWindow//CompanyIdentifierLabel";
            // 
            // CompanyIdentifierMaskedEditBox
            // 
            this.CompanyIdentifierMaskedEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.CompanyIdentifierMaskedEditBox.AccessibleName = "MaskedEditBox";
            this.CompanyIdentifierMaskedEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyIdentifierMaskedEditBox, null);
            this.CompanyIdentifierMaskedEditBox.Location = new System.Drawing.Point(16, 24);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyIdentifierMaskedEditBox, "PAPRFX");
            this.CompanyIdentifierMaskedEditBox.Name = "CompanyIdentifierMaskedEditBox";
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyIdentifierMaskedEditBox, "GLM_MASTER_ACCOUNT_PREFIX_A");
            this.CompanyIdentifierMaskedEditBox.TabIndex = 0;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyIdentifierMaskedEditBox, "GLCompanies");
            this.CompanyIdentifierMaskedEditBox.UseLocaleDefault = false;
            // 
            // CompanyDivisionsGroupBox
            // 
            this.CompanyDivisionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyDivisionsGroupBox, null);
            this.CompanyDivisionsGroupBox.Controls.Add(this.CutCopyPasteInfoControl);
            this.CompanyDivisionsGroupBox.Controls.Add(this.CompanyNumbersLabel);
            this.CompanyDivisionsGroupBox.Controls.Add(this.CompanyDivisionGridDataBoundGrid);
            this.CompanyDivisionsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CompanyDivisionsGroupBox.Location = new System.Drawing.Point(8, 120);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyDivisionsGroupBox, null);
            this.CompanyDivisionsGroupBox.Name = "CompanyDivisionsGroupBox";
            this.CompanyDivisionsGroupBox.Size = new System.Drawing.Size(480, 264);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyDivisionsGroupBox, null);
            this.CompanyDivisionsGroupBox.TabIndex = 1;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyDivisionsGroupBox, null);
            this.CompanyDivisionsGroupBox.TabStop = false;
            this.CompanyDivisionsGroupBox.Text = "[9.1I] Numbers";
            this.CompanyDivisionsGroupBox.CausesValidation = false;
            // 
            // CutCopyPasteInfoControl
            // 
            this.CutCopyPasteInfoControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.Location = new System.Drawing.Point(440, 16);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.Name = "CutCopyPasteInfoControl";
            this.CutCopyPasteInfoControl.Size = new System.Drawing.Size(32, 32);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CutCopyPasteInfoControl, null);
            this.CutCopyPasteInfoControl.TabIndex = 2;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CutCopyPasteInfoControl, null);
            // 
            // CompanyNumbersLabel
            // 
            this.CompanyNumbersLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyNumbersLabel, null);
            this.CompanyNumbersLabel.Location = new System.Drawing.Point(24, 24);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyNumbersLabel, null);
            this.CompanyNumbersLabel.Name = "CompanyNumbersLabel";
            this.CompanyNumbersLabel.Size = new System.Drawing.Size(400, 16);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyNumbersLabel, null);
            this.CompanyNumbersLabel.TabIndex = 1;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyNumbersLabel, null);
            this.CompanyNumbersLabel.Text = "//CompanyDivisionsWindow//CompanyNumbersLabel";
            // 
            // CompanyDivisionGridDataBoundGrid
            // 
            this.CompanyDivisionGridDataBoundGrid.AllowDragSelectedCols = true;
            this.CompanyDivisionGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this.CompanyDivisionGridDataBoundGrid, null);
            this.CompanyDivisionGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.IDGridBoundColumn,
            this.DescriptionGridBoundColumn,
            this.Address1GridBoundColumn,
            this.Address2GridBoundColumn,
            this.CityGridBoundColumn,
            this.StateGridBoundColumn,
            this.ZIPGridBoundColumn,
            this.PhoneGridBoundColumn,
            this.FederalIDGridBoundColumn,
            this.ABNGridBoundColumn});
            this.CompanyDivisionGridDataBoundGrid.Location = new System.Drawing.Point(16, 56);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this.CompanyDivisionGridDataBoundGrid, null);
            this.CompanyDivisionGridDataBoundGrid.Name = "CompanyDivisionGridDataBoundGrid";
            this.CompanyDivisionGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.CompanyDivisionGridDataBoundGrid.ResizeRowsBehavior = Syncfusion.Windows.Forms.Grid.GridResizeCellsBehavior.None;
            this.CompanyDivisionGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.LostFocus;
            this.CompanyDivisionGridDataBoundGrid.Size = new System.Drawing.Size(448, 200);
            this.CompanyDivisionGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this.CompanyDivisionGridDataBoundGrid, "GLM_MASTER_ACCOUNT_PREFIX_AB");
            this.CompanyDivisionGridDataBoundGrid.TabIndex = 0;
            this.CompanyDivisionsAgentControlExtender.SetTableName(this.CompanyDivisionGridDataBoundGrid, "GLDivisions");
            this.CompanyDivisionGridDataBoundGrid.Text = "gridDataBoundGrid1";
            this.CompanyDivisionGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // IDGridBoundColumn
            // 
            this.IDGridBoundColumn.HeaderText = "Number";
            this.IDGridBoundColumn.MappingName = "PBPRFX";
            // 
            // DescriptionGridBoundColumn
            // 
            this.DescriptionGridBoundColumn.HeaderText = "Description";
            this.DescriptionGridBoundColumn.MappingName = "PBDESC";
            // 
            // Address1GridBoundColumn
            // 
            this.Address1GridBoundColumn.HeaderText = "Address 1";
            this.Address1GridBoundColumn.MappingName = "PBADDR1";
            // 
            // Address2GridBoundColumn
            // 
            this.Address2GridBoundColumn.HeaderText = "Address 2";
            this.Address2GridBoundColumn.MappingName = "PBADDR2";
            // 
            // CityGridBoundColumn
            // 
            this.CityGridBoundColumn.HeaderText = "City";
            this.CityGridBoundColumn.MappingName = "PBCITY";
            // 
            // StateGridBoundColumn
            // 
            this.StateGridBoundColumn.HeaderText = "State";
            this.StateGridBoundColumn.MappingName = "PBSTATE";
            // 
            // ZIPGridBoundColumn
            // 
            this.ZIPGridBoundColumn.HeaderText = "ZIP";
            this.ZIPGridBoundColumn.MappingName = "PBZIP";
            // 
            // PhoneGridBoundColumn
            // 
            this.PhoneGridBoundColumn.HeaderText = "Phone";
            this.PhoneGridBoundColumn.MappingName = "PBPHONE";
            // 
            // FederalIDGridBoundColumn
            // 
            this.FederalIDGridBoundColumn.HeaderText = "Federal ID";
            this.FederalIDGridBoundColumn.MappingName = "PBFEDID";
            // 
            // ABNGridBoundColumn
            // 
            this.ABNGridBoundColumn.HeaderText = "ABN";
            this.ABNGridBoundColumn.MappingName = "PBABN";
            // 
            // CompanyDivisionsGridAgentOrganizer
            // 
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridColumnSaverAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionGridFacilitiesAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridFreezeColumnAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridFillDownAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridShowHideColumnAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridColumnIndicatorsAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridRowCommandsAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridValidationManagerAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridUndoAgent);
            this.CompanyDivisionsGridAgentOrganizer.ActivationPipeline.Add(this.CompanyDivisionsGridCutCopyPasteAgent);
            this.CompanyDivisionsGridAgentOrganizer.BucketName = "SettingsCoordinator";
            this.CompanyDivisionsGridAgentOrganizer.ControlColumnsName = "CompanyDivisionsControlColumns";
            this.CompanyDivisionsGridAgentOrganizer.DelayActivation = true;
            this.CompanyDivisionsGridAgentOrganizer.Grid = this.CompanyDivisionGridDataBoundGrid;
            this.CompanyDivisionsGridAgentOrganizer.GridName = "CompanyDivisionGridDataBoundGrid";
            this.CompanyDivisionsGridAgentOrganizer.RequiredColumns.AddRange(new string[] {
            "PBPRFX",
            "PBDESC"});
            this.CompanyDivisionsGridAgentOrganizer.RequiredColumnsName = "CompanyDivisionsRequiredColumns";
            this.CompanyDivisionsGridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
            this.CompanyDivisionsGridAgentOrganizer.workingSet = null;
            // 
            // CompanyDivisionsGridColumnSaverAgent
            // 
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridColumnSaverAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridColumnSaverAgent)).InstanceName = "CompanyDivisionsGridColumnSaverAgent";
            this.CompanyDivisionsGridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
            // 
            // CompanyDivisionGridFacilitiesAgent
            // 
            this.CompanyDivisionGridFacilitiesAgent.BufferColumn = "";
            this.CompanyDivisionGridFacilitiesAgent.ControlColumns = "CompanyDivisionsControlColumns";
            this.CompanyDivisionGridFacilitiesAgent.FillLastColumn = false;
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionGridFacilitiesAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            this.CompanyDivisionGridFacilitiesAgent.GridHelp = "CompanyDivisionsGridHelp";
            ((Sage.AOF.Agent)(this.CompanyDivisionGridFacilitiesAgent)).InstanceName = "CompanyDivisionsGridFacilitiesAgent";
            this.CompanyDivisionGridFacilitiesAgent.RequiredColumns = "CompanyDivisionsRequiredColumns";
            this.CompanyDivisionGridFacilitiesAgent.RowHeaderWidth = 20;
            this.CompanyDivisionGridFacilitiesAgent.SelectAll = true;
            // 
            // CompanyDivisionsGridFreezeColumnAgent
            // 
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridFreezeColumnAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridFreezeColumnAgent)).InstanceName = "CompanyDivisionsGridFreezeColumnAgent";
            // 
            // CompanyDivisionsGridFillDownAgent
            // 
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridFillDownAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridFillDownAgent)).InstanceName = "CompanyDivisionsGridFillDownAgent";
            // 
            // CompanyDivisionsGridShowHideColumnAgent
            // 
            this.CompanyDivisionsGridShowHideColumnAgent.ControlColumns = "CompanyDivisionsControlColumns";
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridShowHideColumnAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridShowHideColumnAgent)).InstanceName = "CompanyDivisionsGridShowHideColumnAgent";
            this.CompanyDivisionsGridShowHideColumnAgent.RequiredColumns = "CompanyDivisionsRequiredColumns";
            // 
            // CompanyDivisionsGridColumnIndicatorsAgent
            // 
            this.CompanyDivisionsGridColumnIndicatorsAgent.ControlColumns = "CompanyDivisionsControlColumns";
            this.CompanyDivisionsGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
            this.CompanyDivisionsGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
            this.CompanyDivisionsGridColumnIndicatorsAgent.DisplayTip = true;
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridColumnIndicatorsAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            this.CompanyDivisionsGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridColumnIndicatorsAgent)).InstanceName = "CompanyDivisionsGridColumnIndicatorsAgent";
            this.CompanyDivisionsGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
            // 
            // CompanyDivisionsGridRowCommandsAgent
            // 
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridRowCommandsAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridRowCommandsAgent)).InstanceName = "CompanyDivisionsGridRowCommandsAgent";
            // 
            // CompanyDivisionsGridValidationManagerAgent
            // 
            this.CompanyDivisionsGridValidationManagerAgent.DataTableEventController = "CompanyDivisionsDataTableEventController";
            this.CompanyDivisionsGridValidationManagerAgent.Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridValidationManagerAgent)).InstanceName = "CompanyDivisionsGridValidationManagerAgent";
            ((Sage.Windows.Forms.AOF.ValidationManagerBaseAgent)(this.CompanyDivisionsGridValidationManagerAgent)).StickMessages = false;
            // 
            // CompanyDivisionsGridUndoAgent
            // 
            this.CompanyDivisionsGridUndoAgent.EnableRedo = false;
            this.CompanyDivisionsGridUndoAgent.EnableUndo = true;
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridUndoAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridUndoAgent)).InstanceName = "CompanyDivisionsGridUndoAgent";
            // 
            // CompanyDivisionsGridCutCopyPasteAgent
            // 
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.CopyOptions)).EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Custom;
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.CopyOptions)).Show = true;
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.CutOptions)).EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Managed;
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.CutOptions)).Show = true;
            ((Sage.Windows.Forms.AOF.GridAgentBaseSyncfusion)(this.CompanyDivisionsGridCutCopyPasteAgent)).Grid = "CompanyDivisionGridDataBoundGrid";
            this.CompanyDivisionsGridCutCopyPasteAgent.IncludeHiddenColumns = false;
            ((Sage.AOF.Agent)(this.CompanyDivisionsGridCutCopyPasteAgent)).InstanceName = "CompanyDivisionsGridCutCopyPasteAgent";
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.PasteOptions)).EnabledOption = Sage.Windows.Forms.AOF.ClipboardEnabledOptions.Custom;
            ((Sage.Windows.Forms.AOF.GridClipboardOptions)(this.CompanyDivisionsGridCutCopyPasteAgent.PasteOptions)).Show = true;
            this.CompanyDivisionsGridCutCopyPasteAgent.PasteWarningRowCountThreshold = 10;
            // 
            // CompanyDivisionsControlInitializationAgent
            // 
            this.CompanyDivisionsControlInitializationAgent.ControlContainer = "CompanyDivisionsControlContainer";
            this.CompanyDivisionsControlInitializationAgent.ControlExtender = "CompanyDivisionsControlExtender";
            ((Sage.AOF.Agent)(this.CompanyDivisionsControlInitializationAgent)).InstanceName = "CompanyDivisionsControlInitializationAgent";
            this.CompanyDivisionsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.Provider;
            // 
            // CompanyDivisionsFormValidationManagerAgent
            // 
            this.CompanyDivisionsFormValidationManagerAgent.ControlExtender = "CompanyDivisionsControlExtender";
            ((Sage.AOF.Agent)(this.CompanyDivisionsFormValidationManagerAgent)).InstanceName = "CompanyDivisionsFormValidationManagerAgent";
            this.CompanyDivisionsFormValidationManagerAgent.ParentContainer = null;
            ((Sage.Windows.Forms.AOF.ValidationManagerBaseAgent)(this.CompanyDivisionsFormValidationManagerAgent)).StickMessages = false;
            // 
            // DivisionFormattingAgent
            // 
            this.DivisionFormattingAgent.DataSetWorkingSetName = "";
            this.DivisionFormattingAgent.DataTableWorkingSetName = "DivisionDataTable";
            ((Sage.AOF.Agent)(this.DivisionFormattingAgent)).InstanceName = "DivisionFormattingAgent";
            this.DivisionFormattingAgent.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
            // 
            // CompanyDivisionsWindow
            // 
            this.CompanyDivisionsAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.CompanyDivisionsGroupBox);
            this.Controls.Add(this.CompanyIdentifierGroupBox);
            this.CompanyDivisionsAgentControlExtender.SetMappingName(this, null);
            this.Name = "CompanyDivisionsWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this.CompanyDivisionsAgentControlExtender.SetSourceTableName(this, null);
            this.CompanyDivisionsAgentControlExtender.SetTableName(this, null);
            this.CompanyIdentifierGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdentifierMaskedEditBox)).EndInit();
            this.CompanyDivisionsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionsGridAgentOrganizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyDivisionsAgentControlExtender)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#region IElement members

		/// <summary>
		/// Each get looks the page description up again through the TextService entry in the
		/// working set; the setter discards its value.
		/// </summary>
		public string Description
		{
			get
			{
				WorkingSet workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
				if( null != workingSet && workingSet.Contains( "TextService" ) )
				{
					TextService textService = ( TextService )workingSet.GetValue( "TextService" );
					if( null != textService )
					{
						_sDescription = textService.GetText( "//CompanyDivisionsPage//PageDescription" );
					}
				}

				return _sDescription;
			}
			set
			{ /* do nothing */
			}
		}

		/// <summary>
		/// Always reports the page as displayable.
		/// </summary>
		public bool IsDisplayElement
		{
			get { return true; }
		}

		public bool WasActivatedOnce
		{
			get { return _bWasActivatedOnce; }
			set { _bWasActivatedOnce = value; }
		}

		/// <summary>
		/// Returns false and leaves the page visible when PersistPage rejects the divisions; the
		/// direction argument is not used.
		/// </summary>
		public bool Deactivate( ElementDeactivationDirection eDirection )
		{
			if( !PersistPage() )
				return false;

			this.Dock = DockStyle.None;
			this.Visible = false;
			return true;
		}

		/// <summary>
		/// InitializePage runs before the page is shown, so the labels and the enabled state of the
		/// company box are current when it appears.
		/// </summary>
		public bool Activate()
		{
			InitializePage();
			this.Visible = true;
			return true;
		}

		public object WorkingSetReferenceAsObject
		{
			get { return _oWorkingSetReference; }
			set { _oWorkingSetReference = value; }
		}

		public bool OneTimeInitialization()
		{
			return true;
		}

		/// <summary>
		/// PreparePage runs first so the initialization and validation agents are active before
		/// BindControls binds data and hooks the validation events; the events are therefore
		/// attached only once.
		/// </summary>
		public bool OneTimePreActivate()
		{
			PreparePage();
			BindControls();
			return true;
		}

		public bool FinalDeactivate()
		{
			return true;
		}

		public bool IsDirty
		{
			get
			{
				return _bIsDirty;
			}
			set
			{
				_bIsDirty = value;
			}
		}
		#endregion

        //If we hide the column, we must remove it from the collection otherwise when we move
        //columns it will mess up other columns.  The column is also saved into display settings files.
		private void HideCultureColumns()
		{
			// For example, "en-GB" removes both the Federal ID and ABN columns, "en-AU" keeps ABN
			// and removes Federal ID, and "en-US", "en-CA" or "fr-CA" keep Federal ID and remove
			// ABN.
			string culture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

			//If the column exists and the culture is not US, CA, then hide the column.
			if (null != CompanyDivisionGridDataBoundGrid)
			{
				if (null != FederalIDGridBoundColumn && culture != "en-US" && culture != "en-CA" && culture != "fr-CA")
				{
					CompanyDivisionGridDataBoundGrid.GridBoundColumns.Remove(FederalIDGridBoundColumn);					
				}
			}

            //If the column exists and the culture is not AU, then hide the column.
            if (null != CompanyDivisionGridDataBoundGrid)
            {
                if (null != ABNGridBoundColumn && culture != "en-AU")
                {
                    CompanyDivisionGridDataBoundGrid.GridBoundColumns.Remove(ABNGridBoundColumn);
                }
            }            
		}

		/// <summary>
		/// Refreshes the label texts from the text service, limits the company box to the company
		/// length, and attaches the suppression agents; it runs on every Activate.
		/// </summary>
		private void InitializePage()
		{
			WorkingSet workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
			if( null != workingSet && workingSet.Contains( "TextService" ) )
			{
				TextService textService = ( TextService )workingSet.GetValue( "TextService" );
				if( null != textService )
				{
					// The "[9.1]" in these methods may get replaced when the value is injected, depending upon the length of the Company number.  But
					// in version 8, this is the basic way to update the text, since the it is database driven and will be updated when the user changes
					// the company length.
					if( null != CompanyIdentifierLabel )
					{
						// Lengths 2 and 3 become the words "two" and "three"; any other length
						// stays as digits, so 4 is shown as "4".
						string sLength = SharedPageHelpers.CompanyLength( workingSet ).ToString();
						if( sLength.Equals( "2" ))
						{
							sLength = "two";
						}
						else if ( sLength.Equals( "3" ))
						{
							sLength = "three";
						}
						// The format string receives the length word as {0} and the sample number
						// as {1}; for a length of 3 these are "three" and "100".
						CompanyIdentifierLabel.Text = String.Format( textService.GetText( "//CompanyDivisionsPage//CompanyIdentifierLabel" ), sLength, SampleCompany );
					}
					if( null != CompanyNumbersLabel )
					{
						CompanyNumbersLabel.Text = String.Format( textService.GetText( "//CompanyDivisionsPage//CompanyNumbersLabel" ), PrefixMask );
					}
				}
			}
            if (null != workingSet && null != CompanyIdentifierMaskedEditBox)
            {
                // Caps typing at the company length; the Validating handler also catches text that
                // is still too long.
                CompanyIdentifierMaskedEditBox.MaxLength = SharedPageHelpers.CompanyLength(workingSet);
            }
			EnableSupressionAgents();
		}

		/// <summary>
		/// Publishes the control collection and the extender under the names the agents were
		/// configured with, then activates each agent; nothing happens without a working set.
		/// </summary>
		private void PreparePage()
		{
			WorkingSet workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
			if( null == workingSet)
				return;

			if ( null != CompanyDivisionsControlInitializationAgent)
			{
				workingSet.SetValue(CompanyDivisionsControlInitializationAgent.ControlContainer, this.Controls);
				workingSet.SetValue( CompanyDivisionsControlInitializationAgent.ControlExtender, CompanyDivisionsAgentControlExtender );
				CompanyDivisionsControlInitializationAgent.Activate( workingSet );
			}

			if( null!= CompanyDivisionsFormValidationManagerAgent)
			{
				workingSet.SetValue( CompanyDivisionsFormValidationManagerAgent.ControlExtender, CompanyDivisionsAgentControlExtender);
				CompanyDivisionsFormValidationManagerAgent.ParentContainer = this;
				CompanyDivisionsFormValidationManagerAgent.Activate( workingSet );
			}

			SetRequiredFields();
		}

		/// <summary>
		/// Marks the company box as required so it behaves like the other required entries, and
		/// links it to the SuperTargetCollection when the working set has one.
		/// </summary>
		private void SetRequiredFields()
		{	
			// Using the RequiredControlEntryExtender here insures that the on-screen required control
			// entries behave in the same way as they do on the right side of the wizard.
			RequiredControlEntryExtender requiredEntryCollection = new RequiredControlEntryExtender();
			requiredEntryCollection.SetRequired(CompanyIdentifierMaskedEditBox, true);
			requiredEntryCollection.SetHostControl(this);
			WorkingSet	workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
			if (null != workingSet && workingSet.Contains("SuperTargetCollection"))
			{
				requiredEntryCollection.SuperTargetControls = (ICollection) workingSet.GetValue("SuperTargetCollection");
			}
		}

		/// <summary>
		/// GLDataSetFlushed must run before DivisionFormattingAgent.Activate because it publishes
		/// the divisions table under the agent's working-set name.
		/// </summary>
		private void BindControls()
		{
			WorkingSet workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
            GLDataSetFlushed();
			DivisionFormattingAgent.Activate(workingSet);
            // Loads the stored company prefix into the box before the Validated handler is
            // attached, so this assignment does not update the division agent.
            CompanyIdentifierMaskedEditBox.Text = SharedPageHelpers.CompanyPrefix(workingSet);
	
			//** Event Process

			//Validate that the CompanyID is the correct length

			CompanyIdentifierMaskedEditBox.Validating += new System.ComponentModel.CancelEventHandler(CompanyIdentifierMaskedEditBox_Validating);
			CompanyIdentifierMaskedEditBox.Validated += new EventHandler(CompanyIdentifierMaskedEditBox_Validated);
		}

		/// <summary>
		/// Returns false without writing anything when the division check fails. Otherwise it
		/// detaches the agents and row handler, so the handler does not run for changes made by the
		/// helper calls below, then stores the prefix and updates the divisions table.
		/// </summary>
		private bool PersistPage()
		{
			if (!VerifyDivisionEntry())
			{
				return false;
			}

            DisableSupressionAgents();
			WorkingSet	workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
            
			SharedPageHelpers.SetCompanyPrefix(workingSet, CompanyIdentifierMaskedEditBox.Text);

            SharedPageHelpers.UpdateDivisionsDataTable(workingSet);

            // The GLM prefill and GL service calls run only when the GLM already exists in the
            // working set.
            if (SharedPageHelpers.GLMExists(workingSet))
            {
                SharedPageHelpers.PrefillGLM(workingSet);
                SharedPageHelpers.InvokeGLServices(workingSet);
            }

            return true;
		}

		/// <summary>
		/// Only the first row that is not deleted is checked, and it must have a non-empty PBPRFX.
		/// For example, rows [deleted, "01-001"] pass, while a table whose rows are all deleted
		/// fails. A DBNull prefix gives an empty string and also fails. A missing table passes.
		/// </summary>
		private bool VerifyDivisionEntry()
		{
            WorkingSet workingSet = (WorkingSet)WorkingSetReferenceAsObject;

            DataTable gldivisions = SharedPageHelpers.RetrieveDivisionsDataTable(workingSet);

            if (null != gldivisions)
            {
                DataRow firstRow = null;
                foreach (DataRow row in gldivisions.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        firstRow = row;
                        break;
                    }
                }
                // The error message is shown only when a TextService is available, but the entry
                // is rejected either way.
                if (null == firstRow || 0 == firstRow["PBPRFX"].ToString().Length)
                {
	                if( null != workingSet && workingSet.Contains( "TextService" ) )
	                {
		                TextService textService = ( TextService )workingSet.GetValue( "TextService" );
		                if( null != textService )
		                {
			                MessageBox.Show(
				                textService.GetText( "//ErrorsAndWarnings//Errors//DivisionRequired" ),
				                "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Stop );
		                }
	                }
                    return false;
                }
            }

			return true;
		}

		/// <summary>
		/// Each agent is activated against the working set and then detached straight away, so it
		/// stays idle until EnableSupressionAgents attaches it.
		/// </summary>
		private void CreateSupressionAgents()
		{
			WorkingSet workingset = ( WorkingSet )WorkingSetReferenceAsObject;
            _ssaCompany = new SuspenseSupressionAgent();
			_ssaCompany.ColumnName = "PAPRFX";
			_ssaCompany.DataSetName = "GLData";
			_ssaCompany.DataTableName = "GLCompanies";
			_ssaCompany.MetaFieldName = "PAPRFX";
			_ssaCompany.MetaTableName = "GLM_MASTER_ACCOUNT_PREFIX_A";
			_ssaCompany.Activate(workingset);
			_ssaCompany.Detach();

            _ssaDivision = new SuspenseSupressionAgent();
			_ssaDivision.ColumnName = "PBPRFX";
            _ssaDivision.DataSetName = "GLData";
			_ssaDivision.DataTableName = "GLDivisions";
			_ssaDivision.MetaFieldName = "PBPRFX";
			_ssaDivision.MetaTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
			_ssaDivision.Activate(workingset);
			_ssaDivision.Detach();

			_dsaDivision = new DivisionSupressionAgent();
            _dsaDivision.DataSetName = "GLData";
			_dsaDivision.DataTableName = "GLDivisions";
			_dsaDivision.SingleEntity = SharedPageHelpers.SingleEntity(workingset);
			_dsaDivision.Activate(workingset);
			_dsaDivision.Detach();
		}

		/// <summary>
		/// Attaches the agents, sets whether the company box can be edited, hooks the row handler,
		/// and pushes the current prefix to the division agent by calling the Validated handler
		/// directly.
		/// </summary>
		private void EnableSupressionAgents( )
		{
			_ssaCompany.Attach();
			_ssaDivision.Attach();
			_dsaDivision.Attach();

			//Two-Tier
			//In the 2tier there are three things that can keep you from editing the CompanyID box,
			//1.  The SegmentA exists already.  (Originally had code for this)
			//2.  We are in the middle of editing the Divsions and they are not finished/good.
			WorkingSet workingSet = (WorkingSet)WorkingSetReferenceAsObject;
			DataTable gldivisions = SharedPageHelpers.RetrieveDivisionsDataTable(workingSet);

            if (null != gldivisions)
            {
                // The box can be edited only when the table has no rows and no prefix A exists.
                // Rows.Count here includes rows marked deleted.
                CompanyIdentifierMaskedEditBox.Enabled = (0 == gldivisions.Rows.Count) ? (!SharedPageHelpers.PrefixAExists(workingSet)) : false;

                // Hooked on every activation and unhooked in DisableSupressionAgents, so each
                // activation must be matched by a deactivation to avoid a second subscription.
                gldivisions.RowDeleted += _drceDivision;
                gldivisions.RowChanged += _drceDivision;

                // A DataTable can be initialized but we cannot be sure what state it is in
                // so we must do the first validation to synch the Divisions Agent with the State of the DataTable which
                // was just initialized; It may have historical data, or maybe not.
                CompanyIdentifierMaskedEditBox_Validated(null, null);
            }
			//3.  The SegmentA is not the correct length.  This appears
			//    to already be handled.
		}
		/// <summary>
		/// Reverses EnableSupressionAgents; it is called from PersistPage before the working set is
		/// updated.
		/// </summary>
		private void DisableSupressionAgents( )
		{
			_ssaCompany.Detach();
			_ssaDivision.Detach();
			_dsaDivision.Detach();

			WorkingSet workingSet = (WorkingSet)WorkingSetReferenceAsObject;
			DataTable gldivisions = SharedPageHelpers.RetrieveDivisionsDataTable(workingSet);
            if (null != gldivisions)
            {
                gldivisions.RowDeleted -= _drceDivision;
                gldivisions.RowChanged -= _drceDivision;
            }
		}

		/// <summary>
		/// Builds "1" followed by length − 1 zeros: a length of 3 gives "100", and a length of 0 or
		/// 1 gives "1".
		/// </summary>
		private string SampleCompany
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.Append('1');
				for (int ii = SharedPageHelpers.CompanyLength((WorkingSet)WorkingSetReferenceAsObject); ii > 1; ii--)
				{
					sb.Append('0');
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// Builds company-length X's, a dash, then division-length X's: lengths 2 and 3 give
		/// "XX-XXX", and zero lengths give "-".
		/// </summary>
		private string PrefixMask
		{
			get
			{
				WorkingSet workingSet = (WorkingSet)WorkingSetReferenceAsObject;
				StringBuilder sb = new StringBuilder();
				for (int ii = SharedPageHelpers.CompanyLength(workingSet); ii > 0; ii--)
				{
					sb.Append('X');
				}
				sb.Append('-');
				for (int ii = SharedPageHelpers.DivisionLength(workingSet); ii > 0; ii--)
				{
					sb.Append('X');
				}
				return sb.ToString();
			}
		}

		/// <summary>
		/// Any edit, add or commit to a division row locks the company box. Other actions,
		/// including the Delete raised by RowDeleted, recheck the table.
		/// </summary>
		private void dtDivisions_RowChanged( object sender, System.Data.DataRowChangeEventArgs e )
		{
			switch( e.Action )
			{
				case DataRowAction.Change:
				case DataRowAction.Commit:
                case DataRowAction.Add:
					CompanyIdentifierMaskedEditBox.Enabled = false;
					break;
                default:
					//Check if empty and can only change period if period is SEg_A period.
	                CompanyIdentifierMaskedEditBox.Enabled
		                = (0 == e.Row.Table.Select().Length)
		                ? (!SharedPageHelpers.PrefixAExists((WorkingSet)WorkingSetReferenceAsObject))
		                : false;
					break;
			}
		}

		/// <summary>
		/// Also called directly with null arguments from EnableSupressionAgents. When the GLM
		/// exists, the stored prefix is used instead of the box text.
		/// </summary>
		private void CompanyIdentifierMaskedEditBox_Validated( object sender, EventArgs e )
		{
			WorkingSet	workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
			if( null != workingSet && null != _dsaDivision )
			{
                _dsaDivision.CompanyPrefix = (SharedPageHelpers.GLMExists(workingSet)) ? SharedPageHelpers.CompanyPrefix(workingSet) : CompanyIdentifierMaskedEditBox.Text;
			}
		}

		/// <summary>
		/// Text longer than the company length is rejected; for example, with a length of 3, "1234"
		/// shows the error and sets Cancel, which keeps focus in the box.
		/// </summary>
		private void CompanyIdentifierMaskedEditBox_Validating( object sender, CancelEventArgs e )
		{
			WorkingSet	workingSet = ( WorkingSet )WorkingSetReferenceAsObject;
			if (CompanyIdentifierMaskedEditBox.Text.Length > SharedPageHelpers.CompanyLength(workingSet))
			{
				string sError = string.Format("The [9.1] number you have entered is too long.  The maximum length of the [9.1] number is {0}.", SharedPageHelpers.CompanyLength(workingSet));
				// The message passes through ReplaceDescriptions before it is displayed.
				MessageBox.Show(new Sage.Business.CRE.FormattingService().ReplaceDescriptions(sError), "General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				e.Cancel = true;
			}
		}
	}
}
