/*
 * Describes a lease revision row by formatting its LEASE and LREV values with
 * PMConstants.FormatLeaseRev, prefixing PMConstants.LeaseRevTag(true), and storing the text under
 * "Description".
 */
using Sage.ELNETIA.PropertyManagement.Public;
using Sage.AOF;
using System.Data;


namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// Pop's a pretty description sting into the "Description" name-value table collection.
	/// </summary>
	public class pmLeaseRevDescription : Agent 
	{
		public pmLeaseRevDescription() : base()
		{
		}

		protected override void OnActivate()
		{
			DataRow source = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");

			string formattedLeaseRevString = PMConstants.FormatLeaseRev(source["LEASE"].ToString(), source["LREV"].ToString());
			// "{0}{1}" adds no separator, so any spacing between tag and lease text must come from
			// LeaseRevTag.
			string leaseRevDescription = string.Format("{0}{1}", PMConstants.LeaseRevTag(true), formattedLeaseRevString);

			((WorkingSetV1)this.workingSet).SetValue("Description", leaseRevDescription);
		}
	}
}
