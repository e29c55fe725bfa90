using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The Labor section of a field report: its lines in a grid.</summary>
    public class LaborSectionControl : SectionControlSyncfusion, ISectionControl
    {
        private GridDataBoundGrid laborGridDataBoundGrid;

        public LaborSectionControl(FRMain mainForm)
        {
            laborGridDataBoundGrid = SectionGrid.Add(this, "laborGridDataBoundGrid",
                Constants.FieldReportLabor.Company, "Company", Constants.FieldReportLabor.Trade, "Trade", Constants.FieldReportLabor.Workers, "Workers", Constants.FieldReportLabor.Hours, "Hours", Constants.FieldReportLabor.Description, "Description");
            MainForm = mainForm;
        }

        protected override string SectionName
        {
            get { return "Labor"; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportLabor.TableName; }
        }

        protected override SortableDataView GridDataSource
        {
            get { return (SortableDataView)laborGridDataBoundGrid.DataSource; }
        }

        public override void Initialize()
        {
            SetGridDataSource();
            base.Initialize();
        }
    }
}
