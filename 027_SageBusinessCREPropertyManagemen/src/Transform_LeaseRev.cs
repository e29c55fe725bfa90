using System;
using System.Data;
using Sage.AOF;
using Sage.ELNETIA.PropertyManagement.Public;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// Summary description for Transform_LeaseRev.
	/// </summary>
	public class Transform_LeaseRev : Agent
	{
		#region Behaviors

		protected override void OnActivate()
		{
			DataRow lrRow = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");
			if (null != lrRow)
			{
				PMConstants.LeaseStatusEnum leaseStatus = (PMConstants.LeaseStatusEnum)Convert.ChangeType(lrRow["LSTATUS"], Enum.GetUnderlyingType(typeof(PMConstants.LeaseStatusEnum)));
				if (PMConstants.LeaseStatusEnum.Pending != leaseStatus)
				{
					// only change the status if its not pending (note that the query shouldn't have included pending leases)
					lrRow["LSTATUS"] = PMConstants.LeaseStatusEnum.Expired; // changing the Lease Status to Expired to record the Archiving.
				}
				pmArchiveLeaseMoveDataCriteria moveCriteria = (pmArchiveLeaseMoveDataCriteria)(((WorkingSetV1)this.workingSet).GetValue("IMoveData"));
				if (null != moveCriteria)
				{
					moveCriteria.TrackSuccessfulLeaseRevMoves(lrRow);
				}
			}
		}

		#endregion
	}
}
