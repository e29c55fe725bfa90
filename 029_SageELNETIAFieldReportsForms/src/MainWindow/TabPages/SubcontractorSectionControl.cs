using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The Subcontractors section of a field report: its lines in a grid.</summary>
    public class SubcontractorSectionControl : SectionControlSyncfusion, ISectionControl
    {
        private GridDataBoundGrid subcontractorGridDataBoundGrid;

        public SubcontractorSectionControl(FRMain mainForm)
        {
            subcontractorGridDataBoundGrid = SectionGrid.Add(this, "subcontractorGridDataBoundGrid",
                Constants.FieldReportSubcontractor.Vendor, "Subcontractor", Constants.FieldReportSubcontractor.Workers, "Workers", Constants.FieldReportSubcontractor.Hours, "Hours", Constants.FieldReportSubcontractor.Description, "Description");
            MainForm = mainForm;
        }

        protected override string SectionName
        {
            get { return "Subcontractors"; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportSubcontractor.TableName; }
        }

        protected override SortableDataView GridDataSource
        {
            get { return (SortableDataView)subcontractorGridDataBoundGrid.DataSource; }
        }

        public override void Initialize()
        {
            SetGridDataSource();
            base.Initialize();
        }
    }
}
