/*
 * Shows and edits each standard cost code's default cost account in a data-bound grid on a Job
 * Cost setup wizard page. The base class's one-time pre-activation calls SetupWindowText and then
 * InitializeControls. If Job Cost setup exists, InitializeControls binds the grid and sets its
 * styles. It then activates the agents. Everything shares one working set, and the agents find
 * their values there by the string names set in the designer, so the keys written here must match
 * those names.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;

using Sage.AOF;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.SetupCentral;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	public partial class DefAcctsByCostCodeWindow : JCWizardBaseElement
	{
		public DefAcctsByCostCodeWindow( object oWorkingSet ) : base( oWorkingSet )
		{
			InitializeComponent();

			// The "GLBaseAccount" cell model must be registered before the grid shows the SPCACCA
			// column, because that column's CellType refers to this name. It is added after
			// InitializeComponent because the grid does not exist until then.
			WorkingSet ws = this.WorkingSetReference();
			_defAcctByCCGrid.Model.CellModels.Add( "GLBaseAccount", new Sage.Windows.Forms.CRE.Controls.ComboBoxExt1GridCellModel( _defAcctByCCGrid.Model, ws, this._defAcctByCCControlInitializationAgent.InstanceName, Sage.Windows.Forms.CRE.GeneralLedger.DataProviders.BaseAccountsDataProvider ) );
		}

		#region Overriding Methods

		protected override void SetupWindowText()
		{
			base.Description = TextService.GetText( "//DefaultCostAccountsByCostCode//PageDescription" );
		}

		protected override void InitializeControls()
		{
			WorkingSet ws = WorkingSetReference();

			// See CIBB 24.4 #19570: These default screens never get a chance to initialize in the scenario where dependent
			// modules are setup prior to JCM. Bypass by not initializing based on if dependencies exist or not.
			// This check is here since other modules referenced here today and in future we could add more modules 
			// that JC writes to and we can simply add checks here
			bool isJCMSetup = false;
			// A missing "JCMExists" key counts as false, and then the page is left without data or
			// agents.
			if (ws.Contains("JCMExists"))
			{
				isJCMSetup = (bool)ws.GetValue("JCMExists");
			}
			if (!isJCMSetup)
				return;
		
			_InitializeGrid();
			_ActivateAgents();
		}

		private void _InitializeGrid()
		{
			WorkingSet ws = WorkingSetReference();
	
			// Without the data set the grid stays unbound, but the control columns and styles are
			// still set up.
			if( ws.Contains( JCServiceConstants.DataSetName ) )
			{
				DataSet ds = ( DataSet )ws.GetValue( JCServiceConstants.DataSetName );
				DataTable dt = ds.Tables[ JCServiceConstants.StandardCostCodeTableName ];

				SortableDataView dv = new SortableDataView( new DataView( dt ));
				// Only the SPHASE column gets the custom comparer; other columns sort with the
				// view's default.
				dv.SetComparer("SPHASE", new SectionedComparer());
				this._defAcctByCCGrid.DataSource = dv;
			}
		
			// Setup the "Group [18I]" check box so that it doesn't appear in the list of available columns
			StringCollection controlColumns = new StringCollection();
			controlColumns.Add( "SPGPHAS" );
			// This key matches the ControlColumns name that the organizer, facilities, show/hide
			// and indicator agents were given in the designer.
			ws.SetValue( "DefAcctsByCCControlColumns", controlColumns );   
		
			// The dynamic style agent finds the grid by this key.
			ws.SetValue( "_defAcctByCCGrid", this._defAcctByCCGrid );

			// Setup styles
			_SetupGridStyles();
		}
		
		private void _ActivateAgents()
		{
			WorkingSet ws = WorkingSetReference();
			
			if( this._defAcctByCCControlInitializationAgent != null && this._defAcctByCCAgentControlExtender != null )
			{
				// Both values must be stored under the names the initialization agent was given in
				// the designer before Activate runs, or it cannot find the container or the
				// extender.
				ws.SetValue( _defAcctByCCControlInitializationAgent.ControlContainer, base.Controls );
				ws.SetValue( _defAcctByCCControlInitializationAgent.ControlExtender, this._defAcctByCCAgentControlExtender );

				this._defAcctByCCControlInitializationAgent.Activate( ws );
			
				if( ws.Contains( JCServiceConstants.DataSetName ) )
				{
					DataSet ds = ( DataSet )ws.GetValue( JCServiceConstants.DataSetName );
					DataTable dt = ds.Tables[ JCServiceConstants.StandardCostCodeTableName ];

					this._defAcctByCCAgentControlExtender.UseDataTable( dt );
				} 
			}

			// The formatting agent's empty designer names are replaced here so that it can find
			// the data set and table before Activate.
			_defAcctByCCFormattingAgent.DataSetWorkingSetName = JCServiceConstants.DataSetName;
			this._defAcctByCCFormattingAgent.DataTableWorkingSetName = JCServiceConstants.StandardCostCodeTableName;
			this._defAcctByCCFormattingAgent.Activate( ws );

			// The organizer runs last, after the column names and grid are in the working set and
			// the other agents are active.
			_defAcctByCCGridAgentOrganizer.workingSet = ws;
			_defAcctByCCGridAgentOrganizer.Activate();
		}
		
		private void _SetupGridStyles()
		{
			WorkingSet ws = WorkingSetReference();

			// Setup Style filters used by the Grid Formatting Agent
			ArrayList sfs = new ArrayList();
			
			StyleFilter phaseBoldFilter = new StyleFilter();
			// All three filters are stored together, so each row where SPGPHAS is true gets a bold
			// font and a read-only SPCACCA cell in the read-only colour.
			phaseBoldFilter.Criteria = "[SPGPHAS] == true";
			phaseBoldFilter.Style.Font.Bold = true;
			sfs.Add( phaseBoldFilter );

			StyleFilter phaseAccountReadOnlyFilter = new StyleFilter();
			phaseAccountReadOnlyFilter.Criteria = "[SPGPHAS] == true";
			phaseAccountReadOnlyFilter.Style.ReadOnly = true;
			phaseAccountReadOnlyFilter.Style.BackColor = this._ROColor;
			phaseAccountReadOnlyFilter.ColumnSet.Add( "SPCACCA" );
			
			sfs.Add( phaseAccountReadOnlyFilter );

			StyleFilter costCodeReadOnlyFilter = new StyleFilter();
			// The criteria "true" matches every row, so code and description can never be edited
			// here.
			costCodeReadOnlyFilter.Criteria = "true";
			costCodeReadOnlyFilter.Style.ReadOnly = true;
			costCodeReadOnlyFilter.Style.BackColor = this._ROColor;
			costCodeReadOnlyFilter.ColumnSet.Add( "SPHASE" );
			costCodeReadOnlyFilter.ColumnSet.Add( "SPDESC" );
			
			sfs.Add( costCodeReadOnlyFilter );


			// The key is the StyleCriteria name of the dynamic style agent, which reads it when
			// activated just below.
			ws.AddValue( "DefAcctsByCCStyleCriteria", sfs );

			this._defAcctByCCGridDynamicStyleSetupAgent.Activate( ws );
		}

		#endregion //Overriding Methods

		#region Control Events

		private void _defAcctByCCGrid_Enter(object sender, EventArgs e)
		{
			// Each time the grid gets focus, rows are re-sorted by SPHASE ascending; DataSource is
			// null when no data set was bound.
			SortableDataView sdv = (SortableDataView)this._defAcctByCCGrid.DataSource;
			if (sdv != null)
				sdv.Sort("SPHASE", ListSortDirection.Ascending);
		}
		#endregion //Control Events
	}
}
