using System;
using System.Data;
using System.Collections.Generic;
using Sage.Diagnostics;
using Sage.Business.AOF;
using Sage.AOF;
using Sage.Business.Security.Properties;

namespace Sage.Business.Security
{
    /// <summary>
    /// Manages relations between Roles and Activities.  Maintains integrity of the
    /// data relations.
    /// 
    /// IMPORTANT - WHEN ADDING OR REMOVING ACTIVITIES FROM A CATEGORY, CHECK THE METHOD 
    /// AddRoleActivitiesForActivityCategory() TO IMPROVE PERFORMANCE WHEN THIS METHOD 
    /// IS USED.
    /// </summary>
    public class RoleCategoryRelationClass : IRelationsInteractions
    {
        /// <summary>
        /// The entity service is never set by a constructor; every lookup here passes
        /// EntityService() on, so SetEntityService must be called before any association method is
        /// used.
        /// </summary>
        IEntityService m_EntityService;
        /// <summary>
        /// Optional role-activity services; when left null, the matching activity steps in
        /// AddActivities are skipped or fall back to a fresh RoleActivityRelationClass.
        /// </summary>
        IRelationsServices rsRoleActivities = null;
        IRelationsInteractions riRoleActivities = null;
        DataTable dtRoleActivities = null;


        #region Private Methods

        /// <summary>
        /// Obtain all direct subcategories of the ActivityCategory having the passed Activity Category Identifier.
        /// </summary>
        /// <param name="sParentCategory">The parent ActivityCategory identifier.</param>
        /// <returns>The direct subcategories of the parent ActivityCategory.</returns>
        protected DataTable GetSubCategories(string sParentCategory)
        {
            return ActivityCategoryClass.GetAllSubCategories(EntityService(), sParentCategory);
        }


        /// <summary>
        /// Adds the activities belonging to the given activity category to the passed role if the activity belongs to the category itself.
        /// </summary>
        /// <param name="sRoleId">The selected Role.</param>
        /// <param name="sCategoryId">The identifier for the activity category.</param>
        /// <param name="iRS">The underlying RelationsServices instance.</param>
        /// <param name="associatedActivities">Set of activities already assigned to the role.  This is used to prevent duplicated entries for 
        /// activities that we add through cascade add.</param>
        protected void AddActivities(string sRoleId, string sCategoryId, IRelationsServices iRS, HashSet<string> associatedActivities)
        {
            // Only activities belonging directly to this category are added here; activities of
            // subcategories are reached when AssociateSubCategories adds each subcategory in turn.
            foreach (string activityIdentifier in ActivityCache.GetActivitiesForCategories(EntityService(), sCategoryId))
            {
                // do the actual association
                if (iRS != null && !associatedActivities.Contains(activityIdentifier))
                {
                    // this outer check will actually bypass the function call to check database duplication
                    // assumes that associatedActivities will be reliable
                    iRS.AddAssociationById(activityIdentifier); 
                    // Recording the id keeps the set in step with what was just queued, so a later
                    // category sharing this activity does not add it a second time during the same
                    // bulk update.
                    associatedActivities.Add(activityIdentifier);
                }
            }
        }

