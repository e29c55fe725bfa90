/*
 * Decides whether an invoice row may be moved by asking the accounting system whether the matching
 * receivables invoice is paid off. The check runs only when the AR application is installed and
 * the destination folder is not named "Current"; otherwise the row is valid. The result goes to
 * Valid in the working set, with an ErrorMessage when the row fails.
 */
using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using Sage.GoldInterop;


namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Validate_Invoice_IsFullyPaid : Agent
    {
        public Validate_Invoice_IsFullyPaid()
        {
        }



        protected override void OnActivate()
        {
            PerfTimer oPerfTimer = new PerfTimer();
            oPerfTimer.Start();

            bool bValid = true;
            bool bError = false;
            DataRow dataRow = (DataRow)workingSet.GetValue("DataRow");
            ArchiveCriteria oMoveData = (ArchiveCriteria)workingSet.GetValue("IMoveData");
            

            // AR is installed
            if (tsxCore.IsAppInstalled("AR") && oMoveData.DestinationFolderName != "Current")
            {
                // The cast and Trim run outside the try, so a null ARCust value throws to the
                // caller rather than being reported through ErrorMessage.
                string customerID = (string)dataRow["ARCust"];
                customerID = customerID.Trim();

                Hashtable arEntity = new Hashtable();
                arEntity.Add("@Customer", customerID);
                // The accounting invoice number is "SM" followed by the invoice number; for
                // example, 1042 becomes "SM1042".
                arEntity.Add("@Invoice", string.Concat("SM", dataRow["INVOICENBR"]));
                arEntity.Add("@InvoiceDate", dataRow["DATE"]);

                EntityService arEntityCommands = new EntityService(CurrentConnectionInfo.GetAccountingInfo());

                try
                {
                    Hashtable values = arEntityCommands.ExecuteAndReturn(string.Format("{0}:{1}", "AR_Entity_Commands", "GetARInvoiceExists"), arEntity, new string[] { "ARInvoiceCount" });
                    // Equals(1) is true only when the returned object is a boxed int equal to 1.
                    // When no matching invoice is found, bValid keeps its starting value of true.
                    bool bExists = values["ARInvoiceCount"].Equals(1);

                    if (bExists)
                    {
                        values = arEntityCommands.ExecuteAndReturn(string.Format("{0}:{1}", "AR_Entity_Commands", "GetARInvoiceOutstandingBalance"), arEntity, new string[] { "ARInvoiceOutstandingBalance" });
                        // Likewise, only a boxed double of exactly 0.0 counts as fully paid.
                        bValid = values["ARInvoiceOutstandingBalance"].Equals(0.0);
                    }
                }
                catch (Exception ex)
                {
                    bValid = false;
                    bError = true;
                    workingSet.SetValue("ErrorMessage", "an error occurred while retrieving the AR [306].  " + ex.Message);
                }
            }

            workingSet.SetValue("Valid", bValid);

            // An error message written by the catch is kept; the generic unpaid message is written
            // only when the balance check itself ran and failed.
            if (!bValid && !bError)
            {
                workingSet.SetValue("ErrorMessage", "the AR [306] is not fully paid");
            }

            oPerfTimer.Total("Invoice_IsFullyPaid took {0} seconds");
        }
    }
}
