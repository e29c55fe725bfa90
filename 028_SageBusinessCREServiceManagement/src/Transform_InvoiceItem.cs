/*
 * For each invoice item row that is moved, builds a filter string that picks out that row by
 * invoice and item number. It adds the filter to the MovedItemQueries of one static updater that
 * every activation shares. The same updater also returns a query over all INVITEMS rows.
 */
using System;
using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Transform_InvoiceItem : Agent
    {
        protected override void OnActivate()
        {
            // Any failure is swallowed, such as a key column that won't convert to int, so that
            // row simply adds no filter.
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
        /// Created once for the type, so the filters from every processed row build up in this
        /// single instance.
        /// </summary>
        public static InvoiceItemTableNoteIDUpdater TableNoteIDUpdater { get { return m_oInvoiceItemTableNoteIDUpdater; } }
        private static InvoiceItemTableNoteIDUpdater m_oInvoiceItemTableNoteIDUpdater = new InvoiceItemTableNoteIDUpdater();
    }


    public class InvoiceItemTableNoteIDUpdater : TableNoteIDUpdater
    {
        public override string AllRowsQuery
        {
            get { return "Select * from INVITEMS" ;}
        }


        /// <summary>
        /// Returns the query to retrieve a particular note id data row
        /// </summary>
        public override string GetRowQuery(DataRow row)
        {
            int nInvoiceNbr = (int)Convert.ChangeType(row["INVOICENBR"], typeof(int));
            int nInvoiceItemNbr = (int)Convert.ChangeType(row["INVITEMNBR"], typeof(int));

            // Example: INVOICENBR 500 and INVITEMNBR 3 give "INVOICENBR = '500' AND INVITEMNBR =
            // '3'".
            return string.Format("INVOICENBR = '{0}' AND INVITEMNBR = '{1}'", nInvoiceNbr, nInvoiceItemNbr);
        }
    }
}
