using Sage.ELNETIA.PropertyManagement.Public;
using Sage.AOF;
using System.Data;


namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// Pop's a pretty description sting into the "Description" name-value table collection.
	/// </summary>
	public class pm_TEMP_DUMMY_Description : Agent 
	{
		public pm_TEMP_DUMMY_Description() : base()
		{
		}


		protected override void OnActivate()
		{
			DataRow source = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");

			string leaseDesc = string.Format("TEMP DESC: pm_TEMP_DUMMY_Description");

			((WorkingSetV1)this.workingSet).SetValue("Description", leaseDesc);
		}
	}
}
