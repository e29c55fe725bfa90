using System;
using System.Collections;
using System.Data;
using tg = System.Threading;

using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.Logging;


namespace Sage.Business.Security
{

	/// <summary>
	/// Static caches of activity categories kept as a nested-set tree: a descendant's left and
	/// right numbers lie strictly inside its ancestor's. Ids are upper-cased on the way in and on
	/// every lookup, so id matching ignores case.
	/// </summary>
	internal static class ActivityCategoryCache
	{
		//section for CACHing basic info from active list of Activity Categories
		internal static DataTable dtAllCategories = null;
		internal static Hashtable htAllCategoriesById;
		internal static Hashtable htCategoryIdByName;
		internal static Hashtable htAllCategoriesByParentId;
		internal static Hashtable htAllCategoriesByLeftNum;
		private static readonly object oCacheLock = new object();


		/// <summary>
		/// Orders category rows by the numeric SACRORD display-order column, ascending.
		/// </summary>
		private class DisplayOrderComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				double xDO = Convert.ToDouble((x as DataRow)["SACRORD"]);
				double yDO = Convert.ToDouble((y as DataRow)["SACRORD"]);
				if (xDO < yDO)
					return -1;
				if (xDO == yDO)
					return 0;
				return 1;
			}
		}

		//
		// Load all the activity categories from the DB in one go, then cache
		// on demand
		//
		private static void _InitializeCache(IEntityService ies)
		{
			// One thread fills the tables at a time; the others wait and then find them filled.
			lock (oCacheLock)
			if (dtAllCategories == null)
			{
				dtAllCategories = ActivityCategoryClass.GetActivityCategories(ies);

				htAllCategoriesById = new Hashtable();
				htCategoryIdByName = new Hashtable();
				htAllCategoriesByParentId = new Hashtable();
				htAllCategoriesByLeftNum = new Hashtable();

				string sId = null;
				string sParentId = null;
				ActivityCategoryClass ac = new ActivityCategoryClass();

				foreach (DataRow dr in dtAllCategories.Rows)
				{
					ac.LoadValues(dr);
					sId = ac.ActivityCategoryId.ToUpper();
					htAllCategoriesById[sId] = dr;
					htCategoryIdByName[ac.ActivityCategoryName] = sId;
					// Assumes left numbers are unique; a repeat keeps only the last row, and the
					// tree walks below would miss the earlier one.
					htAllCategoriesByLeftNum[ac.LeftNumber] = dr;
					// Root categories have no parent id and never appear under any key in this
					// table.
					if (!string.IsNullOrEmpty(ac.ParentActivityCategoryId))
					{
						sParentId = ac.ParentActivityCategoryId.ToUpper();
						if (!htAllCategoriesByParentId.Contains(sParentId))
							htAllCategoriesByParentId[sParentId] = new ArrayList();
						((ArrayList)htAllCategoriesByParentId[sParentId]).Add(dr);
					}
				}

			}


		}

		/// <summary>
		/// Returns copies in a fresh table with changes accepted, so callers can edit the result
		/// without touching cached rows.
		/// </summary>
		private static DataTable CopyDRACacheToNewTable(DataRow[] dra)
		{
			DataTable dtNew = ActivityCategoryClass.EmptyTable;
			ActivityCategoryClass ac = new ActivityCategoryClass();
			foreach (DataRow dr in dra)
			{
				ac.LoadValues(dr);
				DataRow newDR = dtNew.NewRow();
				ac.SaveValues(newDR);
				dtNew.Rows.Add(newDR);
				newDR.AcceptChanges();
			}
			return dtNew;
		}

		// It would be better to insert during CopyDRACacheToNewTable, but lets keep the
		// fn for future maintainers to keep order straight between the two.  Both are
		// cheap on processing time and this is only called the first and last Control
		// in SecurityAgent
		private static DataRow[] ResortDRAByDisplayOrder(DataRow[] dra)
		{

			DataRow[] sortedDRA = new DataRow[dra.Length];

			//now resort the dra by display order (categories of one order keep theirs)
			int index = 0;
			foreach (DataRow dr in System.Linq.Enumerable.OrderBy(dra, dr => Convert.ToDouble(dr["SACRORD"])))
				sortedDRA[index++] = dr;

			return sortedDRA;
		}

		// It would be better to insert during CopyDRACacheToNewTable, but lets keep the
		// fn for future maintainers to keep order straight between the two.  Both are
		// cheap on processing time and this is only called the first and last Control
		// in SecurityAgent
		private static ArrayList ResortALByDisplayOrder(ArrayList dral)
		{
			ArrayList sortedAL = new ArrayList(dral.Count);
			sortedAL.AddRange(dral);

			sortedAL.Sort(new DisplayOrderComparer());

			return sortedAL;
		}

		private static DataTable CopyALToNewTable(ArrayList dral)
		{
			DataTable dtNew = ActivityCategoryClass.EmptyTable;
			ActivityCategoryClass ac = new ActivityCategoryClass();
			foreach (DataRow dr in dral)
			{
				ac.LoadValues(dr);
				DataRow newDR = dtNew.NewRow();
				ac.SaveValues(newDR);
				dtNew.Rows.Add(newDR);
				newDR.AcceptChanges();
			}
			return dtNew;
		}




		public static DataTable GetActivityCategory(IEntityService ies, string sActivityCategoryId)
		{
			_InitializeCache(ies);

			ArgumentValidator.ValidateNonEmptyString(sActivityCategoryId, "sActivityCategoryId", typeof(ActivityCategoryCache).Name);

			string sId = sActivityCategoryId.ToUpper();
			if (htAllCategoriesById.Contains(sId))
			{
				DataRow dr = htAllCategoriesById[sId] as DataRow;
				return CopyDRACacheToNewTable(new DataRow[] { dr });
			}
			return null;
		}



		public static ActivityCategoryClass GetActivityCategoryClassObject(IEntityService ies, string sActivityCategoryId)
		{
			_InitializeCache(ies);

			ArgumentValidator.ValidateNonEmptyString(sActivityCategoryId, "sActivityCategoryId", typeof(ActivityCategoryCache).Name);

			string sId = sActivityCategoryId.ToUpper();
			if (htAllCategoriesById.Contains(sId))
			{
				ActivityCategoryClass aclass = new ActivityCategoryClass();
				aclass.LoadValues(htAllCategoriesById[sId] as DataRow);
				return aclass;
			}
			return null;
		}

		/// <summary>
		/// Ancestors are rows whose left number is below the child's and whose right number is
		/// above it. Example: child 5/6 gets 4/9 and 1/10 but not 2/3. Scanning downward gives
		/// nearest parent first, root last. An unknown child id throws on the null object.
		/// </summary>
		public static DataTable GetAllParentCategories(IEntityService ies, string sChildCategoryId)
		{
			ActivityCategoryClass child = GetActivityCategoryClassObject(ies, sChildCategoryId);
			_InitializeCache(ies);
			ArrayList dral = new ArrayList();
			ActivityCategoryClass acurrent = new ActivityCategoryClass();
			// just go until we get back up to the root in the tree
			if (!string.IsNullOrEmpty(child.ParentActivityCategoryId))
				//we are going to process the list backwards, so it must be ordered by 
				//ascending left ords
				for (int i = child.LeftNumber - 1; i > 0; i--)
				{
					if (htAllCategoriesByLeftNum.Contains(i))
					{
						DataRow dr = htAllCategoriesByLeftNum[i] as DataRow;
						acurrent.LoadValues(dr);
						//see if this one is our parent
						if (acurrent.RightNumber > child.RightNumber)
							// if so, add it
							dral.Add(dr);

					}
				}

			// nothing to do if we are the root of the tree


			return CopyALToNewTable(dral);
		}

		public static DataTable GetAllRootCategories(IEntityService ies)
		{
			_InitializeCache(ies);

			return CopyDRACacheToNewTable(
				ResortDRAByDisplayOrder(
				dtAllCategories.Select("ISNULL(" + ActivityCategoryClass.ParentActivityCategoryIdentifier + ", '')=''")
					));
		}

		public static bool HasSubCategories(IEntityService ies, string sParentCategoryId)
		{
			_InitializeCache(ies);
			ArgumentValidator.ValidateNonEmptyString(sParentCategoryId, "sParentCategoryId", typeof(ActivityCategoryCache).Name);

			return (htAllCategoriesByParentId.Contains(sParentCategoryId.ToUpper()));
		}

		/// <summary>
		/// Descendants lie between the parent's left and right numbers. Example: parent 1/10 yields
		/// rows with left 2 to 9 and right below 10. The parent itself (left 1, right 10) fails the
		/// right-number test.
		/// </summary>
		public static DataTable GetAllSubCategories(IEntityService ies, string sParentCategoryId)
		{
			ActivityCategoryClass parent = GetActivityCategoryClassObject(ies, sParentCategoryId);
			_InitializeCache(ies);

			ArrayList dral = new ArrayList();
			ActivityCategoryClass aclass = new ActivityCategoryClass();

			//see if this parent has children
			if (HasSubCategories(ies, sParentCategoryId))
				// grab the slice of the list between our L & R bounds
				for (int i = parent.LeftNumber; i < parent.RightNumber; i++)
				{
					if (htAllCategoriesByLeftNum.Contains(i))
					{
						DataRow dr = htAllCategoriesByLeftNum[i] as DataRow;
						aclass.LoadValues(dr);
						//	see if this one is our child
						if (aclass.RightNumber < parent.RightNumber)
							// if so, add it
							dral.Add(dr);
					}
				}

			return CopyALToNewTable(dral);
		}

		public static DataTable GetDirectSubCategories(IEntityService ies, string sParentCategoryId)
		{
			_InitializeCache(ies);
			ArgumentValidator.ValidateNonEmptyString(sParentCategoryId, "sParentCategoryId", typeof(ActivityCategoryCache).Name);

			string sParentId = sParentCategoryId.ToUpper();
			// Already upper-cased, and HasSubCategories upper-cases it again, which leaves it the
			// same.
			if (HasSubCategories(ies, sParentId))
				return CopyALToNewTable(
					ResortALByDisplayOrder(htAllCategoriesByParentId[sParentId] as ArrayList));
			// Returns null, not an empty table, when there are no children, while
			// GetAllSubCategories returns an empty table.
			return null;
		}

		public static string GetIdFromName(IEntityService ies, string sName)
		{
			_InitializeCache(ies);
			ArgumentValidator.ValidateNonEmptyString(sName, "sName", typeof(ActivityCategoryCache).Name);

			// Name keys are not upper-cased, so name lookups are case-sensitive.
			if (htCategoryIdByName.Contains(sName))
				return htCategoryIdByName[sName].ToString();
			return "";
		}

		public static string GetNameFromId(IEntityService ies, string sId)
		{
			// Throws for an unknown id, while GetDisplayNameFromId logs and returns "".
			return GetActivityCategoryClassObject(ies, sId).ActivityCategoryName;
		}

		public static string GetDisplayNameFromId(IEntityService ies, string sId)
		{
			ActivityCategoryClass accObj = GetActivityCategoryClassObject(ies, sId);
			if (accObj == null)
				Log.CreateEntry("Failed to find security category for " + sId, LogType.Error, LogSeverity.Warning);
			if (accObj == null) return "";
			return accObj.DisplayName;
		}

		public static string GetParentIdentifier(IEntityService ies, string sActivityCategoryId)
		{
			ActivityCategoryClass accObj = GetActivityCategoryClassObject(ies, sActivityCategoryId);
			if (accObj == null)
				Log.CreateEntry("Failed to find security category for " + sActivityCategoryId, LogType.Error, LogSeverity.Warning);
			if (accObj == null) return "";
			return accObj.ParentActivityCategoryId;
		}


		public static bool IsParentChild(IEntityService ies,
			string sParentActivityCategoryId, string sChildActivityCategoryId)
		{
			ActivityCategoryClass parent = GetActivityCategoryClassObject(ies, sParentActivityCategoryId);
			ActivityCategoryClass child = GetActivityCategoryClassObject(ies, sChildActivityCategoryId);
			// Strict nesting test; a category is not its own parent. Either id unknown makes this
			// throw.
			return (parent.LeftNumber < child.LeftNumber && parent.RightNumber > child.RightNumber);
		}

		public static void InvalidateCache()
		{
			dtAllCategories = null;
			DataAccessor.ReloadCache = true;
		}
	}
}