        /// <summary>
        /// Adds the activities belonging to the given activity category to the passed role only if the activity belongs to the category itself.
        /// </summary>
        /// <param name="sRoleId">The selected Role.</param>
        /// <param name="sCategoryId">The identifier for the activity category.</param>
        /// <param name="iRS">The underlying RelationsServices instance.</param>
		/// <param name="iRI">The underlying RelationsInteractions instance.</param>
		/// <param name="dtRI">The DataTable containing the role activity associations.</param>
        protected void AddActivities(string sRoleId, string sCategoryId, IRelationsServices iRS, IRelationsInteractions iRI, DataTable dtRI)
        {
            // Each activity can be written through up to three routes: the relations service, the
            // interactions object, or, when both are null, a new RoleActivityRelationClass that
            // writes directly.
            foreach (string activityIdentifier in ActivityCache.GetActivitiesForCategories(EntityService(), sCategoryId))
            {
                // do the actual association
                if (iRS != null && !iRS.AssociationExistsById(activityIdentifier))
                {
                    iRS.AddAssociationById(activityIdentifier);
                }
                if (iRI != null)
                {
                    // With no in-memory table only the stored association is checked; with a
                    // table, both the stored and the pending rows must lack the pair, so an
                    // activity added earlier in the same edit is not duplicated.
                    if (dtRI == null && !iRI.AssociationExists(sRoleId, activityIdentifier))
                    {
                        iRI.AddAssociation(sRoleId, activityIdentifier);
                    }
                    else if (!iRI.AssociationExists(sRoleId, activityIdentifier) && !iRI.AssociationExists(sRoleId, activityIdentifier, dtRI))
                    {
                        iRI.AddAssociation(sRoleId, activityIdentifier, dtRI);
                    }
                }
				// This fallback runs only when neither service was supplied, so the activity still
				// reaches the role through the entity service alone.
				if(iRS == null && iRI == null)
				{
					RoleActivityRelationClass rarc = new RoleActivityRelationClass();
					rarc.SetEntityService(EntityService());
					if (!rarc.AssociationExists(sRoleId, activityIdentifier))
					{
						rarc.AddAssociation(sRoleId, activityIdentifier);
					}
				}
            }
        }

        /// <summary>
        /// Check to see if the direct parent of the ActivityCategory with the
        /// given identifier has enough direct subcategories assigned to it for it to be added inclusively.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sParentCategoryIdentifier">The parent ActivityCategory identifier.</param>
        /// <returns>True indicates the parent should be added, else false.</returns>
        protected bool CompletedParentAssociation(string sRoleId, string sParentCategoryIdentifier)
        {
            return CompletedParentAssociation(sRoleId, sParentCategoryIdentifier, null);
        }


        /// <summary>
        /// Check to see if the direct parent of the ActivityCategory with the
        /// given identifier has enough direct subcategories assigned to it for it to be added inclusively.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sParentCategoryIdentifier">The parent ActivityCategory identifier.</param>
        /// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
        /// <returns>True indicates the parent should be added, else false.</returns>
        protected bool CompletedParentAssociation(string sRoleId, string sParentCategoryIdentifier, DataTable dtAssociations)
        {
            // A parent with no direct subcategories yields an empty loop and therefore true.
            bool bBuildParent = true;

            // obtain the direct subcategories of the parent
            DataTable tblSubActivityCategories = ActivityCategoryClass.GetAllSubCategories(EntityService(), sParentCategoryIdentifier);
            foreach (DataRow rowSubCategory in tblSubActivityCategories.Rows)
            {
                // A null table means the stored associations are checked; otherwise the pending
                // in-memory table is the source of truth for this edit.
                if (dtAssociations == null)
                {
                    // verify that the subcategory is assigned to the Role.
                    if (!AssociationExists(sRoleId, rowSubCategory[ActivityCategoryClass.ActivityCategoryIdentifier].ToString()))
                    {
                        bBuildParent = false;
                        break;
                    }
                }
                else
                {
                    // verify that the subcategory is assigned to the Role.
                    if (!AssociationExists(sRoleId, rowSubCategory[ActivityCategoryClass.ActivityCategoryIdentifier].ToString(), dtAssociations))
                    {
                        bBuildParent = false;
                        break;
                    }
                }
            }

            return bBuildParent;
        }


        /// <summary>
        /// Add the direct parent of the ActivityCategory with the passed key if it can be added via completion.
        /// </summary>
        /// <param name="sRoleId">The Role identifier to modify.</param>
        /// <param name="sCategoryId">An ID of a category whose direct parent might be added inclusively.</param>
        protected void AddCompletedParentAssociation(string sRoleId, string sCategoryId)
		{
			AddCompletedParentAssociation(sRoleId, sCategoryId, null);
		}


