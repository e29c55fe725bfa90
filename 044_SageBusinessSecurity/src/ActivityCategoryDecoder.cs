/*
 * Binds ActivityCategoryClass's static id and name lookups to one entity service, exposing them
 * through IDatabaseIdNameDecoder. It also defines CategoryNode, the tree node that the nested-set
 * renumbering builds for each category row.
 */
using System.Collections.Generic;
using System.Data;
using Sage.Business.AOF;

namespace Sage.Business.Security
{
	public class ActivityCategoryDecoder: IDatabaseIdNameDecoder
	{
		private IEntityService _ies = null;

		public ActivityCategoryDecoder(IEntityService ies)
		{
			_ies = ies;
		}

		public string GetNameFromId(string sId)
		{
			return ActivityCategoryClass.GetNameFromId(_ies, sId);
		}

		public string GetDisplayNameFromId(string sId)
		{
			return ActivityCategoryClass.GetCachedDisplayNameFromId(_ies, sId);
		}

		public string GetIdFromName(string sName)
		{
			return ActivityCategoryClass.GetIdFromName(_ies, sName);
		}
	}

	public class CategoryNode
	{
		internal List<CategoryNode> children;
		internal int orderIndicator;
		internal DataRow rowReference;

		internal CategoryNode(int oi, DataRow rr)
		{
			children = new List<CategoryNode>();
			orderIndicator = oi;
			rowReference = rr;
		}

		/// <summary>
		/// Inserts before the first child with a strictly greater ordering, so equal orderings keep
		/// their arrival order. For example, orders [1,3] plus 2 give [1,2,3], and another 3 goes
		/// after the existing 3.
		/// </summary>
		internal void AddChild(CategoryNode cn)
		{
			int i;
			bool bAdded = false;
			for(i=0; i < children.Count; i++)
			{
				if(children[i].orderIndicator > cn.orderIndicator)
				{
					children.Insert(i, cn);
					bAdded = true;
					break;
				}
			}
			if(!bAdded)
			{
				children.Add(cn);
			}
		}
	}
}
