using System;

namespace Sage.Business.CRE.JobCost
{
	/// <summary> 
	/// Public - Job Cost Cost Type
	/// </summary>
	public enum CostType : int
	{
		ct_labor = 0,
		ct_materials = 1,
		ct_subcontract = 2,
		ct_equipment = 3,
		ct_overhead = 4,
		ct_other = 5
	}
}
