using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The Events section of a field report: its lines in a grid.</summary>
    public class EventSectionControl : SectionControlSyncfusion, ISectionControl
    {
        private GridDataBoundGrid eventGridDataBoundGrid;

        public EventSectionControl(FRMain mainForm)
        {
            eventGridDataBoundGrid = SectionGrid.Add(this, "eventGridDataBoundGrid",
                Constants.FieldReportEvent.Time, "Time", Constants.FieldReportEvent.Description, "Description");
            MainForm = mainForm;
        }

        protected override string SectionName
        {
            get { return "Events"; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportEvent.TableName; }
        }

        protected override SortableDataView GridDataSource
        {
            get { return (SortableDataView)eventGridDataBoundGrid.DataSource; }
        }

        public override void Initialize()
        {
            SetGridDataSource();
            base.Initialize();
        }
    }
}
