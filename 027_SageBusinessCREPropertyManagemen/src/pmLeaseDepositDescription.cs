/*
 * Builds a readable description of a lease deposit row, taken from the "DataRow" key of the
 * agent's working set, and stores it under the "Description" key.
 */
using System;
using Sage.ELNETIA.PropertyManagement.Public;
using Sage.AOF;
using System.Data;


namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
	/// <summary>
	/// Pop's a pretty description sting into the "Description" name-value table collection.
	/// </summary>
	public class pmLeaseDepositDescription : Agent 
	{
		public pmLeaseDepositDescription() : base()
		{
		}


		protected override void OnActivate()
		{
			DataRow source = (DataRow)((WorkingSetV1)this.workingSet).GetValue("DataRow");

			string formattedLeaseRevString = PMConstants.FormatLeaseRev(source["LDLEASE"].ToString(), source["LDREV"].ToString());
			// The bracketed code stays literal text, because nothing in this method replaces it.
			string depositDescription = string.Format("Deposit Type: {0} for [401] {1} on [403I] {2}", 
				source["LDDTYPE"],
				source["LDUNIT"],
				formattedLeaseRevString);

			((WorkingSetV1)this.workingSet).SetValue("Description", depositDescription);
		}
	}
}
