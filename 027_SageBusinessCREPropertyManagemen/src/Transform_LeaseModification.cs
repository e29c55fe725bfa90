using System.Data;
using Sage.AOF;
using Sage.ELNETIA.PropertyManagement.Public;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// provides a place for the LeaseModification RowID transformation before it is pushed into the destination.
	/// </summary>
	public class Transform_LeaseModification : Agent
	{
		#region Behaviors (required)

		protected override void OnActivate()
		{
			DataRow lrRow = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");
			if (null != lrRow)
			{
				pmArchiveLeaseMoveDataCriteria moveCriteria = (pmArchiveLeaseMoveDataCriteria)(((WorkingSetV1)this.workingSet).GetValue("IMoveData"));
				if (null != moveCriteria)
				{
					moveCriteria.TransformLeaseModification(lrRow);
				}
			}
		}
		#endregion
	}
}
