using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
public class Transform_LeaseRecovExpCatAmnt : Sage.AOF.Agent
{

	#region Agent Specifics

	protected override void OnActivate() {

		DataRow dr = (DataRow) workingSet.GetValue("DataRow");

		// transformation information is only passed in if at the first (LeaseControl) part
		// and if we are actually really going through with the processing
		// e.g. the entity passed all of the validation checks
		if (dr != null) {

			pmArchiveLeaseMoveDataCriteria iMove = (pmArchiveLeaseMoveDataCriteria) workingSet.GetValue("IMoveData");

			// get the data in if this wasn't just a 'count'
			if (iMove != null) {
				iMove.TransformLeaseRecovExpCatAmnt(dr);
			}
		}
	}

	#endregion

} // END CLASS DEFINITION Transform_LeaseRecovExpCatAmnt

}
