/*
 * Holds one security activity category, copies it to and from the SACxxx columns of a DataRow, and
 * wraps the entity-service commands that read categories, their roles and their place in the
 * category tree. The tree is kept as nested sets: each category carries a left and a right number,
 * and the sub-category and parent-category queries receive a category's pair as bounds. While
 * bUseCache is true, most static lookups go to ActivityCategoryCache; otherwise they call named
 * entity commands. The recompute methods renumber the sets from parent ids and relative ordering,
 * save the table only if a number changed, then invalidate both the activity and category caches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Sage.Data;
using Sage.Diagnostics;
using Sage.Business.AOF;

namespace Sage.Business.Security
{
	/// <summary>
	/// An instance holds one row's values. The recompute loops reuse a single instance for many
	/// rows by calling LoadValues again for each row.
	/// </summary>
	[Serializable]
	public class ActivityCategoryClass: IEntityUpdater
	{
		#region Column Names

		/// <summary>
		/// Column names used by EmptyTable, LoadValues, SaveValues and the renumbering code. Some
		/// of them are also exposed through the static name properties below.
		/// </summary>
		private const string defActivityCategoryId = "SACID";
		private const string defActivityCategoryName = "SACNAME";
		private const string defDisplayName = "SACDNAM";
		private const string defDescription = "SACDESC";
		private const string defRelativeOrdering = "SACRORD";
		private const string defParentActvityCategoryId = "SACPACI";
		private const string defDisplayed = "SACDSPL";
		private const string defTracked = "SACTRCK";
		private const string defLeftNumber = "SACLNUM";
		private const string defRightNumber = "SACRNUM";

		#endregion

		#region Instance Variables

		private string sActivityCategoryId;
		private string sActivityCategoryName;
		private string sDisplayName;
		private string sDescription;
		private short iRelativeOrdering;
		private string sParentActivityCategoryId;
		private bool bDisplayed;
		private bool bTracked;
		private int iLeftNumber;
		private int iRightNumber;
		#endregion

		#region Properties

		/// <summary>
		/// Every lookup that checks this flag picks ActivityCategoryCache when it is true and
		/// direct entity commands when it is false. It starts as true.
		/// </summary>
		static private bool bUseCache = true;
		/// <summary>
		/// Name of the category whose direct sub-categories RecomputeApplicationLeftRightSetNumbers
		/// renumbers.
		/// </summary>
		static private string TaskActivityCategory = "Tasks";
		public static DataTable EmptyTable
		{
			get
			{
				// A new empty table is built on every read, so each caller gets its own instance
				// to fill.
				DataTable dtActivityCategoryTable = new DataTable(EntityName);
				dtActivityCategoryTable.Columns.Add(defActivityCategoryId, Type.GetType("System.String"));
				dtActivityCategoryTable.Columns.Add(defActivityCategoryName, Type.GetType("System.String"));
				dtActivityCategoryTable.Columns.Add(defDisplayName, Type.GetType("System.String"));
				dtActivityCategoryTable.Columns.Add(defDescription, Type.GetType("System.String"));
				dtActivityCategoryTable.Columns.Add(defRelativeOrdering, Type.GetType("System.Double"));
				dtActivityCategoryTable.Columns.Add(defParentActvityCategoryId, Type.GetType("System.String"));
				dtActivityCategoryTable.Columns.Add(defDisplayed, Type.GetType("System.Boolean"));
				dtActivityCategoryTable.Columns.Add(defTracked, Type.GetType("System.Boolean"));
                dtActivityCategoryTable.Columns.Add(defLeftNumber, Type.GetType("System.Double"));
                dtActivityCategoryTable.Columns.Add(defRightNumber, Type.GetType("System.Double"));
				return dtActivityCategoryTable;
			}
		}

		public static string EntityName
		{
			get
			{
				return "SecurityActivityCategory";
			}
		}

		public static string Role_ActivityCategory_EntityName
		{
			get
			{
				return "SecurityRole_SecurityActivityCategory";
			}
		}

		/// <summary>
		/// Command names passed to GetEntity. They must match commands the entity service knows for
		/// this entity.
		/// </summary>
		public static string RetrieveAllActivityCategories
		{
			get
			{
				return "GetActivityCategories";
			}
		}

		public static string RetrieveActivityCategoryByActivityCategoryId
		{
			get
			{
				return "GetActivityCategoryForActivityCategoryId";
			}
		}

        public static string RetrieveActivityCategoriesByActivityId
        {
            get
            {
                return "GetCategoriesForActivity";
            }
        }

		public static string ActivityCategoryIdentifier
		{
			get
			{
				return ActivityCategoryClass.defActivityCategoryId;
			}
		}

		public static string ParentActivityCategoryIdentifier
		{
			get
			{
				return ActivityCategoryClass.defParentActvityCategoryId;
			}
		}

		public static string ActivityCategoryNameColumn
		{
			get
			{
				return defActivityCategoryName;
			}
		}

		public static string ActivityCategoryDisplayNameColumn
		{
			get
			{
				return defDisplayName;
			}
		}

		public static string ActivityCategoryDescription {
			get
			{
				return defDescription;
			}
		}

		public static string RetrieveAllDirectSubCategories {
			get { return "GetDirectSubCategories"; }
		}

		public static string RetrieveAllSubCategories {
			get { return "GetSubCategories"; }
		}

		public static string RetrieveAllParentCategories {
			get { return "GetParentCategories"; }
		}

		public static string RetrieveAllRootCategories {
			get { return "GetRootActivityCategories"; }
		}

		public static string RetrieveAllCategoryRoleRelationships {
			get { return "GetCategoryRoles"; }
		}

		public static string LeftNumColumnName
		{
			get { return defLeftNumber; }
		}

		public static string RightNumColumnName
		{
			get { return defRightNumber; }
		}

		public string ActivityCategoryId
		{
			get
			{
				return sActivityCategoryId;
			}
			set
			{
				sActivityCategoryId = value;
			}
		}

		public string ActivityCategoryName
		{
			get
			{
				return sActivityCategoryName;
			}
			set
			{
				sActivityCategoryName = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return sDisplayName;
			}
			set
			{
				sDisplayName = value;
			}
		}

		public string Description
		{
			get
			{
				return sDescription;
			}
			set
			{
				sDescription = value;
			}
		}

		public short RelativeOrdering
		{
			get
			{
				return iRelativeOrdering;
			}
			set
			{
				iRelativeOrdering = value;
			}
		}

		public string ParentActivityCategoryId
		{
			get
			{
				return sParentActivityCategoryId;
			}
			set
			{
				sParentActivityCategoryId = value;
			}
		}

		public bool Displayed
		{
			get
			{
				return bDisplayed;
			}
			set
			{
				bDisplayed = value;
			}
		}

		public bool Tracked
		{
			get
			{
				return bTracked;
			}
			set
			{
				bTracked = value;
			}
		}

		public int LeftNumber
		{
			get
			{
				return iLeftNumber;
			}
			set
			{
				iLeftNumber = value;
			}
		}
		
		public int RightNumber
		{
			get
			{
				return iRightNumber;
			}
			set
			{
				iRightNumber = value;
			}
		}

		public bool IsRoot
		{
			// A null or empty parent id marks a root. SaveValues stores such a parent as DBNull,
			// and LoadValues leaves the field untouched when it reads DBNull.
			get { return string.IsNullOrEmpty(ParentActivityCategoryId); }
		}

		public bool IsLeaf
		{
			// A category with no descendants spans two consecutive numbers, for example left 4 and
			// right 5.
			get { return (RightNumber == LeftNumber + 1); }
		}
		#endregion

		#region Public Interactions

		public static string GetNameFromId(IEntityService ies, string sId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			// The non-cache path asks the GetActivityCategoryNameFromId scalar command and returns
			// an empty string when it yields null.
			if(bUseCache)
			{
				return ActivityCategoryCache.GetNameFromId(ies, sId);
			}
			else
			{
				Hashtable ht = new Hashtable();
				ht["@SecurityActivityCategoryId"] = sId;
				object category = ies.GetScalarInfo(EntityName, "GetActivityCategoryNameFromId", ht);
				if(category != null)
				{
					return category.ToString();
				}
			}
			return "";
		}

		public static string GetIdFromName(IEntityService ies, string sName)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			// Same pattern as GetNameFromId, in reverse: an unknown name gives an empty string on
			// the non-cache path.
			if(bUseCache)
			{
				return ActivityCategoryCache.GetIdFromName(ies, sName);
			}
			else
			{
				Hashtable ht = new Hashtable();
				ht["@SecurityActivityCategoryName"] = sName;
				object id = ies.GetScalarInfo(EntityName, "GetActivityCategoryIdFromName", ht);
				if (id != null)
				{
					return id.ToString();
				}
			}
			return "";
		}

		/// <summary>
		/// Without the cache this falls back to the plain category name, not a separate display
		/// name.
		/// </summary>
		internal static string GetCachedDisplayNameFromId(IEntityService ies, string sId)
		{
			if(bUseCache)
			{
				return ActivityCategoryCache.GetDisplayNameFromId(ies, sId);
			}
			else
			{
				return GetNameFromId(ies, sId);
			}
		}

		public static DataTable GetAllCategoryRoleRelationsips(IEntityService ies)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);
			DataTable alRelations = ies.GetEntity(ActivityCategoryClass.Role_ActivityCategory_EntityName, ActivityCategoryClass.RetrieveAllCategoryRoleRelationships).Tables[ActivityCategoryClass.Role_ActivityCategory_EntityName];

			// Relaxing these null constraints lets rows without a role id or description go into
			// the returned table without a constraint error.
			alRelations.Columns[RoleClass.RoleIdentifierName].AllowDBNull = true;
			alRelations.Columns[RoleClass.RoleDescriptionName].AllowDBNull = true;

			return alRelations;
		}

		public static DataTable GetActivityCategories(IEntityService ies)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			DataTable activityCategoryTable = ies.GetEntity(EntityName, RetrieveAllActivityCategories).Tables[EntityName];
			// Keying on SACID enables Rows.Find by id. Setting the key throws if the loaded rows
			// repeat an id.
			activityCategoryTable.PrimaryKey = new DataColumn[] { activityCategoryTable.Columns[defActivityCategoryId] };

			return activityCategoryTable;
		}

		public static DataTable GetDirectSubCategories(IEntityService ies, string sParentCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.GetDirectSubCategories(ies, sParentCategoryId);
			}
			Hashtable ht = new Hashtable();
			ht["@ParentSecurityActivityCategoryId"] = sParentCategoryId;
			return ies.GetEntity(ActivityCategoryClass.EntityName, RetrieveAllDirectSubCategories, ht).Tables[ActivityCategoryClass.EntityName];
		}

		public static DataSet GetActivityCategory(IEntityService ies, string sActivityCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			Hashtable ht = new Hashtable();
			ht["@SecurityActivityCategoryId"] = sActivityCategoryId;
			return ies.GetEntity(EntityName, RetrieveActivityCategoryByActivityCategoryId, ht);
		}

        /// <summary>
        /// Returns null when the service returns no dataset or the dataset lacks the category
        /// table.
        /// </summary>
        public static DataTable GetActivityCategoriesByActivity(IEntityService ies, string sActivityId)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);
            Hashtable ht = new Hashtable();
            ht["@SecurityActivityId"] = sActivityId;
            DataSet ds = ies.GetEntity(EntityName, RetrieveActivityCategoriesByActivityId, ht);
            if (ds != null && ds.Tables.Contains(EntityName))
            {
                return ds.Tables[EntityName];
            }
            return null;
        }

		/// <summary>
		/// Ignores bUseCache and always reads through ActivityCache and ActivityCategoryCache. It
		/// builds one object per category id listed for the activity, in the cache's order.
		/// </summary>
		public static List<ActivityCategoryClass> GetActivityCategoriesForActivity(IEntityService ies, string sActivityId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			ArrayList categories = ActivityCache.GetCategoriesForActivities(ies, sActivityId);

			List<ActivityCategoryClass> categoryList = new List<ActivityCategoryClass>();

			foreach (string category in categories)
			{
				categoryList.Add(ActivityCategoryCache.GetActivityCategoryClassObject(ies, category));
			}
			return categoryList;
		}

		/// <summary>
		/// The non-cache path returns null unless exactly one row comes back. Unlike the public
		/// lookups, this method does not validate ies.
		/// </summary>
		internal static ActivityCategoryClass GetCategoryClassObject(IEntityService ies, string sCategoryId)
		{
			if(bUseCache)
			{
				return ActivityCategoryCache.GetActivityCategoryClassObject(ies, sCategoryId);
			}
			else
			{
				DataSet dsAC = GetActivityCategory(ies, sCategoryId);
				if (dsAC != null && dsAC.Tables.Contains(ActivityCategoryClass.EntityName) && (1 == dsAC.Tables[ActivityCategoryClass.EntityName].Rows.Count))
				{
					ActivityCategoryClass returnAC = new ActivityCategoryClass();
					returnAC.LoadValues(dsAC.Tables[ActivityCategoryClass.EntityName].Rows[0]);
					return returnAC;
				}
			}
			return null;
		}

		public static DataTable GetAllSubCategories(IEntityService ies, string sParentCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.GetAllSubCategories(ies, sParentCategoryId);
			}
			else
			{
				// Without the cache, the parent's left and right numbers become the bounds for
				// GetSubCategories. An unknown parent id gives null.
				ActivityCategoryClass ac = ActivityCategoryClass.GetCategoryClassObject(ies, sParentCategoryId);
				if(ac != null)
				{
					Hashtable ht = new Hashtable();
					ht["@LeftNum"] = ac.LeftNumber;
					ht["@RightNum"] = ac.RightNumber;
					return ies.GetEntity(ActivityCategoryClass.EntityName, RetrieveAllSubCategories, ht).Tables[ActivityCategoryClass.EntityName];
				}
			}
			return null;
		}

		public static DataTable GetAllParentCategories(IEntityService ies, string sChildCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.GetAllParentCategories(ies, sChildCategoryId);
			}
			else
			{
				// Uses the child's own left and right numbers as the bounds for
				// GetParentCategories. An unknown child gives null.
				ActivityCategoryClass ac = ActivityCategoryClass.GetCategoryClassObject(ies, sChildCategoryId);
				if(ac != null)
				{
					Hashtable ht = new Hashtable();
					ht["@LeftNum"] = ac.LeftNumber;
					ht["@RightNum"] = ac.RightNumber;
					return ies.GetEntity(ActivityCategoryClass.EntityName, RetrieveAllParentCategories, ht).Tables[ActivityCategoryClass.EntityName];
				}
			}
			return null;
		}

		public static DataTable GetAllRootCategories(IEntityService ies)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.GetAllRootCategories(ies);
			}
			return ies.GetEntity(ActivityCategoryClass.EntityName, RetrieveAllRootCategories).Tables[ActivityCategoryClass.EntityName];
		}

		public static bool IsParentChild(IEntityService ies, string sParentActivityCategoryId, string sChildActivityCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.IsParentChild(ies, sParentActivityCategoryId, sChildActivityCategoryId);
			}
			else
			{
				// Passes the parent's bounds and the child id to the IsParentChild command. Any
				// returned row means true; an unknown parent gives false.
				ActivityCategoryClass ac = ActivityCategoryClass.GetCategoryClassObject(ies, sParentActivityCategoryId);
				if(ac != null)
				{
					Hashtable ht = new Hashtable();
					ht["@LeftNum"] = ac.LeftNumber;
					ht["@RightNum"] = ac.RightNumber;
					ht["@SecurityActivityCategoryId"] = sChildActivityCategoryId;
					return ies.GetEntity(ActivityCategoryClass.EntityName, "IsParentChild", ht).Tables[ActivityCategoryClass.EntityName].Rows.Count > 0;
				}
			}
			return false;
		}

		public static void RecomputeApplicationLeftRightSetNumbers(IEntityService ies)
		{
			//  Recomputes only the sub categories of the task category rather than the whole tree
			string sTaskActivity = ActivityCategoryClass.GetIdFromName(ies, TaskActivityCategory);
			// Rows are visited in ascending left-number order, so siblings are renumbered in their
			// current sequence.
			DataTable dt = ActivityCategoryClass.GetDirectSubCategories(ies, sTaskActivity);
			ActivityCategoryClass ac = new ActivityCategoryClass();
			// A counter of zero tells the recursive renumbering to keep the visited category's
			// stored left number and continue counting from it.
			int iCurrentSetNumber = 0;
			foreach (DataRow drCategory in dt.Select("", ActivityCategoryClass.LeftNumColumnName + " ASC"))
			{
				ac.LoadValues(drCategory);
				// Example: after a sub-category spanning 10..15 the counter is 16. A sibling whose
				// left number is 16 or more resets the counter to 0 and keeps its own position. A
				// sibling whose left is 12 overlaps, so it is renumbered from 16.
				if(ac.LeftNumber >= iCurrentSetNumber)
				{
					iCurrentSetNumber = 0;
				}
				// Each call reloads every category, saves only if a number changed and invalidates
				// both caches.
				RecomputeLeftRightSetNumbers(ies, ac.ActivityCategoryId, ref iCurrentSetNumber);
			}
		}

		/// <summary>
		/// Numbers every tree from 1, one root after another, with a shared counter. Example: root
		/// A with children B (ordering 1) and C (ordering 2) gets A 1..6, B 2..3 and C 4..5, and
		/// the next root starts at 7.
		/// </summary>
		public static void RecomputeLeftRightSetNumbers(IEntityService ies)
		{
			DataTable rootActivityCategories = ActivityCategoryClass.GetAllRootCategories(ies);
			int iCurrentSetNumber = 1;
			ActivityCategoryClass ac = new ActivityCategoryClass();
			foreach (DataRow drCategory in rootActivityCategories.Rows)
			{
				ac.LoadValues(drCategory);
				RecomputeLeftRightSetNumbers(ies, ac.ActivityCategoryId, ref iCurrentSetNumber);
			}
		}

		public static void RecomputeLeftRightSetNumbers(IEntityService ies, string sParentCategoryId, ref int iCurrentSetNumber)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);
			
			// The whole table is loaded so the renumbering can see every descendant. On return,
			// the counter is one past the subtree's right number.
			DataTable activityCategoryTable = ActivityCategoryClass.GetActivityCategories(ies);
			if (_FasterRecomputeLeftRightSetNumbers(activityCategoryTable, sParentCategoryId, ref iCurrentSetNumber))
			{
				ies.UpdateEntity(activityCategoryTable.DataSet);
				ActivityCache.InvalidateCache();
				ActivityCategoryCache.InvalidateCache();
			}
		}

		internal static bool _FasterRecomputeLeftRightSetNumbers(DataTable dtCategories, string sParentCategoryId, ref int iCurrentSetNumber)
		{
			// The tree is built in one pass over the rows. A parent can be referenced before its
			// own row is read, so a placeholder node is created and completed later. Root rows
			// have a DBNull parent, whose ToString is an empty string, so all roots hang under the
			// node keyed by the empty string.
			Dictionary<string, CategoryNode> nodes = new Dictionary<string, CategoryNode>();
			CategoryNode parentNode = null;
			CategoryNode childNode = null;
			foreach (DataRow dr in dtCategories.Rows)
			{
				string sParentID = dr[defParentActvityCategoryId].ToString();
				string sMyID = dr[defActivityCategoryId].ToString();
				if (!nodes.ContainsKey(sMyID))
				{
					childNode = new CategoryNode(DBConvertClass.ToInt32(dr[defRelativeOrdering]), dr);
					nodes.Add(sMyID, childNode);
				}
				else
				{
					// This node was first created as a parent placeholder. Its ordering and row
					// are filled in before it is attached to its own parent, so AddChild sorts it
					// by the real ordering.
					childNode = nodes[sMyID];
					childNode.orderIndicator = DBConvertClass.ToInt32(dr[defRelativeOrdering]);
					childNode.rowReference = dr;
				}

				if (!nodes.ContainsKey(sParentID))
				{
					parentNode = new CategoryNode(0,null);
					nodes.Add(sParentID, parentNode);
				}
				else
				{
					parentNode = nodes[sParentID];
				}
				parentNode.AddChild(childNode);
			}
			bool bValueDidChange = false;
			// The flag reports whether any stored left or right number differed from its new
			// value; the caller saves only when it is set.
			_FasterRecomputeLeftRightSetNumbersRecursiveCall(dtCategories, sParentCategoryId, ref iCurrentSetNumber, nodes, ref bValueDidChange);
			return bValueDidChange;
		}

		internal static void _FasterRecomputeLeftRightSetNumbersRecursiveCall(DataTable dtCategories, string sParentCategoryId, ref int iCurrentSetNumber, Dictionary<string, CategoryNode> nodes, ref bool valueChanged)
		{
			// Depth-first: a category takes the counter as its left number, its children are
			// numbered in ordering order, then it takes the counter as its right number.
			CategoryNode parentNode = nodes[sParentCategoryId];
			if (parentNode == null)
			{
				return;
			}
			DataRow drCategory = parentNode.rowReference;
			// With a counter of 0, the stored left number is kept and is not compared, so it never
			// sets valueChanged.
			if (iCurrentSetNumber == 0)
			{
				iCurrentSetNumber = DBConvertClass.ToInt32(drCategory[defLeftNumber]);
			}
			else
			{
				if (DBConvertClass.ToInt32(drCategory[defLeftNumber]) != iCurrentSetNumber)
					valueChanged = true;
				drCategory[defLeftNumber] = iCurrentSetNumber;
			}

			iCurrentSetNumber++;

			//Recursively call each for this relative ordering child
			foreach (CategoryNode childNode in parentNode.children)
			{
				string sChildID = childNode.rowReference[defActivityCategoryId].ToString();
				_FasterRecomputeLeftRightSetNumbersRecursiveCall(dtCategories, sChildID, ref iCurrentSetNumber, nodes, ref valueChanged);
			}
			// The right number is compared before it is overwritten, so an unchanged subtree
			// leaves valueChanged false.
			if (DBConvertClass.ToInt32(drCategory[defRightNumber]) != iCurrentSetNumber)
				valueChanged = true;
			drCategory[defRightNumber] = iCurrentSetNumber;
			iCurrentSetNumber++;
		}
		
		/// <summary>
		/// Produces the same numbering as the node-based version, but finds rows with
		/// DataTable.Select at every step and does not report whether anything changed.
		/// </summary>
		internal static void _RecomputeLeftRightSetNumbers(DataTable dtCategories, string sParentCategoryId, ref int iCurrentSetNumber)
		{
			// Single quotes are doubled so the id can sit inside the quoted literal of the Select
			// filter.
			string sEscapedId = (sParentCategoryId ?? "").Replace("'", "''");
			DataRow[] results = dtCategories.Select("SACID='" + sEscapedId + "'");
			// Nothing is numbered unless exactly one row has the id.
			if(results == null || results.Length != 1)
			{
				return;
			}
			DataRow drCategory = results[0];
			if(iCurrentSetNumber == 0)
			{
				iCurrentSetNumber = DBConvertClass.ToInt32(drCategory[defLeftNumber]);
			}
			else
			{
				drCategory[defLeftNumber] = iCurrentSetNumber;
			}

			iCurrentSetNumber++;

			//Recursively call each for this relative ordering child
			DataRow[] childRows = dtCategories.Select("SACPACI='" + sEscapedId + "'", defRelativeOrdering);
			if(childRows != null)
			{
				foreach(DataRow drChild in childRows)
				{
					string sChildId = drChild[defActivityCategoryId].ToString();
					_RecomputeLeftRightSetNumbers(dtCategories, sChildId, ref iCurrentSetNumber);
				}
			}
			drCategory[defRightNumber] = iCurrentSetNumber;
			iCurrentSetNumber++;
		}

		public static string GetParentIdentifier(IEntityService ies, string sActivityCategoryId)
		{
			ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(ActivityCategoryClass).Name);

			if(bUseCache)
			{
				return ActivityCategoryCache.GetParentIdentifier(ies, sActivityCategoryId);
			}
			else
			{
				// The non-cache path returns null for a root, because LoadValues skips DBNull
				// parents on a fresh object. It returns an empty string when the id does not match
				// exactly one row.
				DataTable acTable = GetActivityCategory(ies, sActivityCategoryId).Tables[ActivityCategoryClass.EntityName];
				if(acTable != null && acTable.Rows.Count == 1)
				{
					ActivityCategoryClass acReturn = new ActivityCategoryClass();
					acReturn.LoadValues(acTable.Rows[0]);
					return acReturn.ParentActivityCategoryId;
				}
			}
			return "";
		}
		#endregion

		#region Loading and saving data.

		/// <summary>
		/// Copies one version of the row into the fields. A DBNull parent leaves
		/// ParentActivityCategoryId as it was, so an object reused across rows keeps the previous
		/// row's parent when it reads a root. Always returns true.
		/// </summary>
		public bool LoadValues(DataRow drActivityCategory, DataRowVersion drv)
		{
			ArgumentValidator.ValidateNonNullReference(drActivityCategory, "Security Activity Category DataRow", typeof(ActivityCategoryClass).Name);

			this.ActivityCategoryId = drActivityCategory[defActivityCategoryId, drv].ToString();
			this.ActivityCategoryName = drActivityCategory[defActivityCategoryName, drv].ToString();
			this.DisplayName = drActivityCategory[defDisplayName, drv].ToString();
			this.Description = drActivityCategory[defDescription, drv].ToString();
			this.RelativeOrdering = DBConvertClass.ToInt16(drActivityCategory[defRelativeOrdering, drv]);
			if(!(drActivityCategory[defParentActvityCategoryId, drv] is DBNull))
			{
				this.ParentActivityCategoryId = drActivityCategory[defParentActvityCategoryId, drv].ToString();
			}
			this.Displayed = DBConvertClass.ToBoolean(drActivityCategory[defDisplayed, drv]);
			this.Tracked = DBConvertClass.ToBoolean(drActivityCategory[defTracked, drv]);
            this.LeftNumber = DBConvertClass.ToInt32(drActivityCategory[defLeftNumber, drv]);
            this.RightNumber = DBConvertClass.ToInt32(drActivityCategory[defRightNumber, drv]);
			
			return true;
		}
		
		public bool LoadValues(DataRow drActivityCategory)
		{
			// Reads the row's default version: the proposed values while the row is being edited,
			// otherwise the current ones.
			return this.LoadValues(drActivityCategory, DataRowVersion.Default);
		}

		/// <summary>
		/// Writes every field into the row. An object without an id first gets a new upper-case
		/// GUID, which is also kept on the object, so saving again writes the same id. An empty
		/// parent is stored as DBNull. Always returns true.
		/// </summary>
		public bool SaveValues(DataRow drActivityCategory)
		{
			ArgumentValidator.ValidateNonNullReference(drActivityCategory, "Security Activity Category DataRow", typeof(ActivityCategoryClass).Name);

			if (string.IsNullOrEmpty(ActivityCategoryId))
			{
				this.ActivityCategoryId = Guid.NewGuid().ToString().ToUpper();
			}
			drActivityCategory[defActivityCategoryId] = ActivityCategoryId;
			drActivityCategory[defActivityCategoryName] = ActivityCategoryName;
			drActivityCategory[defDisplayName] = DisplayName;
			drActivityCategory[defDescription] = Description;
			drActivityCategory[defRelativeOrdering] = RelativeOrdering;
			if(string.IsNullOrEmpty(ParentActivityCategoryId))
			{
				drActivityCategory[defParentActvityCategoryId] = DBNull.Value;
			}
			else
			{
				drActivityCategory[defParentActvityCategoryId] = ParentActivityCategoryId;
			}
			drActivityCategory[defDisplayed] = Displayed;
			drActivityCategory[defTracked] = Tracked;
            drActivityCategory[defLeftNumber] = LeftNumber;
            drActivityCategory[defRightNumber] = RightNumber;

			return true;
		}

		#endregion

		#region Threaded Updater Methods (OnSave instead of InitializeAuditing)

		/// <summary>
		/// Called upon the data being saved - but before it is committed to the database or maintenance
		/// schemes.  This data is just notify to other interested services that this data has been changed.
		/// </summary>
		public void SendUpdaterNotification(DataRowState drs, ActivityCategoryClass acOriginal)
		{
			// Added and Deleted send a shallow copy of this object. Modified sends a Hashtable
			// holding copies of acOriginal and of this object under the SecurityServices keys, so
			// acOriginal must not be null for that state. Any other row state sends nothing.
			switch (drs)
			{
				case DataRowState.Added:
					ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, ActivityCategoryClass.EntityName, this.MemberwiseClone());
					break;
				case DataRowState.Modified:
					Hashtable htNot = new Hashtable();
					htNot[SecurityServices.EntityOriginalRetrievalKey] = acOriginal.MemberwiseClone();
					htNot[SecurityServices.EntityModifiedRetrievalKey] = this.MemberwiseClone();
					ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, ActivityCategoryClass.EntityName, htNot);
					break;
				case DataRowState.Deleted:
					ThreadedEntityUpdateNotifier.SendUpdaterMessage(drs, ActivityCategoryClass.EntityName, this.MemberwiseClone());
					break;
			}
		}

		/// <summary>
		/// Called upon the data being committed to the database and maintenance schemes.
		/// </summary>
		/// <param name="entityService">The entity service providing the persistance
		/// mechanisms for this entity</param>
		/// <param name="entity">A dataset which contains this entity's data</param>
		/// <param name="parameters">A Hashtable of parameters to use if this data being saved is new</param>
		public void UpdateEntity(IEntityService entityService, DataSet entity, Hashtable parameters)
		{
			try
			{
			}
			finally
			{
				// Hands the dataset and the caller's parameters to the entity service to be saved.
				entityService.UpdateEntity(entity, parameters, null, true);
			}
		}
		#endregion
	}
}
