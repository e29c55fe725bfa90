using System.Data;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>Tells whether the report shown has changes to save.</summary>
    public class ValidationService
    {
        /// <summary>
        /// True when the report or a line of a section was changed, added or deleted; a new report
        /// counts once it has a job or a line.
        /// </summary>
        public bool FieldReportChanged(FieldReportDataManager dataManager)
        {
            DataRow report = dataManager.ParentRow;
            DataSet dataSet = report.Table.DataSet;
            foreach (string table in FieldReportStore.SectionTables)
            {
                if (dataSet.Tables[table].GetChanges() != null)
                {
                    return true;
                }
            }
            if (report.RowState == DataRowState.Added)
            {
                return !string.IsNullOrEmpty(System.Convert.ToString(report[Constants.FieldReport.Job]));
            }
            return report.RowState != DataRowState.Unchanged;
        }
    }
}
