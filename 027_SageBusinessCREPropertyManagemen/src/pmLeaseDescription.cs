/*
 * Turns an archived-lease row into a one-line description of its lease, property, unit and tenant
 * columns, and stores it under "Description" in the working set.
 */
using Sage.ELNETIA.PropertyManagement.Public;
using Sage.AOF;
using System.Data;


namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// Pop's a pretty description sting into the "Description" name-value table collection.
	/// </summary>
	public class pmLeaseDescription : Agent 
	{
		public pmLeaseDescription() : base()
		{
		}


		protected override void OnActivate()
		{
			DataRow source = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");

			// Odd placeholders take the row's values and even ones fixed labels, e.g. "[403I] L1
			// ([400I]: P1  [401I]: U1  [402I]: T1)", with two spaces between pairs.
			string leaseDesc = string.Format("{0} {1} ({2} {3}  {4} {5}  {6} {7})",
												"[403I]",
												source["ALEASE"],
												"[400I]:",
												source["ALPROP"],
												"[401I]:",
												source["ALUNIT"],
												"[402I]:",
												source["ALTENT"]);
			((WorkingSetV1)this.workingSet).SetValue("Description", leaseDesc);
		}
	}
}
