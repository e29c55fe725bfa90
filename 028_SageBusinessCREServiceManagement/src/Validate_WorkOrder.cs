/*
 * Validates a work order row in two stages. The agreement check runs first on the same working
 * set. Only if it passes is ArchiveCriteria.WorkOrderPassesCriteria consulted, and that call fills
 * in its own error text.
 */
using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public enum WOStatus
    {
        /// <summary>
        /// Members number from 0 in declaration order, so MAX is 9.
        /// </summary>
        OPEN,
        ONHOLD,
        CANCELLED,
        CLOSED,
        QUOTE,
        XQUOTE,
        COMPLETED,
        REVIEWED,
        INVOICED,
        MAX,
    }


    public class Validate_WorkOrder : Agent
    {
        public Validate_WorkOrder()
        {
        }



        protected override void OnActivate()
        {
            IAgent oIsNotAgreementRelated = new Validate_WorkOrder_IsNotAgreementRelated();
            oIsNotAgreementRelated.Activate(workingSet);
            bool bValid = (bool)workingSet.GetValue("Valid");

            // When the first stage fails, the Valid and ErrorMessage it wrote stay as they are.
            // When the second stage passes, the true Valid from the first stage stands.
            if (bValid)
            {
                ArchiveCriteria oMoveData = (ArchiveCriteria)workingSet.GetValue("IMoveData");
                string sErrorMessage = string.Empty;
                bValid = oMoveData.WorkOrderPassesCriteria((DataRow)workingSet.GetValue("DataRow"), ref sErrorMessage);

                if (!bValid)
                {
                    workingSet.SetValue("ErrorMessage", sErrorMessage);
                    workingSet.SetValue("Valid", bValid);
                }
            }
        }
    }
}
