/*
 * For each work order item row that is moved, builds a filter on WRKORDNBR and WRKORDITEM. It adds
 * that filter to the MovedItemQueries of one static updater shared by every activation. The
 * updater also returns a query over all WOITEMS rows.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_WorkOrderItem : Agent
    {

        protected override void OnActivate()
        {

            // Errors are swallowed; a row whose key columns fail to convert to int adds no filter.
            try
            {
                // get the data row
                DataRow dataRow = (DataRow)workingSet.GetValue("DataRow");

                // Note Database Storage
                string sQuery = TableNoteIDUpdater.GetRowQuery(dataRow);
                TableNoteIDUpdater.MovedItemQueries.Add(sQuery);
            }
            catch (Exception)
            {
                // best effort
            }
        }


        /// <summary>
        /// Created once for the type, so filters from every processed row build up in this one
        /// instance.
        /// </summary>
        public static WorkOrderItemTableNoteIDUpdater TableNoteIDUpdater { get { return m_oWorkOrderItemTableNoteIDUpdater; } }
        private static WorkOrderItemTableNoteIDUpdater m_oWorkOrderItemTableNoteIDUpdater = new WorkOrderItemTableNoteIDUpdater();
    }




    public class WorkOrderItemTableNoteIDUpdater : TableNoteIDUpdater
    {
        public override string AllRowsQuery
        {
            get { return "Select * from WOITEMS"; }
        }


        /// <summary>
        /// Returns the query to retrieve a particular note id data row
        /// </summary>
        public override string GetRowQuery(DataRow row)
        {
            int nWorkOrderNbr = (int)Convert.ChangeType(row["WRKORDNBR"], typeof(int));
            int nWorkOrderItemNbr = (int)Convert.ChangeType(row["WRKORDITEM"], typeof(int));

            // Example: WRKORDNBR 1200 and WRKORDITEM 5 give "WRKORDNBR = '1200' AND WRKORDITEM =
            // '5'".
            return string.Format("WRKORDNBR = '{0}' AND WRKORDITEM = '{1}'", nWorkOrderNbr, nWorkOrderItemNbr);
        }
    }
}