        /// <summary>
        /// Add the direct parent of the ActivityCategory with the passed key if it can be added via completion.
        /// </summary>
        /// <param name="sRoleId">The Role identifier to modify.</param>
        /// <param name="sCategoryId">An ID of a category whose direct parent might be added inclusively.</param>
        /// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
        protected void AddCompletedParentAssociation(string sRoleId, string sCategoryId, DataTable dtAssociations)
        {
            // Walks up one level at a time; an empty parent id marks the top of the tree and ends
            // the recursion.
            string sParentCategoryIdentifier = ActivityCategoryClass.GetParentIdentifier(EntityService(), sCategoryId);
            if (!String.IsNullOrEmpty(sParentCategoryIdentifier))
            {
                bool bResult = false;
                if (dtAssociations == null)
                {
                    if (!AssociationExists(sRoleId, sParentCategoryIdentifier))
                    {
                        bResult = CompletedParentAssociation(sRoleId, sParentCategoryIdentifier);
                        if (bResult)
                        {
                            // Call the entity level AddAssociation, but turn off the sub category and
                            // parent category associations
                            AddAssociation(sRoleId, sParentCategoryIdentifier, false, true);
                        }
                    }
                }
                else
                {
                    if (!AssociationExists(sRoleId, sParentCategoryIdentifier, dtAssociations))
                    {
                        bResult = CompletedParentAssociation(sRoleId, sParentCategoryIdentifier, dtAssociations);
                        if (bResult)
                        {
                            // Call the entity level AddAssociation, but turn off the sub category and
                            // parent category associations
                            AddAssociation(sRoleId, sParentCategoryIdentifier, dtAssociations, false, true);
                        }
                    }
                }

                // Recursion continues to the grandparent even if this parent was already assigned
                // or incomplete, so an ancestor can still be completed when all its children are
                // present.
                AddCompletedParentAssociation(sRoleId, sParentCategoryIdentifier, dtAssociations);
            }
        }


        /// <summary>
        /// Disassociate the direct parton the ActivityCategory with the passed key if necessary.
        /// </summary>
        /// <param name="sRoleId">The Role identifier to modify.</param>
        /// <param name="sCategoryId">An ID of a category whose direct parent might be disassociated.</param>
        protected void DisassociateParent(string sRoleId, string sCategoryId)
		{
			DisassociateParent(sRoleId, sCategoryId, null);
		}


        /// <summary>
        /// Checks whether the ActivityCategory with the given identifier has activities of its own.
        /// </summary>
        /// <param name="sCategoryId">The identifier for the ActivityCategory.</param>
        /// <returns>True if the category has at least one activity, false otherwise.</returns>
        protected bool CategoryHasDirectActivities(string sCategoryId)
        {
            return ActivityCache.GetActivitiesForCategories(EntityService(), sCategoryId).Count > 0;
        }


        /// <summary>
        /// Disassociate the direct parton the ActivityCategory with the passed key if necessary.
        /// </summary>
        /// <param name="sRoleId">The Role identifier to modify.</param>
        /// <param name="sCategoryId">An ID of a category whose direct parent might be disassociated.</param>
        /// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
        protected void DisassociateParent(string sRoleId, string sCategoryId, DataTable dtAssociations)
        {
            string sParentCategoryIdentifier = ActivityCategoryClass.GetParentIdentifier(EntityService(), sCategoryId);
            if (!String.IsNullOrEmpty(sParentCategoryIdentifier))
            {
                // A parent that owns activities of its own stays assigned and only the grandparent
                // is examined; a parent that only groups subcategories loses its assignment once a
                // child is removed.
                if (!CategoryHasDirectActivities(sParentCategoryIdentifier))
                {
                    if (dtAssociations == null)
                    {
                        // verify that the associatoin exists
                        if (AssociationExists(sRoleId, sParentCategoryIdentifier))
                        {
                            // Call the entity level RemoveAssociation, but turn off the sub category and
                            // parent category deassociations
                            RemoveAssociation(sRoleId, sParentCategoryIdentifier, false, true);
                        }
                    }
                    else
                    {
                        // verify that the associatoin exists
                        if (AssociationExists(sRoleId, sParentCategoryIdentifier, dtAssociations))
                        {
                            // Call the entity level RemoveAssociation, but turn off the sub category and
                            // parent category deassociations
                            RemoveAssociation(sRoleId, sParentCategoryIdentifier, dtAssociations, false, true);
                        }
                    }
                }
                else
                {
                    // parent should stay, but let's check the grand parent
                    DisassociateParent(sRoleId, sParentCategoryIdentifier, dtAssociations);
                }
            }
        }


