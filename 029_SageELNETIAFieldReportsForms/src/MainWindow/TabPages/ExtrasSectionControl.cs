using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The Extras/Work Orders/Change Orders section of a field report: its lines in a grid.</summary>
    public class ExtrasSectionControl : SectionControlSyncfusion, ISectionControl
    {
        private GridDataBoundGrid extrasGridDataBoundGrid;

        public ExtrasSectionControl(FRMain mainForm)
        {
            extrasGridDataBoundGrid = SectionGrid.Add(this, "extrasGridDataBoundGrid",
                Constants.FieldReportExtra.Number, "Number", Constants.FieldReportExtra.Description, "Description");
            MainForm = mainForm;
        }

        protected override string SectionName
        {
            get { return "Extras/Work Orders/Change Orders"; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportExtra.TableName; }
        }

        protected override SortableDataView GridDataSource
        {
            get { return (SortableDataView)extrasGridDataBoundGrid.DataSource; }
        }

        public override void Initialize()
        {
            SetGridDataSource();
            base.Initialize();
        }
    }
}
