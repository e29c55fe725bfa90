using System.Data;
using Sage.AOF;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
    /// <summary>
    /// Summary description for Transform_ArchivedLease.
    /// </summary>
    public class Transform_ArchivedLease : Agent
	{

		#region Behaviors

		/// <summary>
		/// transform the Archived Lease table row to contain
		/// the required RowID format, ALNUMRV, and an archive
		/// date.
		/// </summary>
		protected override void OnActivate()
		{
			DataRow lrRow = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");
			if (null != lrRow)
			{
				pmArchiveLeaseMoveDataCriteria moveCriteria = (pmArchiveLeaseMoveDataCriteria)(((WorkingSetV1)this.workingSet).GetValue("IMoveData"));
				if (null != moveCriteria)
				{
					moveCriteria.TransformArchivedLeaseRecordWithTrackedData(lrRow);
				}
			}

		}

		#endregion
	}
}