        /// <summary>
        /// Associate the direct subcategories of the receded Role-Activity Category
        /// relation with the given Role.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sCategoryId">The identifier for the ActivityCategory.</param>
        public void AssociateSubCategories(string sRoleId, string sCategoryId)
		{
			AssociateSubCategories(sRoleId, sCategoryId, null);
		}


        /// <summary>
        /// Associate the direct subcategories of the receded Role-Activity Category
        /// relation with the given Role.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sCategoryId">The identifier for the ActivityCategory.</param>
        /// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
        public void AssociateSubCategories(string sRoleId, string sCategoryId, DataTable dtAssociations)
        {
            // obtain all direct subcategories of the Role-Activity Category.
            DataTable tblCategories = GetSubCategories(sCategoryId);

            foreach (DataRow drCategory in tblCategories.Rows)
            {
                // Assigning a category assigns every direct subcategory, and each of those
                // recurses further through AddAssociation with the sub flag set.
                string sSubCategoryId = drCategory[ActivityCategoryClass.ActivityCategoryIdentifier].ToString();

                if (dtAssociations == null)
                {
                    // Ensure that the association does not exist.
                    if (!AssociationExists(sRoleId, sSubCategoryId))
                    {
                        // Associate the subcategory.
                        // Turn off the associations of sub and parent categories, since this is inherently being accomplished via
                        // this AsscociateSubCategories method
                        AddAssociation(sRoleId, sSubCategoryId, true, false);
                    }
                }
                else
                {
                    // Ensure that the association does not exist.
                    if (!AssociationExists(sRoleId, sSubCategoryId, dtAssociations))
                    {
                        // Associate the subcategory.
                        // Turn off the associations of sub and parent categories, since this is inherently being accomplished via
                        // this AsscociateSubCategories method
                        AddAssociation(sRoleId, sSubCategoryId, dtAssociations, true, false);
                    }
                }
            }
        }


        /// <summary>
        /// Dessociate the direct subcategories of the recevied Role-Activity Category
        /// relation with the given Role.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sCategoryId">The identifier for the ActivityCategory.</param>
        protected void DisassociateSubCategories(string sRoleId, string sCategoryId)
		{
			DisassociateSubCategories(sRoleId, sCategoryId, null);
		}


        /// <summary>
        /// Dessociate the direct subcategories of the recevied Role-Activity Category
        /// relation with the given Role.
        /// </summary>
        /// <param name="sRoleId">The identifier for the Role.</param>
        /// <param name="sCategoryId">The identifier for the ActivityCategory.</param>
        /// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
        protected void DisassociateSubCategories(string sRoleId, string sCategoryId, DataTable dtAssociations)
        {
            // obtain all direct subcategories of the Role-Activity Category.
            DataTable tblCategories = GetSubCategories(sCategoryId);

            foreach (DataRow drCategory in tblCategories.Rows)
            {
                string sSubCategoryId = drCategory[ActivityCategoryClass.ActivityCategoryIdentifier].ToString();

                if (dtAssociations == null)
                {
                    // Ensure that the association exists.
                    if (AssociationExists(sRoleId, sSubCategoryId))
                    {
                        // Deassociate the subcategory.
                        // Turn off the associations of sub and parent categories, since this is inherently being accomplished via
                        // this AsscociateSubCategories method
                        RemoveAssociation(sRoleId, sSubCategoryId, true, false);
                    }
                }
                else
                {
                    // Ensure that the association exists.
                    if (AssociationExists(sRoleId, sSubCategoryId, dtAssociations))
                    {
                        // Deassociate the subcategory.
                        // Turn off the associations of sub and parent categories, since this is inherently being accomplished via
                        // this AsscociateSubCategories method
                        RemoveAssociation(sRoleId, sSubCategoryId, dtAssociations, true, false);
                    }
                }
            }
        }

