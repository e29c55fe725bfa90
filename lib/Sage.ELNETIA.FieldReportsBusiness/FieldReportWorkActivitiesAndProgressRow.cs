/*
 * Gives the work activities table typed rows with read-only properties over its columns. The
 * table's row-type and builder overrides make it create FieldReportWorkActivitiesAndProgressRow
 * rows, including the rows that adapter fills add. CreateInstance keeps the copies typed too.
 */
using System;
using System.Data;

namespace Sage.ELNETIA.FieldReportsBusiness
{
    /// <summary>A line of a report's work activities and progress, its columns by name.</summary>
    public class FieldReportWorkActivitiesAndProgressRow : DataRow
    {
        internal FieldReportWorkActivitiesAndProgressRow(DataRowBuilder builder)
            : base(builder)
        {
        }

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so the string properties never
        /// return DBNull.
        /// </summary>
        public string WRCC
        {
            get { return Convert.ToString(this[Constants.FieldReportWorkActivitiesAndProgress.CostCode]); }
        }

        public string WRCAT
        {
            get { return Convert.ToString(this[Constants.FieldReportWorkActivitiesAndProgress.Category]); }
        }

        public string WRDESC
        {
            get { return Convert.ToString(this[Constants.FieldReportWorkActivitiesAndProgress.Description]); }
        }

        /// <summary>
        /// Returns the stored value as it is, so an empty cell gives DBNull rather than zero.
        /// </summary>
        public object WRPCTCP
        {
            get { return this[Constants.FieldReportWorkActivitiesAndProgress.PercentComplete]; }
        }

        public object WRPRUNT
        {
            get { return this[Constants.FieldReportWorkActivitiesAndProgress.ProductionUnitsInPlace]; }
        }
    }

    /// <summary>The table of the work activities and progress, whose rows are <see cref="FieldReportWorkActivitiesAndProgressRow"/>s.</summary>
    internal class FieldReportWorkActivitiesAndProgressDataTable : DataTable
    {
        internal FieldReportWorkActivitiesAndProgressDataTable()
            : base(Constants.FieldReportWorkActivitiesAndProgress.TableName)
        {
        }

        protected override Type GetRowType()
        {
            return typeof(FieldReportWorkActivitiesAndProgressRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FieldReportWorkActivitiesAndProgressRow(builder);
        }

        /// <summary>
        /// DataTable's Clone and Copy call this, so the copies keep the typed rows.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new FieldReportWorkActivitiesAndProgressDataTable();
        }
    }
}
