using System;
using System.Data;
using Sage.AOF;
using Sage.ELNETIA.PropertyManagement.Public;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{

public class Validate_LeaseDeposit : Sage.AOF.Agent
{

	#region Private Members
	PMBusinessResources _pmStringResource = null;
	#endregion


	#region Agent Specifics

	protected override void OnActivate() {

		bool allIsGood = true;
		string errorString = string.Empty;
		DataRow dr = null;

		// get the import data class if we have it - otherwise, I don't have enough information to validate
		pmArchiveLeaseMoveDataCriteria iMove = (pmArchiveLeaseMoveDataCriteria) workingSet.GetValue("IMoveData");
		dr = (DataRow) workingSet.GetValue("DataRow");

		if ((iMove != null) && (dr != null)) {

			if (allIsGood) {
				// balance and interest to be applied
				allIsGood = (dr["LDBAL"] == DBNull.Value) || (dr["LDBAL"].ToString() == "0");
				if (allIsGood) {
					allIsGood = (dr["LDINTBL"] == DBNull.Value) || (dr["LDINTBL"].ToString() == "0");
				}

				if (!allIsGood) {
					string leaseRev = PMConstants.FormatLeaseRev(dr["LDLEASE"].ToString(), dr["LDREV"].ToString());
					string leaseTag = PMConstants.LeaseRevTag(false);
					if (_pmStringResource == null) {
						_pmStringResource = new PMBusinessResources();
					}
					errorString = string.Format(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_LEASE_DEPOSIT_BALANCE_EXISTS"), leaseTag, leaseRev);
				}

			}
		}
		if (!allIsGood) {
			workingSet.SetValue("ErrorMessage", errorString);
		}

		// set all is good - so far ;0
		workingSet.SetValue("Valid", allIsGood);
	} // END FUNCTION OnActivate
	#endregion
}

}