        #endregion Private Methods


        #region Public Properties

        /// <summary>
        /// RoleActivities RelationsServices object used internally.
        /// </summary>
        public IRelationsServices RoleActivitiesAssociations
        {

            get
            {
                return rsRoleActivities;
            }

            set
            {
                rsRoleActivities = value;
            }
        }

        /// <summary>
        /// RoleActivities RelationsInteraction object used internally.
        /// </summary>
        public IRelationsInteractions RoleActivitiesInteractions
        {

            get
            {
                return riRoleActivities;
            }

            set
            {
                riRoleActivities = value;
            }
        }

        /// <summary>
        /// RoleActivities DataTable used internally.
        /// </summary>
        public DataTable RoleActivitiesDataTable
        {

            get
            {
                return dtRoleActivities;
            }

            set
            {
                dtRoleActivities = value;
            }
        }

        #endregion Public Properties


        #region IRelationsInteractions Members

        /// <summary>
        /// Relationship name.
        /// </summary>
        /// <returns></returns>
        public string RelationshipName()
        {
            // This name and the column names below are how RelationsEntityInteractionHelpers
            // locates the relationship table, so they must match the stored schema.
            return "SecurityRole_SecurityActivityCategory";
        }

        /// <summary>
        /// Returns a string of the Relationship entity's RetrieveAssociaitonsByKey 
        /// saved query name.
        /// </summary>
        /// <returns>string</returns>
        public string RelationshipRetrievalEntityCommand()
        {
            return "GetActivityCategoriesForRole";
        }


        /// <summary>
        /// Returns a string of the Parent Entity's parameter name
        /// </summary>
        /// <returns>string</returns>
        public string ParentParameterName()
        {
            return "SecurityRoleId";
        }


        /// <summary>
        /// Returns a string of the joining column value for the Parent Entity
        /// in the Relationship Entity.
        /// </summary>
        /// <returns>string</returns>
        public string ParentColumnName()
        {
            return "SRSACRI";
        }


        /// <summary>
        /// Returns a string of the joining column value for the Child Entity
        /// in the Relationship Entity.
        /// </summary>
        /// <returns>string</returns>
        public string ChildColumnName()
        {
            return "SRSACCI";
        }


        // This member supports the EntityService() member
        /// <summary>
        /// Sets the EntityService for this class. 
        /// </summary>
        /// <param name="ies">The EntityService.</param>
        public void SetEntityService(IEntityService ies)
        {
            m_EntityService = ies;
        }


          // This member supports custom and inherited implementation classes          
        /// <summary>
        /// Returns the IEntityService
        /// </summary>
        /// <returns></returns>
        public IEntityService EntityService()
        {
            return m_EntityService;
        }


        /// <summary>
        /// Returns all relationship records for the given parent row.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <returns>A DataTable containing all relationship records for the given parent.</returns>
        public DataTable GetAssociations(string sParentId)
        {
            return RelationsEntityInteractionHelpers.GetAssociations(this, sParentId);
        }


