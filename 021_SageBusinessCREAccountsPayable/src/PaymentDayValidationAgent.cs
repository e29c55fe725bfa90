using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Business.CRE.AccountsPayable
{
    public class PaymentDayValidationAgent : Agent
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// 
        public PaymentDayValidationAgent() : base()
        {
        }

        #endregion

        #region Agent Overrides

        /// <summary>
        /// Overridden from Agent... hooks the data table ColumnChanging event.
        /// </summary>
        /// 
        protected override void OnActivate()
        {
            // wire events for the data table
            DataTable dt = GetTable();

            if (dt != null && dt.Columns.Contains("VDAYTYP") && dt.Columns.Contains("VPMTDAY"))
                dt.ColumnChanging += new DataColumnChangeEventHandler(dt_ColumnChanging);
        }

        #endregion


        #region Public Properties
        /// <summary>
        /// Name of the working set that the Data Set resides in.
        /// </summary>
        public string DataSetName
        {
            get { return _sDataSetName; }
            set { _sDataSetName = value; }
        }
        private string _sDataSetName = "";


        /// <summary>
        /// Name of the Data Table to examine
        /// </summary>
        public string DataTableName
        {
            get { return _sDataTableName; }
            set { _sDataTableName = value; }
        }
        private string _sDataTableName = "";
        #endregion

        private string PAYMENT_DAYS_VALIDATION_ERROR = "Payment days must be 31 or less.";

        #region Event Handlers

        private void dt_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string sColumnName = e.Column.ColumnName;
            bool bIsDayTypeColumn = sColumnName.Equals("VDAYTYP");
            bool bIsDayColumn = sColumnName.Equals("VPMTDAY");
            // VPMTDAY is the Payment days column.  VDAYTYP is the Payment type column.
            if (bIsDayTypeColumn || bIsDayColumn)
            {
                object proposedDayType = (bIsDayTypeColumn) ? e.ProposedValue : e.Row["VDAYTYP"];
                object proposedDay = (bIsDayColumn) ? e.ProposedValue : e.Row["VPMTDAY"];

                if (proposedDayType.GetType().Equals(typeof(DBNull)) || proposedDay.GetType().Equals(typeof(DBNull)))
                    return;

                // 2 is Day of month - the days field must be less than or equal to 31.
                // 3 is Day of month/Set months off account - the days field must be less than or equal to 31.
                short sPaymentType = Convert.ToInt16(proposedDayType);
                if ((2 == sPaymentType) || (3 == sPaymentType))
                {
                    // payment day values are 1 through 31
                    int iPaymentDay = Convert.ToInt32(proposedDay);
                    if (iPaymentDay < 0 || iPaymentDay > 31)
                    {
                        RowColumnException rce = null;
                        rce = new RowColumnException(e.Row, "VPMTDAY", PAYMENT_DAYS_VALIDATION_ERROR, DataRowAction.Nothing);
                        workingSet.MessageBoard(WorkingSetScope.Global).SendMessage(new MessageTypeDescriptor("Validator").Xml, rce);
                        throw rce;
                    }
                }
            }
        }
        #endregion

        #region private helpers
        /// <summary>
        /// Returns the table associated with DataTableName and DataSetName properties.
        /// </summary>
        /// <returns></returns>
        private DataTable GetTable()
        {
            DataTable dt = null;

            if (DataTableName == null || DataTableName.Length == 0)
                return dt;

            // get the data set
            DataSet ds = null;
            if (DataSetName != null && DataSetName.Length > 0 && workingSet.Contains(DataSetName))
                ds = (DataSet)workingSet.GetValue(DataSetName);

            if (ds != null && ds.Tables.Contains(DataTableName))
                dt = ds.Tables[DataTableName];

            // maybe the table is not inside a data set
            if (dt == null && workingSet.Contains(DataTableName))
                dt = (DataTable)workingSet.GetValue(DataTableName);

            return dt;
        }
        #endregion
    }
}
