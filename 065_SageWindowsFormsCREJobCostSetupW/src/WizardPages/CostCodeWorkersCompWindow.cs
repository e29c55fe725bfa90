/*
 * Lets each standard cost code in the wizard's data set be given a workers' comp table, in a grid
 * whose code and description columns are read-only and whose SPOVRHT column is a drop-down.
 * InitializeControls fills the drop-down from payroll's provider, and SetupWindowText replaces
 * placeholders in the headings. RefreshControls rebinds the grid to a fresh sorted view of the
 * same table, so a choice is written into that table's row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	/// <summary>
	/// The page of the payroll workers' compensation table of each standard cost code (SPOVRHT), picked
	/// from payroll's workers' comp groups. The wizard saves the cost codes on Finish.
	/// </summary>
	public class CostCodeWorkersCompWindow : JCWizardBaseElement
	{
		private readonly DataGridView _costCodesGrid = new DataGridView();
		private readonly DataGridViewComboBoxColumn _workersCompColumn = new DataGridViewComboBoxColumn();

		public CostCodeWorkersCompWindow( object oWorkingSet ) : base( oWorkingSet )
		{
			_costCodesGrid.Dock = DockStyle.Fill;
			_costCodesGrid.AutoGenerateColumns = false;
			_costCodesGrid.AllowUserToAddRows = false;
			_costCodesGrid.AllowUserToDeleteRows = false;
			_costCodesGrid.Columns.Add( NewColumn( "SPHASE", "[18I]", 120 ) );
			_costCodesGrid.Columns.Add( NewColumn( "SPDESC", "Description", 220 ) );
			_workersCompColumn.DataPropertyName = "SPOVRHT";
			_workersCompColumn.HeaderText = "Workers' comp table";
			_workersCompColumn.Width = 150;
			_costCodesGrid.Columns.Add( _workersCompColumn );
			Controls.Add( _costCodesGrid );
			Name = "CostCodeWorkersCompWindow";
		}

		protected override void SetupWindowText()
		{
			Description = TextService.GetText( "//CostCodeWorkersCompPage//PageDescription" );
			Sage.Business.CRE.FormattingService formatter = new Sage.Business.CRE.FormattingService();
			foreach( DataGridViewColumn column in _costCodesGrid.Columns )
			{
				column.HeaderText = formatter.ReplaceDescriptions( column.HeaderText );
			}
		}

		protected override void InitializeControls()
		{
			// The drop-down stores the provider's ValueMember in SPOVRHT and shows its
			// DisplayMember.
			Sage.Windows.Forms.CRE.Controls.IListDataProvider groups = Sage.Windows.Forms.CRE.Payroll.DataProviders.PRCostCodeWorkersCompGroupComboDropGridDataProvider( null );
			_workersCompColumn.DataSource = groups.GridDataSource;
			_workersCompColumn.ValueMember = groups.ValueMember;
			_workersCompColumn.DisplayMember = groups.DisplayMember;
		}

		protected override void RefreshControls()
		{
			WorkingSet ws = WorkingSetReference();
			// Without a working set or its data set, the grid keeps its previous source, or none.
			if( ws == null || !ws.Contains( JCServiceConstants.DataSetName ) )
			{
				return;
			}
			DataTable costCodes = ( (DataSet)ws.GetValue( JCServiceConstants.DataSetName ) ).Tables[ JCServiceConstants.StandardCostCodeTableName ];
			// Each refresh builds a new view over the same table, so rows changed by other pages
			// appear and edits still reach the table. The view is ordered ascending on SPHASE
			// using SectionedComparer.
			SortableDataView view = new SortableDataView( new DataView( costCodes ) );
			view.SetComparer( "SPHASE", new SectionedComparer() );
			view.Sort( "SPHASE", System.ComponentModel.ListSortDirection.Ascending );
			_costCodesGrid.DataSource = view;
		}

		private static DataGridViewColumn NewColumn( string column, string heading, int width )
		{
			DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
			gridColumn.DataPropertyName = column;
			gridColumn.HeaderText = heading;
			gridColumn.Width = width;
			// Every text column is read-only, so the workers' comp drop-down holds the only
			// editable cells.
			gridColumn.ReadOnly = true;
			return gridColumn;
		}
	}
}