        /// <summary>
        /// Adds a relationship record.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        public void AddAssociation(string sParentId, string sChildId)
		{
			AddAssociation(sParentId, sChildId, true, true);
		}
		
		
		/// <summary>
		/// Adds a relationship record.
		/// </summary>
		/// <param name="sParentId">The parent identifier.</param>
		/// <param name="sChildId">The child identifier.</param>
		/// <param name="bAddSubCategories">Add the SubCategories as well</param>
		/// <param name="bAddParentCategories">Add the ParentCategories as well</param>
		public void AddAssociation(string sParentId, string sChildId, bool bAddSubCategories, bool bAddParentCategories)
        {
            // The category row is written first so later completion checks for the parent can see
            // this child as assigned.
            RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId);
            ActivityCategoryRolesCache.InvalidateCache();
			// Activities go through the in-memory role-activity table set on this instance, not
			// dtAssociations, which holds category rows.
			AddActivities(sParentId, sChildId, this.RoleActivitiesAssociations, this.RoleActivitiesInteractions, this.RoleActivitiesDataTable);
            if (bAddSubCategories)
            {
                AssociateSubCategories(sParentId, sChildId);
            }
            if (bAddParentCategories)
            {
                AddCompletedParentAssociation(sParentId, sChildId);
            }
        }

		
		/// <summary>
		/// Adds a relationship record.
		/// </summary>
		/// <param name="sParentId">The parent identifier.</param>
		/// <param name="sChildId">The child identifier.</param>
		/// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
		public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations)
		{
			AddAssociation(sParentId, sChildId, dtAssociations, true, true);
		}
		

		/// <summary>
		/// Performs a bulk update of activity/category associations by adding and/or removing specified 
		/// categories for a specified role.
		/// </summary>
		/// <param name="sParentId">Identifier for the role.</param>
		/// <param name="childrenToAdd">Set of activity category identifiers to add.</param>
		/// <param name="childrenToRemove">Set of activity category identifiers to remove.</param>
		/// <param name="dtAssociations">Datatable containing existing associations; this parameter is modified to represent the update for calling classes.</param>
		public void UpdateAssociationsInBulk(string sParentId, HashSet<string> childrenToAdd, HashSet<string> childrenToRemove, DataTable dtAssociations)
		{
			// Handle removal case: just remove them from the associations set
			if (childrenToRemove.Count > 0)
			{
				// Rows are only marked deleted, so removal takes effect when the table is saved;
				// related activities are not removed here.
				foreach (DataRow dr in dtAssociations.Select())
				{
					if (childrenToRemove.Contains(dr[this.ChildColumnName()].ToString()))
					{
						dr.Delete();
					}
				}
			}

			// Handle addition cases, using base addition methods.
			if (childrenToAdd.Count > 0)
			{
				// When no role-activity table was set, this reads the stored associations, so
				// activities pending in another table are not seen.
				DataTable roleActivities = this.GetRoleActivitiesDataTable(sParentId);

				// We need to determine which activities are already associated with the parent role so
				// we can wisely add activity category associations; HashSet will aid in performance.
				HashSet<string> associatedActivities = new HashSet<string>();
				foreach (DataRow dr in roleActivities.Rows)
				{
					associatedActivities.Add(dr[this.GetRoleActivityChildColumnName()].ToString());
				}

				foreach (var childID in childrenToAdd)
				{
					// Unlike AddAssociation, no subcategories or parents are cascaded; callers
					// must pass the full set of categories to add.
					RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, childID, dtAssociations);
					// The shared set prevents one activity from being added twice when several
					// added categories contain it.
					this.AddActivities(sParentId, childID, RoleActivitiesAssociations, associatedActivities);
				}
			}
		}


		/// <summary>
		/// Adds a relationship record.
		/// </summary>
		/// <param name="sParentId">The parent identifier.</param>
		/// <param name="sChildId">The child identifier.</param>
		/// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
		/// <param name="bAddSubCategories">Add the SubCategories as well.</param>
		/// <param name="bAddParentCategories">Add the ParentCategories as well.</param>
		public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations, bool bAddSubCategories, bool bAddParentCategories)
        {
            RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId, dtAssociations);

            AddActivities(sParentId, sChildId, this.RoleActivitiesAssociations, this.RoleActivitiesInteractions, this.RoleActivitiesDataTable);
            if (bAddSubCategories)
            {
                AssociateSubCategories(sParentId, sChildId, dtAssociations);
            }
            if (bAddParentCategories)
            {
                AddCompletedParentAssociation(sParentId, sChildId, dtAssociations);
            }
        }
		

        /// <summary>
        /// Convenience method to get the Datatable containing all roleActivity associations.  Could be a 
        /// performance hit if the datatable is not set and we have to do a database call.. can't think
        /// of a way to avoid this.
        /// </summary>
        /// <param name="sParentId">The parent identifier</param>
        /// <returns></returns>
        private DataTable GetRoleActivitiesDataTable(string sParentId)
        {
            if (this.RoleActivitiesDataTable != null)
            {
                return this.RoleActivitiesDataTable;
            }

            // A fresh instance is used because the relations services on this class are not
            // guaranteed to be set.
            RoleActivityRelationClass rarc = new RoleActivityRelationClass ();
            rarc.SetEntityService(EntityService());
            return rarc.GetAssociations(sParentId);
        }


        /// <summary>
        /// Helper method.
        /// </summary>
        /// <returns></returns>
        private string GetRoleActivityChildColumnName()
        {
            // Falls back to RoleActivityRelationClass so the column name is available even when no
            // interactions object was supplied.
            string sCol = "";
            if (this.RoleActivitiesInteractions != null)
            {
                sCol = this.RoleActivitiesInteractions.ChildColumnName();
            }
            else
            {
                RoleActivityRelationClass rarc = new RoleActivityRelationClass();
                sCol = rarc.ChildColumnName();
            }
            return sCol;
        }


        /// <summary>
        /// Adds the table of relationship records for the given parent row.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="dtAssociations">A table of the child ids.</param>
        public void AddAssociations(string sParentId, DataTable dtAssociations)
        {
            RelationsEntityInteractionHelpers.AddAssociations(this, sParentId, dtAssociations);
            // The cache is cleared after the bulk write so later reads see the new category
            // assignments.
            ActivityCategoryRolesCache.InvalidateCache();

            // remove any orphaned activities (i.e., activities not tied to a category in 
            // this role's associations).
            RoleActivityRelationClass raRC = new RoleActivityRelationClass();
            raRC.SetEntityService(EntityService());
            // Activities whose only category was just removed from the role would otherwise stay
            // assigned.
            raRC.RemoveOrphanedAssociations(sParentId);
        }

		
		/// <summary>
		/// Add the given ID as a child for the role provided, assigning the proper name.
		/// </summary>
		/// <param name="sParentId"></param>
		/// <param name="sChildId"></param>
		/// <param name="name"></param>
		/// <param name="dtAssociations"></param>
		public void AddAssociationWithNameById(string sParentId, string sChildId, string name, DataTable dtAssociations)
		{
			// Create the row but don't add it to the entity service - that'll happen in the AddAssocations() call
			DataRow dr = dtAssociations.NewRow();
			dr[this.ParentColumnName()] = sParentId;
			dr[this.ChildColumnName()] = sChildId;
			// The row is only staged in the table; it reaches storage when the table is passed to
			// AddAssociations.
			dr["SACNAME"] = name;
			dtAssociations.Rows.Add(dr);
		}


        /// <summary>
        /// Delete the given relationship record.
        /// </summary>
        /// <param name="sParentId">The identifier for the parent.</param>
        /// <param name="sChildId">ID of the child to remove.</param>
        public void RemoveAssociation(string sParentId, string sChildId)
		{
			RemoveAssociation(sParentId, sChildId, true, true);
		}


        /// <summary>
        /// Delete the given relationship record.
        /// </summary>
        /// <param name="sParentId">The ID of the parent to remove.</param>
		/// <param name="sChildId">The ID of the child to remove.</param>
        /// <param name="bRemoveSubCategories">Remove the Association to the SubCategories as well</param>
        /// <param name="bRemoveParentCategories">Remove the Association to the ParentCategories as well</param>
        protected void RemoveAssociation(string sParentId, string sChildId, bool bRemoveSubCategories, bool bRemoveParentCategories)
        {
            // The category row is removed first so DisassociateParent and the orphan clean-up see
            // the role without it.
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId);

            ActivityCategoryRolesCache.InvalidateCache();
            if (bRemoveSubCategories)
            {
                DisassociateSubCategories(sParentId, sChildId);
            }
            if (bRemoveParentCategories)
            {
                DisassociateParent(sParentId, sChildId);
            }

            // remove any orphaned activities (i.e., activities not tied to a category in 
            // this role's associations).
            RoleActivityRelationClass raRC = new RoleActivityRelationClass();
            raRC.SetEntityService(EntityService());
            raRC.RemoveOrphanedAssociations(sParentId);
        }

		
		/// <summary>
		/// Delete the given relationship record.
		/// </summary>
		/// <param name="sParentId">The ID of the parent to remove.</param>
		/// <param name="sChildId">The ID of the child to remove.</param>
		/// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
		public void RemoveAssociation(string sParentId, string sChildId, DataTable dtAssociations)
		{
			RemoveAssociation(sParentId, sChildId, dtAssociations, true, true);
		}


		/// <summary>
		/// Delete the given relationship record.
		/// </summary>
		/// <param name="sParentId">The ID of the parent to remove.</param>
		/// <param name="sChildId">The ID of the child to remove.</param>
		/// <param name="dtAssociations">The DataTable containing the current role activity category associations.</param>
		/// <param name="bRemoveSubCategories">Remove the Association to the SubCategories as well.</param>
		/// <param name="bRemoveParentCategories">Remove the Association to the ParentCategories as well.</param>
		public void RemoveAssociation(string sParentId, string sChildId, DataTable dtAssociations, bool bRemoveSubCategories, bool bRemoveParentCategories)
        {
            // Unlike the overload without a table, this one neither clears the cache nor removes
            // orphaned activities; those happen when the table is passed to RemoveAssociations.
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId, dtAssociations);
            if (bRemoveSubCategories)
            {
                DisassociateSubCategories(sParentId, sChildId, dtAssociations);
            }
            if (bRemoveParentCategories)
            {
                DisassociateParent(sParentId, sChildId, dtAssociations);
            }
        }


        /// <summary>
        /// Delete the relationship records for the given parent row if that record exists in the specified table of records.
        /// </summary>
        /// <param name="sParentId">The identifier for the parent.</param>
        /// <param name="dtAssociations">A table of the child ids.</param>
        public void RemoveAssociations(string sParentId, DataTable dtAssociations)
        {
            // Clean-up after the bulk delete mirrors AddAssociations: clear the cache, then drop
            // activities no longer tied to any remaining category.
            RelationsEntityInteractionHelpers.RemoveAssociations(this, sParentId, dtAssociations);
            ActivityCategoryRolesCache.InvalidateCache();
            
            // remove any orphaned activities (i.e., activities not tied to a category in 
            // this role's associations).
            RoleActivityRelationClass raRC = new RoleActivityRelationClass();
            raRC.SetEntityService(EntityService());
            raRC.RemoveOrphanedAssociations(sParentId);
        }


        /// <summary>
        /// Checks to see if the given relationship record exists.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        /// <returns>True if the relationship record exists, false otherwise.</returns>
        public bool AssociationExists(string sParentId, string sChildId)
        {
            return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId);
        }


        /// <summary>
        /// Checks to see if the given relationship record exists.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
		/// <param name="dtAssociations">The current relationship records</param>
        /// <returns>True if the relationship record exists, false otherwise.</returns>
        public bool AssociationExists(string sParentId, string sChildId, DataTable dtAssociations)
        {
            return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId, dtAssociations);
        }


        /// <summary>
        /// Returns the row if found for the given ids and relationship record.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        /// <param name="dtAssociations">The current relationship records</param>
        public DataRow GetAssociationRow(string sParentId, string sChildId, DataTable dtAssociations)
        {
            return RelationsEntityInteractionHelpers.GetAssociationRow(this, sParentId, sChildId, dtAssociations);
        }


        /// <summary>
        /// Log information about associations added.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        public void LogAssociationsAdded(string sParentId, string sChildId)
        {
        }


        /// <summary>
        /// Log information about associations deleted.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        public void LogAssociationsDeleted(string sParentId, string sChildId)
        {
        }
        #endregion
    }
}
