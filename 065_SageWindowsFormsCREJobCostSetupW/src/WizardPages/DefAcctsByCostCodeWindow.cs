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
	
			if( ws.Contains( JCServiceConstants.DataSetName ) )
			{
				DataSet ds = ( DataSet )ws.GetValue( JCServiceConstants.DataSetName );
				DataTable dt = ds.Tables[ JCServiceConstants.StandardCostCodeTableName ];

				SortableDataView dv = new SortableDataView( new DataView( dt ));
				dv.SetComparer("SPHASE", new SectionedComparer());
				this._defAcctByCCGrid.DataSource = dv;
			}
		
			// Setup the "Group [18I]" check box so that it doesn't appear in the list of available columns
			StringCollection controlColumns = new StringCollection();
			controlColumns.Add( "SPGPHAS" );
			ws.SetValue( "DefAcctsByCCControlColumns", controlColumns );   
		
			ws.SetValue( "_defAcctByCCGrid", this._defAcctByCCGrid );

			// Setup styles
			_SetupGridStyles();
		}
		
		private void _ActivateAgents()
		{
			WorkingSet ws = WorkingSetReference();
			
			if( this._defAcctByCCControlInitializationAgent != null && this._defAcctByCCAgentControlExtender != null )
			{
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

			_defAcctByCCFormattingAgent.DataSetWorkingSetName = JCServiceConstants.DataSetName;
			this._defAcctByCCFormattingAgent.DataTableWorkingSetName = JCServiceConstants.StandardCostCodeTableName;
			this._defAcctByCCFormattingAgent.Activate( ws );

			_defAcctByCCGridAgentOrganizer.workingSet = ws;
			_defAcctByCCGridAgentOrganizer.Activate();
		}
		
		private void _SetupGridStyles()
		{
			WorkingSet ws = WorkingSetReference();

			// Setup Style filters used by the Grid Formatting Agent
			ArrayList sfs = new ArrayList();
			
			StyleFilter styleFilter1 = new StyleFilter();
			styleFilter1.Criteria = "[SPGPHAS] == true";
			styleFilter1.Style.Font.Bold = true;
			sfs.Add( styleFilter1 );

			StyleFilter styleFilter2 = new StyleFilter();
			styleFilter2.Criteria = "[SPGPHAS] == true";
			styleFilter2.Style.ReadOnly = true;
			styleFilter2.Style.BackColor = this._ROColor;
			styleFilter2.ColumnSet.Add( "SPCACCA" );
			
			sfs.Add( styleFilter2 );

			StyleFilter styleFilter3 = new StyleFilter();
			styleFilter3.Criteria = "true";
			styleFilter3.Style.ReadOnly = true;
			styleFilter3.Style.BackColor = this._ROColor;
			styleFilter3.ColumnSet.Add( "SPHASE" );
			styleFilter3.ColumnSet.Add( "SPDESC" );
			
			sfs.Add( styleFilter3 );


			ws.AddValue( "DefAcctsByCCStyleCriteria", sfs );

			this._defAcctByCCGridDynamicStyleSetupAgent.Activate( ws );
		}

		#endregion //Overriding Methods

		#region Control Events

		private void _defAcctByCCGrid_Enter(object sender, EventArgs e)
		{
			SortableDataView sdv = (SortableDataView)this._defAcctByCCGrid.DataSource;
			if (sdv != null)
				sdv.Sort("SPHASE", ListSortDirection.Ascending);
		}
		#endregion //Control Events
	}
}
