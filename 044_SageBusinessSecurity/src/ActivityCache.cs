/*
 * Keeps in-memory lookups of activities and their category links, so name, id, description,
 * default and category queries do not go back to the entity service each time. Every public getter
 * first calls _InitializeCache, which fills an empty cache by loading the activity and association
 * tables once and indexing them into hashtables. Later getters read only those hashtables.
 * ActivitySaved and ActivityDeleted patch the activity indexes in place once the cache has been
 * filled, and InvalidateCache drops the activity table so the next getter rebuilds everything.
 * Keys are matched exactly as given, with no case folding.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using tg = System.Threading;

using Sage.Messaging;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.Logging;


namespace Sage.Business.Security
{
	/// <summary>
	/// Static caches of activities and their category links, filled on first use from the entity
	/// service. One thread fills the tables at a time; concurrent first calls wait for it.
	/// </summary>
	internal static class ActivityCache
	{
		/// <summary>
		/// A null value here marks the cache as empty, and this is the only field the fill step
		/// checks.
		/// </summary>
		private static DataTable dtAllActivities = null;
		private static Hashtable htAllActivitiesById;
		private static Hashtable htActivityIdsByName;
		private static Hashtable htActivityNamesByAlternateName;
		private static DataTable dtAllActivityCategoryAssociations = null;
		private static Hashtable htActivitiesByCategories;
		private static Hashtable htCategoriesByActivities;
		private static readonly object oCacheLock = new object();


		//
		// Load all the activities from the DB in one go, then cache
		// on demand
		//
		private static void _InitializeCache(IEntityService ies)
		{
			lock (oCacheLock)
			if (dtAllActivities == null)
			{
				dtAllActivities = ActivityClass.GetActivities(ies);

				htAllActivitiesById = new Hashtable();
				htActivityIdsByName = new Hashtable();
				htActivityNamesByAlternateName = new Hashtable();


				// One ActivityClass is reused as a reader: LoadValues overwrites its fields for
				// each row, and only the DataRow itself is stored.
				ActivityClass ac = new ActivityClass();
				foreach (DataRow dr in dtAllActivities.Rows)
				{
					ac.LoadValues(dr);
					htAllActivitiesById[ac.ActivityId] = dr;
					// If two rows share a name, the later row's id wins; the same holds for
					// alternate ids below.
					htActivityIdsByName[ac.ActivityName] = ac.ActivityId;
					// Rows with no alternate id are left out of the alternate-name map.
					if (!string.IsNullOrEmpty(ac.AlternateActivityId))
					{
						htActivityNamesByAlternateName[ac.AlternateActivityId] = ac.ActivityName;
					}
				}


				htActivitiesByCategories = new Hashtable();
				htCategoriesByActivities = new Hashtable();

				dtAllActivityCategoryAssociations = CategoryActivityRelationClass.GetAssociations(ies);



				ActivityCategoryRelationClass acrc = new ActivityCategoryRelationClass();
				foreach (DataRow dr in dtAllActivityCategoryAssociations.Rows)
				{

					// Parent column holds the activity id and child column the category id.
					string sAct = dr[acrc.ParentColumnName()].ToString();
					string sCat = dr[acrc.ChildColumnName()].ToString();

					// Rows missing either id are dropped. Example: rows (A1,C1), (A2,C1) and
					// (A1,C2) give C1 -> [A1, A2], C2 -> [A1], A1 -> [C1, C2] and A2 -> [C1].
					if (!string.IsNullOrEmpty(sCat) && !string.IsNullOrEmpty(sAct))
					{
						// Keyed by category id, each list holds activity ids, and the other table
						// is the reverse. Duplicate association rows add duplicate list entries.
						if (!htActivitiesByCategories.Contains(sCat))
							htActivitiesByCategories[sCat] = new ArrayList();
						if (!htCategoriesByActivities.Contains(sAct))
							htCategoriesByActivities[sAct] = new ArrayList();

						((ArrayList)htActivitiesByCategories[sCat]).Add(sAct);
						((ArrayList)htCategoriesByActivities[sAct]).Add(sCat);
					}
				}
			}

		}


		public static ActivityClass GetActivityClassObject(IEntityService ies, string sId)
		{
			_InitializeCache(ies);

			if (htAllActivitiesById.Contains(sId))
			{
				ActivityClass ac = new ActivityClass();
				// A fresh object is built from the cached row on each call; null means the id is
				// not cached.
				ac.LoadValues(htAllActivitiesById[sId] as DataRow);
				return ac;
			}
			return null;
		}


		public static string GetNameFromId(IEntityService ies, string sId)
		{
			ActivityClass ac = ActivityCache.GetActivityClassObject(ies, sId);
			if (ac != null)
				return ac.ActivityName;
			// Unknown ids give an empty string rather than null, and the description getter below
			// does the same.
			return "";
		}

		public static string GetDescriptionFromId(IEntityService ies, string sId)
		{
			ActivityClass ac = ActivityCache.GetActivityClassObject(ies, sId);
			if (ac != null)
				return ac.Description;
			return "";
		}
		public static string GetNameFromAlternateId(IEntityService ies, string sAlternateId)
		{
			_InitializeCache(ies);
			if (htActivityNamesByAlternateName.Contains(sAlternateId))
				return htActivityNamesByAlternateName[sAlternateId].ToString();
			return "";
		}

		public static string GetIdFromName(IEntityService ies, string sName)
		{
			_InitializeCache(ies);
			if (htActivityIdsByName.Contains(sName))
				return htActivityIdsByName[sName].ToString();
			return "";
		}

		public static StringCollection GetActivityDefaults(IEntityService ies, string sActivityId)
		{
			_InitializeCache(ies);
			if (htAllActivitiesById.Contains(sActivityId))
			{
				DataRow dr = htAllActivitiesById[sActivityId] as DataRow;
				ActivityClass ac = new ActivityClass();
				ac.LoadValues(dr);
				// Returns both defaults, limitation 1 then limitation 2, when either limitation
				// exists; returns null when neither exists or the id is unknown.
				if (ac.HasLimitation1 || ac.HasLimitation2)
					return new StringCollection() { ac.Limitation1DefaultValue, ac.Limitation2DefaultValue };
			}
			return null;
		}

		public static ArrayList GetActivitiesForCategories(IEntityService ies, string sCategoryId)
		{
			_InitializeCache(ies);
			if (htActivitiesByCategories.Contains(sCategoryId))
			{
				// Returns the stored list itself, so a caller's changes show up in later calls;
				// unknown ids get a new empty list.
				return htActivitiesByCategories[sCategoryId] as ArrayList;
			}
			return new ArrayList();
		}

		public static ArrayList GetCategoriesForActivities(IEntityService ies, string sActivityId)
		{
			_InitializeCache(ies);
			if (htCategoriesByActivities.Contains(sActivityId))
			{
				return htCategoriesByActivities[sActivityId] as ArrayList;
			}
			return new ArrayList();
		}


		public static void ActivitySaved(string sActivityId, DataRow dr)
		{
			// Does nothing until the cache has been filled. After that, the saved row replaces the
			// cached one and its name and alternate id are mapped again, while category links are
			// left untouched.
			if (htAllActivitiesById != null)
			{
				ActivityClass ac = new ActivityClass();
				ac.LoadValues(dr);
				if (htActivityIdsByName != null)
				{
					htActivityIdsByName[ac.ActivityName] = ac.ActivityId;
				}
				if (htActivityNamesByAlternateName != null && !string.IsNullOrEmpty(ac.AlternateActivityId))
				{
					htActivityNamesByAlternateName[ac.AlternateActivityId] = ac.ActivityName;
				}
				htAllActivitiesById[sActivityId] = dr;
			}
		}

		public static void ActivityDeleted(string sActivityId)
		{
			if (htAllActivitiesById != null && htAllActivitiesById.Contains(sActivityId))
			{
				ActivityClass ac = new ActivityClass();
				// The cached row is read before it is removed, because its name and alternate id
				// are needed to clear the other two maps.
				ac.LoadValues(htAllActivitiesById[sActivityId] as DataRow);
				if (htActivityIdsByName != null && htActivityIdsByName.Contains(ac.ActivityName))
				{
					htActivityIdsByName.Remove(ac.ActivityName);
				}
				if (htActivityNamesByAlternateName != null && htActivityNamesByAlternateName.Contains(ac.AlternateActivityId))
				{
					htActivityNamesByAlternateName.Remove(ac.AlternateActivityId);
				}
				htAllActivitiesById.Remove(sActivityId);
			}
			// The activity's category list is dropped even when no activity row was cached for it.
			if (htCategoriesByActivities != null && htCategoriesByActivities.Contains(sActivityId))
			{
				htCategoriesByActivities.Remove(sActivityId);
			}
		}


		public static void InvalidateCache()
		{
			// Clearing the table makes the next _InitializeCache call rebuild every map from the
			// service.
			dtAllActivities = null;
			DataAccessor.ReloadCache = true;
		}
	}
}
