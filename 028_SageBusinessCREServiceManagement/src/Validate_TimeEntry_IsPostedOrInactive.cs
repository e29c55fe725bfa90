/*
 * A time entry row passes unless it is flagged to be sent to PR while being neither posted nor
 * inactive.
 */
using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.ServiceManagement.Archive
{
    public class Validate_TimeEntry_IsPostedOrInactive : Agent
    {
        private const string YES = "Y";

        public Validate_TimeEntry_IsPostedOrInactive()
        {
        }

        protected override void OnActivate()
        {
            DataRow dataRow = (DataRow) workingSet.GetValue("DataRow");
            // Flags match only an exact "Y"; a null column prints as an empty string and counts as
            // not set.
            bool bPosted = dataRow["QPOSTED"].ToString() == YES;
            bool bInactive = dataRow["QINACTIVE"].ToString() == YES;
            bool bSentToPR = dataRow["QSENDTOPR"].ToString() == YES;
            bool bValid = !bSentToPR || (bPosted | bInactive);

            workingSet.SetValue("Valid", bValid);

            if (!bValid)
            {
                workingSet.SetValue("ErrorMessage", "it has not been posted");
            }
        }
    }
}
