/*
 * A work order row passes only when AGREEMENTNBR is null or prints as "0"; otherwise it is
 * rejected as agreement-related.
 */
using System;
using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Validate_WorkOrder_IsNotAgreementRelated : Agent
    {
        public Validate_WorkOrder_IsNotAgreementRelated()
        {
        }

        protected override void OnActivate()
        {
            DataRow dataRow = (DataRow) workingSet.GetValue("DataRow");
            // The test compares the printed form, so a value printed as "0.00" is treated as an
            // agreement number.
            bool bValid = dataRow["AGREEMENTNBR"] == DBNull.Value || dataRow["AGREEMENTNBR"].ToString() == "0";

            workingSet.SetValue("Valid", bValid);

            if(!bValid)
            {
                workingSet.SetValue("ErrorMessage", "the [706I] is for an [704I]");
            }
        }
    }
}
