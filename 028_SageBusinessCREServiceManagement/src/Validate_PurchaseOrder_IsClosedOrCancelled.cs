/*
 * Lets a purchase order row pass only when its STATUS is CLOSED (40) or CANCELLED (50), writing
 * Valid and, on failure, ErrorMessage to the working set.
 */
using System;
using Sage.AOF;
using System.Data;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Validate_PurchaseOrder_IsClosedOrCancelled : Agent
    {
        public Validate_PurchaseOrder_IsClosedOrCancelled()
        {
        }

        protected override void OnActivate()
        {
            DataRow dataRow = (DataRow) workingSet.GetValue("DataRow");
            // STATUS is converted to int, the enum's underlying type, before the cast. A code with
            // no named member, such as 20, still casts and simply fails the check.
            PurchaseOrderStatus poStatus = (PurchaseOrderStatus) Convert.ChangeType(dataRow["STATUS"], Enum.GetUnderlyingType(typeof (PurchaseOrderStatus)));
            bool bIsClosedOrCancelled = poStatus == PurchaseOrderStatus.CANCELLED ||
                                        poStatus == PurchaseOrderStatus.CLOSED;

            workingSet.SetValue("Valid", bIsClosedOrCancelled);

            if(!bIsClosedOrCancelled)
            {
                workingSet.SetValue("ErrorMessage", "it is not Closed or Cancelled");
            }
        }

        private enum PurchaseOrderStatus
        {
            OPEN = 0,
            BACKORD = 10, 
            PARTIALRETURN = 11,
            RECEIVED = 30,
            RETURNED = 31,
            CLOSED = 40,
            CANCELLED = 50
        }
    }
}
