using System.Data;
using Sage.AOF;
using Sage.ELNETIA.PropertyManagement.Public;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
public class Validate_LeaseRev : Sage.AOF.Agent
{

	#region Agent Specifics

	protected override void OnActivate() {

		bool allIsGood = true;
		string errorString = string.Empty;
		DataRow dr = null;

		// get the import data class if we have it - otherwise, I don't have enough information to validate
		pmArchiveLeaseMoveDataCriteria iMove = (pmArchiveLeaseMoveDataCriteria) workingSet.GetValue("IMoveData");
		dr = (DataRow) workingSet.GetValue("DataRow");

		if ((iMove != null) && (dr != null)) {

			// data checks
			if (allIsGood) {

				allIsGood = iMove.LeasePassesCriteria(dr, ref errorString);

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
