/*
 * For each purchase order item row that is moved, builds a filter on PONBR and POITEMNBR. It adds
 * that filter to the MovedItemQueries of one static updater that all activations share. The
 * updater also returns a query over all POITEMS rows.
 */
using System;
using System.Data;
using Sage.AOF;


namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_PurchaseOrderItem : Agent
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
        public static PurchaseOrderItemTableNoteIDUpdater TableNoteIDUpdater { get { return m_oPurchaseOrderItemTableNoteIDUpdater; } }
        private static PurchaseOrderItemTableNoteIDUpdater m_oPurchaseOrderItemTableNoteIDUpdater = new PurchaseOrderItemTableNoteIDUpdater();
    }


    public class PurchaseOrderItemTableNoteIDUpdater : TableNoteIDUpdater
    {
        public override string AllRowsQuery
        {
            get { return "Select * from POITEMS"; }
        }


        public override string GetRowQuery(DataRow row)
        {
            int nInvoiceNbr = (int)Convert.ChangeType(row["PONBR"], typeof(int));
            int nInvoiceItemNbr = (int)Convert.ChangeType(row["POITEMNBR"], typeof(int));

            // Example: PONBR 77 and POITEMNBR 2 give "PONBR = '77' AND POITEMNBR = '2'".
            return string.Format("PONBR = '{0}' AND POITEMNBR = '{1}'", nInvoiceNbr, nInvoiceItemNbr);
        }
    }
}
