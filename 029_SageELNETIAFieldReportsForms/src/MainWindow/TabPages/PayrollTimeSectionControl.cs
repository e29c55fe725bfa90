using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Syncfusion.Windows.Forms.Grid;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages
{
    /// <summary>The Payroll Time section of a field report: its lines in a grid.</summary>
    public class PayrollTimeSectionControl : SectionControlSyncfusion, ISectionControl
    {
        private GridDataBoundGrid payrollGridDataBoundGrid;

        public PayrollTimeSectionControl(FRMain mainForm)
        {
            payrollGridDataBoundGrid = SectionGrid.Add(this, "payrollGridDataBoundGrid",
                Constants.FieldReportPayrollTime.Employee, "Employee", Constants.FieldReportPayrollTime.Date, "Date", Constants.FieldReportPayrollTime.CostCode, "Cost Code", Constants.FieldReportPayrollTime.Category, "Category", Constants.FieldReportPayrollTime.Hours, "Hours");
            MainForm = mainForm;
        }

        protected override string SectionName
        {
            get { return "Payroll Time"; }
        }

        protected override string SectionTableName
        {
            get { return Constants.FieldReportPayrollTime.TableName; }
        }

        protected override SortableDataView GridDataSource
        {
            get { return (SortableDataView)payrollGridDataBoundGrid.DataSource; }
        }

        public override void Initialize()
        {
            SetGridDataSource();
            base.Initialize();
        }

        /// <summary>
        /// The pay period of the lines is asked (PeriodDatesForm) when the page is entered without one;
        /// the report's save refuses lines outside it.
        /// </summary>
        public override void OnEnterPage()
        {
            if (dataManager == null || dataManager.taskSession.Contains(FieldReportDataManager.PayPeriodEndKey))
            {
                return;
            }
            using (PeriodDatesForm periodDates = new PeriodDatesForm())
            {
                if (periodDates.ShowDialog(MainForm) == System.Windows.Forms.DialogResult.OK)
                {
                    if (periodDates.BeginDate != System.DateTime.MinValue)
                    {
                        dataManager.taskSession.SetValue(FieldReportDataManager.PayPeriodBeginKey, periodDates.BeginDate);
                    }
                    dataManager.taskSession.SetValue(FieldReportDataManager.PayPeriodEndKey, periodDates.EndDate);
                }
            }
        }

        /// <summary>Moves to the cell of the line that the save refused.</summary>
        public void PutFocusOnOffendingCell(FieldReportPayrollDataValidationException exception)
        {
            int colIndex = payrollGridDataBoundGrid.GridBoundColumns.IndexOf(payrollGridDataBoundGrid.GridBoundColumns[exception.ColumnName]) + 1;
            payrollGridDataBoundGrid.CurrentCell.MoveTo(exception.RowIndex + 1, colIndex);
            payrollGridDataBoundGrid.Focus();
        }
    }
}
