using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
	/// <summary>
	/// The standard cost codes page: the standard cost codes of the wizard's data (prefilled by the
	/// cost code options page, or entered here), a code and a description each, kept in order of the
	/// code's sections. The wizard saves them on Finish.
	/// </summary>
	public class CostCodesWindow : JCWizardBaseElement
	{
		private readonly DataGridView _costCodesGrid = new DataGridView();

		public CostCodesWindow( object oWorkingSet ) : base( oWorkingSet )
		{
			_costCodesGrid.Dock = DockStyle.Fill;
			_costCodesGrid.AutoGenerateColumns = false;
			_costCodesGrid.AllowUserToAddRows = true;
			_costCodesGrid.AllowUserToDeleteRows = true;
			_costCodesGrid.Columns.Add( NewColumn( "SPHASE", "[18I]", 120 ) );
			_costCodesGrid.Columns.Add( NewColumn( "SPDESC", "Description", 300 ) );
			Controls.Add( _costCodesGrid );
			Name = "CostCodesWindow";
		}

		/// <summary>Shows the standard cost codes again (the cost code options changed them).</summary>
		public void RefreshCostCodesList()
		{
			WorkingSet ws = WorkingSetReference();
			if( ws == null || !ws.Contains( JCServiceConstants.DataSetName ) )
			{
				return;
			}
			DataTable costCodes = ( (DataSet)ws.GetValue( JCServiceConstants.DataSetName ) ).Tables[ JCServiceConstants.StandardCostCodeTableName ];
			SortableDataView view = new SortableDataView( new DataView( costCodes ) );
			view.SetComparer( "SPHASE", new SectionedComparer() );
			view.Sort( "SPHASE", System.ComponentModel.ListSortDirection.Ascending );
			_costCodesGrid.DataSource = view;
		}

		protected override void SetupWindowText()
		{
			Description = TextService.GetText( "//CostCodesPage//PageDescription" );
			Sage.Business.CRE.FormattingService formatter = new Sage.Business.CRE.FormattingService();
			foreach( DataGridViewColumn column in _costCodesGrid.Columns )
			{
				column.HeaderText = formatter.ReplaceDescriptions( column.HeaderText );
			}
		}

		protected override void InitializeControls()
		{
			RefreshCostCodesList();
		}

		private static DataGridViewColumn NewColumn( string column, string heading, int width )
		{
			DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
			gridColumn.DataPropertyName = column;
			gridColumn.Name = column;
			gridColumn.HeaderText = heading;
			gridColumn.Width = width;
			return gridColumn;
		}
	}
}
