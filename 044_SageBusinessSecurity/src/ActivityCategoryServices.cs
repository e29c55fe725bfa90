namespace Sage.Business.Security
{
	using System;
	using System.Data;
	using System.Collections.Specialized;
	using System.Diagnostics;
	using Sage.Business.AOF;
	
	
	/// <summary>
	/// Activity category services
	/// </summary>
	public class ActivityCategoryServices
	{
		/// <summary>
		/// States for the activity disabled state
		/// </summary>
		public enum ActivityEnablingStates
		{
			/// <summary>
			/// Enabling state is yet to be determined
			/// </summary>
			Undetermined = 0,
			/// <summary>
			/// Some of organized in this category are disbled
			/// </summary>
			Partial,

			/// <summary>
			/// None of the activities in this category are disabled
			/// </summary>
			Enabled,

			/// <summary>
			/// All of the activities in this category are disabled
			/// </summary>
			Disabled
		}

			/// <summary>
			/// Setter for the session info
			/// </summary>
			public Sage.AOF.ISession SessionInfo
		{

			set
			{
				Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(value, "session", typeof(ActivityCategoryServices).Name);
				EntityService = Sage.Business.AOF.EntityServiceFactory.Create(value);
			}
			
		}


		private IEntityService iesEntityService;
		private DataSet dsActivityCategories;
		private DataTable dtCachedActivityCategoryRoles;
		private DataTable dtCachedActivityCategoryActivities;
		private DataTable dtCachedRoleActivities;
		private ActivityCategoryClass acCachedActivityCategory;
		private RelationsServices rsActivityCategoryRoles;
		private RelationsServices rsActivityCategoryActivities;
		private RoleActivityRelationClass rarcRoleActivity;
		private ActivityEnablingStates aesActivityCategoryDisabled;
		private ActivityEnablingStates aesOriginalActivityCategoryDisabled;

		/// <summary>
		/// Establishes the EntityService implimentation
		/// </summary>
		public IEntityService EntityService
		{
			set{iesEntityService = value;}
			get{return iesEntityService;}
		}

		/// <summary>
		/// Accessor for the currently cached activity category row, or null if none
		/// </summary>
		public ActivityCategoryClass CachedActivityCategory
		{
			get{return acCachedActivityCategory;}
		}

		/// <summary>
		/// Accessor for the CachedActivityCategories table
		/// </summary>
		public DataTable CachedActivityCategories
		{
			get
			{
				if (dsActivityCategories != null)
					return dsActivityCategories.Tables[ActivityCategoryClass.EntityName];
				else
					return null;
			}
		}

		/// <summary>
		/// Accessor for the CachedCategoryRoles table
		/// </summary>
		public DataTable CachedCategoryRoles
		{
			get{return dtCachedActivityCategoryRoles;}
		}

		/// <summary>
		/// Accessor for the RoleRelations interface
		/// </summary>
		public IRelationsServices CategoryRolesRelations
		{
			get{return rsActivityCategoryRoles;}
		}

		/// <summary>
		/// Accessor for the CachedCategoryActivities table
		/// </summary>
		public DataTable CachedCategoryActivities
		{
			get{return dtCachedActivityCategoryActivities;}
		}

		/// <summary>
		/// Accessor for the ActivityRelations interface
		/// </summary>
		public IRelationsServices CategoryActivitiesRelations
		{
			get{return rsActivityCategoryActivities;}
		}


		#region Methods

		/// <summary>
		/// Retrieves the list of activity categories which match a given search criteria
		/// </summary>
		/// <returns>the list of matching activity categories</returns>
		public DataTable GetActivityCategories()
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityCategoryClass.GetActivityCategories(EntityService);
		}

			/// <summary>
			/// Retrieves the information about the specified activity category
			/// </summary>
			/// <param name="sActivityCategoryId">Id of the activity category for which to retrieve the information; pass empty string if new activity category is to be created</param>
			public void GetActivityCategory(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);

			dsActivityCategories = ActivityCategoryClass.GetActivityCategory(EntityService, sActivityCategoryId);

			if ((CachedActivityCategories != null) && 
				(CachedActivityCategories.Rows.Count == 1))
			{
				// The primary key is set on the identifier so the single cached row can later be
				// updated or deleted by key.
				CachedActivityCategories.PrimaryKey = new DataColumn[]{CachedActivityCategories.Columns[ActivityCategoryClass.ActivityCategoryIdentifier]};
				acCachedActivityCategory = new ActivityCategoryClass();
				CachedActivityCategory.LoadValues(CachedActivityCategories.Rows[0]);

				GetAssociatedRelations(CachedActivityCategory.ActivityCategoryId);

				// Force recomputation of activity disabled state
				aesActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
				aesOriginalActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
			}
		}

		/// <summary>
		/// Retrieves the list of immediate sub categories for a given activity category
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category id</param>
		/// <returns>List of categories</returns>
		public DataTable GetDirectSubCategories(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityCategoryClass.GetDirectSubCategories(EntityService, sActivityCategoryId);
		}

		/// <summary>
		/// Retrieves the list of all sub categories for a given activity category
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category id</param>
		/// <returns>List of categories</returns>
		public DataTable GetAllSubCategories(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityCategoryClass.GetAllSubCategories(EntityService, sActivityCategoryId);
		}

		/// <summary>
		/// Retrieves the list of all parent categories for a given activity category
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category id</param>
		/// <returns>List of categories</returns>
		public DataTable GetAllParentCategories(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityCategoryClass.GetAllParentCategories(EntityService, sActivityCategoryId);
		}

		/// <summary>
		/// Retrieves all root level categories
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllRootCategories()
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityCategoryClass.GetAllRootCategories(iesEntityService);
		}

		/// <summary>
		/// Retrieves the list of activities that are associated with given category
		/// </summary>
		/// <param name="sActivityCategoryId">activity category Id</param>
		/// <returns>List of activities</returns>
		public DataTable GetActivitiesByCategory(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityClass.GetActivitiesByCategory(EntityService, sActivityCategoryId);
		}

		/// <summary>
		/// Retrieves the list of activities that are associated with given category (but not include activities that are organized in subcategories)
		/// </summary>
		/// <param name="sActivityCategoryId">activity category Id</param>
		/// <returns>List of activities</returns>
		public DataTable GetActivitiesBySingleCategory(string sActivityCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);
			return ActivityClass.GetActivitiesBySingleCategory(EntityService, sActivityCategoryId);
		}

		/// <summary>
		/// Determines whether the specified category is a parent to the specified child category
		/// </summary>
		/// <param name="sParentCategoryId">Parent category id</param>
		/// <param name="sChildCategoryId">Child category id</param>
		/// <returns>true when specified category is a parent else false</returns>
		public bool IsParentChild(string sParentCategoryId, string sChildCategoryId)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);

			return ActivityCategoryClass.IsParentChild(EntityService, sParentCategoryId, sChildCategoryId);
		}

		/// <summary>
		/// Get and set method for the activity disabled state
		/// </summary>
		public ActivityEnablingStates ActivityDisabled
		{
			set
			{
				// Only Enabled or Disabled may be assigned, because these are the only states that
				// can be applied to every activity on save. Undetermined and Partial are rejected
				// with InvalidOperationException, and any other value is silently ignored.
				if ((ActivityEnablingStates.Disabled == value)
					|| (ActivityEnablingStates.Enabled == value))
					aesActivityCategoryDisabled = value;
				else if ((ActivityEnablingStates.Undetermined == value)
					|| (ActivityEnablingStates.Partial == value))
					throw new InvalidOperationException();
			}
			get
			{
				// The state is computed lazily on first read and remembered as the original too,
				// so later writes can be compared against it. With no cached category it stays
				// Undetermined.
				if (ActivityEnablingStates.Undetermined == aesActivityCategoryDisabled)
				{
					if (null != CachedActivityCategory)
					{
						aesActivityCategoryDisabled = RetrieveEnablingState(CachedActivityCategory.ActivityCategoryId);
						aesOriginalActivityCategoryDisabled = aesActivityCategoryDisabled;					
					}
				}
				return aesActivityCategoryDisabled;
			}
		}

		/// <summary>
		/// Used by updater only to determine if the activity category has been modified and if a message containing the loaded values and current values of the activity category should be sent. Do not use elsewhere because modifications to relations will not be detected until SaveActivityCategory is called.
		/// </summary>
		/// <returns>true iff the activity category has been modified relative to the cached values</returns>
		public bool ActivityCategoryModified()
		{
			// No cached activity category
			if (null == CachedActivityCategory)
				return true;
			
			// Check for primary value changes
			if (aesActivityCategoryDisabled != aesOriginalActivityCategoryDisabled)
				return true;
			// A row whose state is Modified means a field of the category itself changed since the
			// last load.
			if ((null != CachedActivityCategories) && (CachedActivityCategories.Rows.Count == 1) && 
				(CachedActivityCategories.Rows[0].RowState == DataRowState.Modified))
				return true;

			// Check for relation changes
			return RelationsModified();
		}
		
		/// <summary>
		/// Reports pending role or activity link changes; either relation service may still be null
		/// if no category has been loaded, and a null service counts as unchanged.
		/// </summary>
		private bool RelationsModified()
		{
			bool bRelationsModified = (null != rsActivityCategoryRoles && rsActivityCategoryRoles.AssociationsModified()) ||
				(null != rsActivityCategoryActivities && rsActivityCategoryActivities.AssociationsModified());

			return bRelationsModified;
		}

		/// <summary>
		/// Saves the changes made to the cached activity category
		/// Call ActivityCategoryModified first to determine if any changes have been made to the cached activity category
		/// </summary>
		public void SaveActivityCategory()
		{
			SaveActivityCategory("");
		}

		/// <summary>
		/// Saves the changes made to the cached activity category
		/// Call ActivityCategoryModified first to determine if any changes have been made to the cached activity category
		/// </summary>
		/// <param name="sRootActivityCategoryToRecompute">RootActivity category within which left right values may need to be recomputed</param>
		public void SaveActivityCategory(string sRootActivityCategoryToRecompute)
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityCategoryServices).Name);

			DataRowState nEventState;
			ActivityCategoryClass acOldObject = null;

			// When no cached activity category then this is a new activity category
			if (null == CachedActivityCategories)
			{
				// An empty identifier asks for a blank category.
				dsActivityCategories = ActivityCategoryClass.GetActivityCategory(EntityService, "");
				DataRow drNewCachedActivityCategory = CachedActivityCategories.NewRow();
				CachedActivityCategory.SaveValues(drNewCachedActivityCategory);
				CachedActivityCategories.Rows.Add(drNewCachedActivityCategory);
				aesActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
				aesOriginalActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
				nEventState = DataRowState.Added;
			}
			// When more than an empty activity category has been cached
			else
			{
				// Suppress the event arguments if not needed
				if (CachedActivityCategories.Rows.Count == 1)
				{
					CachedActivityCategory.SaveValues(CachedActivityCategories.Rows[0]);
					if (ActivityCategoryModified())
					{
						nEventState = DataRowState.Modified;
						acOldObject = new ActivityCategoryClass();
						acOldObject.LoadValues(CachedActivityCategories.Rows[0], DataRowVersion.Original);
					}
					else
						nEventState = DataRowState.Unchanged;
				}
				else
					nEventState = DataRowState.Unchanged;
			}

			// Save the edits
			bool bCommitted = false;
			EntityService.BeginTransaction();
			
			try
			{
				EntityService.UpdateEntity(dsActivityCategories);
				// The row is reloaded after the update so that ActivityCategoryId holds the stored
				// identifier, which a new category only receives on insert. The relations below
				// are saved under that identifier.
				dsActivityCategories = ActivityCategoryClass.GetActivityCategory(EntityService, CachedActivityCategory.ActivityCategoryId);
				if ((CachedActivityCategories != null) && 
					(CachedActivityCategories.Rows.Count == 1))
				{
					acCachedActivityCategory = new ActivityCategoryClass();
					CachedActivityCategory.LoadValues(CachedActivityCategories.Rows[0]);

					SaveAssociatedRelations(CachedActivityCategory.ActivityCategoryId);
					// The commit happens after the relations are saved, so the category and its
					// links succeed or fail together. The disabled-state update and the
					// notification below run outside this transaction.
					EntityService.CommitTransaction();
					bCommitted = true;

					GetAssociatedRelations(CachedActivityCategory.ActivityCategoryId);

					// Set Activity Disabled state
					switch (aesActivityCategoryDisabled)
					{
						case ActivityEnablingStates.Enabled:
							DisableActivityCategoryActivities(false);
							break;
						case ActivityEnablingStates.Disabled:
							DisableActivityCategoryActivities(true);
							break;
						default:
							break;
					}

					CachedActivityCategory.SendUpdaterNotification(nEventState, acOldObject);
				}
				else
				{
					EntityService.CommitTransaction();
					bCommitted = true;
				}
			}
			catch
			{
				LogWrapper.LogError(string.Format
					(Sage.Business.Security.Properties.Resources.EntitySaveFailureError, "Activity category"));
				if (!bCommitted)
					EntityService.RollbackTransaction();
				throw;
			}
			// Left and right numbers are recomputed only after a successful save and outside the
			// transaction. iError receives the result code but is not examined here.
			if (!String.IsNullOrEmpty(sRootActivityCategoryToRecompute))
			{
				int iError = 0;
				ActivityCategoryClass.RecomputeLeftRightSetNumbers(EntityService, sRootActivityCategoryToRecompute, ref iError);
			}

		}

		/// <summary>
		/// Creates a new, blank activity category
		/// </summary>
		public void NewActivityCategory()
		{
			dsActivityCategories = null;
			acCachedActivityCategory = new ActivityCategoryClass();

			// Relations are built for the empty identifier so the Roles and Activities relation
			// services exist before the category is saved.
			GetAssociatedRelations("");

			// Force recomputation of activity disabled state
			aesActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
			aesOriginalActivityCategoryDisabled = ActivityEnablingStates.Undetermined;
		}

		/// <summary>
		/// Creates a new category from a given activity
		/// </summary>
		/// <param name="ac">reference to the given activity class</param>
		public void NewActivityCategory(ActivityClass ac)
		{
			NewActivityCategory();
			// Set the initial category properties
			CachedActivityCategory.ActivityCategoryName = ac.ActivityName;
			CachedActivityCategory.Description = ac.Description;
			CachedActivityCategory.Displayed = true;
			CachedActivityCategory.Tracked = true;
			CachedActivityCategory.DisplayName = ac.DisplayName;
			// Add a relation between the activity and the cetegory
			CategoryActivitiesRelations.AddAssociationById(ac.ActivityId);
		}

		/// <summary>
		/// Deletes the activity category
		/// </summary>
		public void DeleteActivityCategory()
		{
			// A saved activity category exists in the database
			if ((CachedActivityCategories != null) && 
				(CachedActivityCategories.Rows.Count == 1))
			{
				EntityService.BeginTransaction();
				
				try
				{
					// Relation rows are removed before the category row, inside the same
					// transaction, so a failure rolls back both.
					DeleteAssociatedRelations(CachedActivityCategory.ActivityCategoryId);
					CachedActivityCategories.Rows[0].Delete();
					EntityService.UpdateEntity(dsActivityCategories);
					EntityService.CommitTransaction();

					// The notification is sent only after a successful commit.
					CachedActivityCategory.SendUpdaterNotification(DataRowState.Deleted, null);
				}
				catch
				{
					LogWrapper.LogError(string.Format
						(Sage.Business.Security.Properties.Resources.EntityDeletionFailureError, "Activity category"));
					EntityService.RollbackTransaction();
					throw;
				}
			}
		}

		/// <summary>
		/// Find the activity category row in the activity category table
		/// </summary>
		/// <param name="dtActivityCategories">activity category data table to search on</param>
		/// <param name="sActivityCategoryName">sActivityCategoryName name used to search activity category data table</param>
		/// <returns>activity category data row that was found</returns>
		DataRow FindActivityCategoryDataRow(DataTable dtActivityCategories, string sActivityCategoryName)
		{
			// Single quotes are doubled so a name containing an apostrophe still forms a valid
			// DataTable filter expression. Zero matches or more than one match both return null.
			DataRow[] drFoundRows = dtActivityCategories.Select(ActivityCategoryClass.ActivityCategoryNameColumn + 
				"='" + sActivityCategoryName.Replace("'", "''") + "'");

			if (1 == drFoundRows.Length)
				return (DataRow) drFoundRows[0];
			else
				return (null);
		}

		/// <summary>
		/// Find all the sub activity category rows in the activity category table given the left and right node number
		/// </summary>
		/// <param name="dtActivityCategories">activity category data table to search on</param>
		/// <param name="iLeftNum">left node number to use to search activity category data table</param>
		/// <param name="iRightNum">right node number to use to search activity category data table</param>
		/// <returns>activity category data row that was found</returns>
		DataRow[] FindSubActivityCategoryDataRow(DataTable dtActivityCategories, int iLeftNum, int iRightNum)
		{
			// Descendants are the rows whose left number and right number lie strictly inside the
			// parent's range, which excludes the parent itself. For example, a parent with range 2
			// to 9 matches rows with left numbers greater than 2 and right numbers less than 9.
			return (dtActivityCategories.Select(ActivityCategoryClass.LeftNumColumnName + 
				">" + iLeftNum.ToString() + " AND " + ActivityCategoryClass.RightNumColumnName + 
				"<" + iRightNum.ToString()));
		}

		/// <summary>
		/// Performs a show or hide operation on a set of activity categories.
		/// </summary>
		/// <param name="scActivityCategoriesToShow">List of top level activity categories to show</param>
		/// <param name="scActivityCategoriesToHide">List of activity categories to hide</param>
		/// <remarks>Any sub categories under the top level activity categories 
		/// that are to be shown or hidden are computed and also shown or hidden</remarks>
		public void BatchShowHideActivityCategories(StringCollection scActivityCategoriesToShow, StringCollection scActivityCategoriesToHide)
		{
			DataTable dtActivityCategories = GetActivityCategories();
			ActivityCategoryClass acActivityCategory = new ActivityCategoryClass();
			
			// Process the list of activity categories to show
			foreach (string s in scActivityCategoriesToShow)
			{
				// find the activity category row
				DataRow drRow = FindActivityCategoryDataRow(dtActivityCategories, s);
		
				if (null != drRow)
				{
					// One ActivityCategoryClass is reused for every row, so each row's values must
					// be loaded before that row's Displayed flag is checked.
					acActivityCategory.LoadValues(drRow);
					// If the activity category row is to be hide. show it and save its values
					if (false == acActivityCategory.Displayed)
					{
						acActivityCategory.Displayed = true;
						acActivityCategory.SaveValues(drRow);
					}
					// find all the sub activity categories under this activity category
					foreach (DataRow drRowInner in FindSubActivityCategoryDataRow(dtActivityCategories, acActivityCategory.LeftNumber, acActivityCategory.RightNumber))
					{
						acActivityCategory.LoadValues(drRowInner);
						// If the sub activity category row is to be hide. show it and save its values
						if (false == acActivityCategory.Displayed)
						{
							acActivityCategory.Displayed = true;
							acActivityCategory.SaveValues(drRowInner);
						}
					}
				}
			}

			// Process the list of activity categories to hide
			foreach (string s in scActivityCategoriesToHide)
			{
				// find the activity category row
				DataRow drRow = FindActivityCategoryDataRow(dtActivityCategories, s);

				if (null != drRow)
				{
					acActivityCategory.LoadValues(drRow);
					// If the activity category row is to be shown. hide it and save its values
					if (true == acActivityCategory.Displayed)
					{
						acActivityCategory.Displayed = false;
						acActivityCategory.SaveValues(drRow);
					}

					// find all the sub activity categories under this activity category
					foreach (DataRow drRowInner in FindSubActivityCategoryDataRow(dtActivityCategories, acActivityCategory.LeftNumber, acActivityCategory.RightNumber))
					{
						acActivityCategory.LoadValues(drRowInner);
						// If the sub activity category row is to be shown. hide it and save its values
						if (true == acActivityCategory.Displayed)
						{
							acActivityCategory.Displayed = false;
							acActivityCategory.SaveValues(drRowInner);
						}
					}
				}

			}

			// Save all the changes to the database
			iesEntityService.UpdateEntity(dtActivityCategories.DataSet);

			// Invalidate the activity category cache
			ActivityCategoryCache.InvalidateCache();
		}

		#endregion Methods
		#region Complex relation methods

		/// <summary>
		/// Sets the limitation1 value for the given role and activity
		/// </summary>
		/// <param name="sRoleId">given role Id</param>
		/// <param name="sActivityId">given activity Id</param>
		/// <param name="sLimitation1">limitation1 value to set</param>
		public void SetLimitation1(string sRoleId, string sActivityId, string sLimitation1)
		{
			ActivityRoleRelationClass arrcActivityRoleRelation = new ActivityRoleRelationClass();
			// The value is written only to the cached role-activity row in memory, and only if
			// that row exists; it is persisted with SaveActivityCategory.
			SetActivityRoleColumnValue(sRoleId, sActivityId, arrcActivityRoleRelation.LimitationValue1ColumnName(), sLimitation1);
		}

		/// <summary>
		/// Gets the limitation1 value for the given role and activity
		/// </summary>
		/// <param name="sRoleId">given role Id</param>
		/// <param name="sActivityId">given activity Id</param>
		///<returns>the limitation1 value for the given role and activity</returns>
		public string GetLimitation1(string sRoleId, string sActivityId)
		{
			ActivityRoleRelationClass arrcActivityRoleRelation = new ActivityRoleRelationClass();
			return GetActivityRoleColumnValue(sRoleId, sActivityId, arrcActivityRoleRelation.LimitationValue1ColumnName());
		}

		/// <summary>
		/// Sets the limitation2 value for the given role and activity
		/// </summary>
		/// <param name="sRoleId">given role Id</param>
		/// <param name="sActivityId">given activity Id</param>
		/// <param name="sLimitation2">limitation2 value to set</param>
		public void SetLimitation2(string sRoleId, string sActivityId, string sLimitation2)
		{
			ActivityRoleRelationClass arrcActivityRoleRelation = new ActivityRoleRelationClass();
			SetActivityRoleColumnValue(sRoleId, sActivityId, arrcActivityRoleRelation.LimitationValue2ColumnName(), sLimitation2);
		}

		/// <summary>
		/// Gets the limitation2 value for the given role and activity
		/// </summary>
		/// <param name="sRoleId">given role Id</param>
		/// <param name="sActivityId">given activity Id</param>
		/// <returns>the limitation2 value for the given role and activity</returns>
		public string GetLimitation2(string sRoleId, string sActivityId)
		{
			ActivityRoleRelationClass arrcActivityRoleRelation = new ActivityRoleRelationClass();
			return GetActivityRoleColumnValue(sRoleId, sActivityId, arrcActivityRoleRelation.LimitationValue2ColumnName());
		}
		/// <summary>
		/// This function recursively searches down a category structure determine 
		/// the relevant enabling state the first time it finds a "mixed" state 
		/// it returns partial
		/// </summary>
		/// <param name="sCategoryId"></param>
		/// <returns></returns>
		private ActivityEnablingStates RetrieveEnablingState(string sCategoryId)
		{
			ActivityEnablingStates aesResult = RetrieveEnablingStateForSingleCategory(sCategoryId);

			// check if we are finished already
			if (ActivityEnablingStates.Partial == aesResult)
				return (ActivityEnablingStates.Partial);

			// walk through all subcatergories 
			DataTable dt = ActivityCategoryCache.GetAllSubCategories(EntityService, sCategoryId);
			if (null != dt)
			{
				ActivityCategoryClass actSubCat = new ActivityCategoryClass();
				foreach (DataRow dr in dt.Rows)
				{
					actSubCat.LoadValues(dr);
					ActivityEnablingStates aesNewResult = RetrieveEnablingStateForSingleCategory(actSubCat.ActivityCategoryId);

					// check if we are finished already
					if (ActivityEnablingStates.Partial == aesNewResult)
						return (ActivityEnablingStates.Partial);

					// Folds each subcategory's state into the running result: Undetermined takes
					// the first concrete state, and any mix of Enabled with Disabled ends the walk
					// as Partial. A subcategory with no activities stays Undetermined and is
					// ignored. For example, parent Enabled, child A Enabled and child B Disabled
					// gives Partial.
					switch (aesResult)
					{
					case ActivityEnablingStates.Undetermined:
						aesResult = aesNewResult;
						break;
					case ActivityEnablingStates.Disabled:
						if (ActivityEnablingStates.Enabled == aesNewResult)
							return (ActivityEnablingStates.Partial);
						break;
					case ActivityEnablingStates.Enabled:
						if (ActivityEnablingStates.Disabled == aesNewResult)
							return (ActivityEnablingStates.Partial);
						break;

					case ActivityEnablingStates.Partial:
						return (ActivityEnablingStates.Partial);
					}
				}
			}

			return (aesResult);
		}
		
		/// <summary>
		/// This function determines the enabling states for a single otivity category
		/// </summary>
		/// <param name="sCategoryId"></param>
		/// <returns></returns>
		private ActivityEnablingStates RetrieveEnablingStateForSingleCategory(string sCategoryId)
		{
			// get all activities in the current category
			ActivityServices afService = new ActivityServices();
			afService.EntityService = this.EntityService;
			System.Collections.Generic.List<ActivityClass> listActivities = afService.GetActivitiesByCategory(sCategoryId);

			ActivityEnablingStates aesResult = ActivityEnablingStates.Undetermined;
			foreach (ActivityClass activityCached in listActivities)
			{
				// The first activity fixes the state; the first activity that disagrees returns
				// Partial at once. An empty category returns Undetermined.
				switch (aesResult)
				{
				case ActivityEnablingStates.Undetermined:
					aesResult = (activityCached.Disabled) ? ActivityEnablingStates.Disabled : ActivityEnablingStates.Enabled;
					break;
				case ActivityEnablingStates.Disabled:
					if (!activityCached.Disabled)
						return (ActivityEnablingStates.Partial);
					break;
				case ActivityEnablingStates.Enabled:
					if (activityCached.Disabled)
						return (ActivityEnablingStates.Partial);
					break;

				case ActivityEnablingStates.Partial:
					return (ActivityEnablingStates.Partial);
				}
			}

			return (aesResult);
		}

		/// <summary>
		/// This function disables or enables all activities in the current activity
		/// category
		/// </summary>
		/// <param name="bDisable">disabled yes/no</param>
		private void DisableActivityCategoryActivities(bool bDisable)
		{
			if (null != CachedActivityCategory)
			{
				// get all activities in the current category
				DataTable dtActivityCategoryActivities = ActivityClass.GetActivitiesByCategory(EntityService, CachedActivityCategory.ActivityCategoryId);
				ActivityClass acMainActivity = new ActivityClass();
				foreach (DataRow drActivityCategoryActivity in dtActivityCategoryActivities.Rows)
				{
					acMainActivity.LoadValues(drActivityCategoryActivity);
					acMainActivity.Disabled = bDisable;
					acMainActivity.SaveValues(drActivityCategoryActivity);
					// The activity cache entry is refreshed for each row so other readers see the
					// new disabled flag.
					ActivityCache.ActivitySaved(acMainActivity.ActivityId, drActivityCategoryActivity);
				}
				EntityService.UpdateEntity(dtActivityCategoryActivities.DataSet);
				// Reading ActivityDisabled here returns the value just applied (Enabled or
				// Disabled), so after this line ActivityCategoryModified no longer sees a
				// disabled-state change.
				aesOriginalActivityCategoryDisabled = ActivityDisabled;
			}
		}
		#endregion Complex relation methods
		#region Relations methods

		/// <summary>
		/// Retrieves the given many-to-many relations
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category Id</param>
		private void GetAssociatedRelations(string sActivityCategoryId)
		{
			rarcRoleActivity = new RoleActivityRelationClass();
			rarcRoleActivity.SetEntityService(EntityService);
			dtCachedRoleActivities = rarcRoleActivity.GetCategoryAssociations(sActivityCategoryId);

			// Set up for Roles tab
			CategoryRoleRelationClass crrcCategoryRoleRelation = new CategoryRoleRelationClass();
			crrcCategoryRoleRelation.SetEntityService(EntityService);
			// The category-role table comes from a shared cache that spans all categories, not
			// only this one, while the role-activity rows are loaded for this category alone.
			dtCachedActivityCategoryRoles = ActivityCategoryRolesCache.GetCachedCategoryRoleRelationships(EntityService);
			crrcCategoryRoleRelation.RoleActivitiesInteractions = rarcRoleActivity;
			crrcCategoryRoleRelation.RoleActivitiesDataTable = dtCachedRoleActivities;

			rsActivityCategoryRoles = new RelationsServices(crrcCategoryRoleRelation, sActivityCategoryId, CachedCategoryRoles);
			rsActivityCategoryRoles.ChildDescriptionDecoder = new RoleDecoder(EntityService);
			// A null child lookup makes each relation service resolve names through its decoder
			// rather than through a cached table.
			rsActivityCategoryRoles.CachedChildLookup = null;
			rsActivityCategoryRoles.ChildIdentifierColumn = RoleClass.RoleIdentifier;
			rsActivityCategoryRoles.ChildDescriptionColumn = RoleClass.RoleIdentifierName;
			rsActivityCategoryRoles.RelationsTableChildNameColumnIdentifier = RoleClass.RoleIdentifierName;
			rsActivityCategoryRoles.RelationsTableChildDescriptionColumnIdentifier = RoleClass.RoleDescriptionName;


			// Set up for Activities tab
			CategoryActivityRelationClass carcCategoryActivityRelation = new CategoryActivityRelationClass();
			carcCategoryActivityRelation.SetEntityService(EntityService);
			dtCachedActivityCategoryActivities = carcCategoryActivityRelation.GetAssociations(sActivityCategoryId);

			rsActivityCategoryActivities = new RelationsServices(carcCategoryActivityRelation, sActivityCategoryId, CachedCategoryActivities);
			rsActivityCategoryActivities.ChildDescriptionDecoder = new ActivityDecoder(EntityService);
			rsActivityCategoryActivities.CachedChildLookup = null;
			rsActivityCategoryActivities.ChildIdentifierColumn = ActivityClass.ActivityIdentifier;
			rsActivityCategoryActivities.ChildDescriptionColumn = ActivityClass.ActivityDisplayNameColumn;
			rsActivityCategoryActivities.RelationsTableChildNameColumnIdentifier = ActivityClass.ActivityColumnName;
			rsActivityCategoryActivities.RelationsTableChildDescriptionColumnIdentifier = ActivityClass.ActivityDescription;
		}

		/// <summary>
		/// Saves the given many-to-many relations
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category Id</param>
		private void SaveAssociatedRelations(string sActivityCategoryId)
		{
			// Save the role-activity child interactions
			rarcRoleActivity.AddAssociations("", dtCachedRoleActivities);
			
			// Save the parent-to-role-activity relations
			CategoryRoleRelationClass crrcCategoryRoleRelation = new CategoryRoleRelationClass();
			crrcCategoryRoleRelation.SetEntityService(EntityService);
			crrcCategoryRoleRelation.AddAssociations(sActivityCategoryId, CachedCategoryRoles);

			// Save the activity-to-category relations
			CategoryActivityRelationClass carcCategoryActivityRelation = new CategoryActivityRelationClass();
			carcCategoryActivityRelation.SetEntityService(EntityService);
			carcCategoryActivityRelation.AddAssociations(sActivityCategoryId, CachedCategoryActivities);
		}

		/// <summary>
		/// Deletes the given many-to-many relations
		/// </summary>
		/// <param name="sActivityCategoryId">Activity category Id</param>
		private void DeleteAssociatedRelations(string sActivityCategoryId)
		{
			// Delete the parent-to-role-child relations
			CategoryRoleRelationClass crrcCategoryRoleRelation = new CategoryRoleRelationClass();
			crrcCategoryRoleRelation.SetEntityService(EntityService);
			crrcCategoryRoleRelation.RemoveAssociations(sActivityCategoryId, CachedCategoryRoles);

			// Delete the activity parent relations
			CategoryActivityRelationClass carcCategoryActivityRelation = new CategoryActivityRelationClass();
			carcCategoryActivityRelation.SetEntityService(EntityService);
			carcCategoryActivityRelation.RemoveAssociations(sActivityCategoryId, CachedCategoryActivities);
			
			// Null the cached relations off
			GetAssociatedRelations(sActivityCategoryId);
		}

		/// <summary>
		/// Finds the requested activity/role relation
		/// </summary>
		/// <param name="sRoleId">effected role Id</param>
		/// <param name="sActivityId">effected activity Id</param>
		/// <returns>target data row or null if not found</returns>
		private DataRow FindActivityRoleRelation(string sRoleId, string sActivityId)
		{
			if (null != dtCachedRoleActivities)
			{
				ActivityRoleRelationClass arrcActivityRoleRelation = new ActivityRoleRelationClass();
				return arrcActivityRoleRelation.GetAssociationRow(sActivityId, sRoleId, dtCachedRoleActivities);
			}
			else
				return null;
		}

		/// <summary>
		/// Sets the given value into the given column in the given data row
		/// </summary>
		/// <param name="sRoleId">effected role Id</param>
		/// <param name="sActivityId">effected activity Id</param>
		/// <param name="sColumnName">target column name</param>
		/// <param name="sColumnValue">new column value</param>
		private void SetActivityRoleColumnValue(string sRoleId, string sActivityId, string sColumnName, string sColumnValue)
		{
			DataRow drTarget = FindActivityRoleRelation(sRoleId, sActivityId);
			if (null != drTarget)
				drTarget[sColumnName] = sColumnValue;
		}

		/// <summary>
		/// Gets and returns the given value from the given column in the given data row
		/// </summary>
		/// <param name="sRoleId">effected role Id</param>
		/// <param name="sActivityId">effected activity Id</param>
		/// <param name="sColumnName">target column name</param>
		/// <returns>target column value</returns>
		private string GetActivityRoleColumnValue(string sRoleId, string sActivityId, string sColumnName)
		{
			DataRow drTarget = FindActivityRoleRelation(sRoleId, sActivityId);
			// A missing relation row gives an empty string, so callers cannot tell it apart from
			// an empty stored limitation.
			if (null != drTarget)
				return drTarget[sColumnName].ToString();
			else
				return "";
		}

		#endregion Relations methods

	}
}
