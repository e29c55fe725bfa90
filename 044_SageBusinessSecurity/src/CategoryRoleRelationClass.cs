using System;
using System.Data;

using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Diagnostics;


using System.Collections;
using System.Collections.Generic;
using Resources_AppTrailer = Sage.Business.Security.Properties.Resources;

namespace Sage.Business.Security
{
  /// <summary>
  /// This class provides the mechanism to manipulate the association between an activity category
  /// and the roles attached to it.
  /// </summary>
  /// <remarks>
  /// Adding or removing a category association also keeps the role's activities, the sub categories
  /// and the parent categories in step.
  /// </remarks>
  public class CategoryRoleRelationClass : IRelationsInteractions
  {
    #region Private/Protected Members
    /// <summary>
    /// Set through SetEntityService; every category, subcategory and activity lookup in this class
    /// reads it.
    /// </summary>
    private IEntityService m_EntityService = null;

    /// <summary>
    /// These three role-activity targets are handed unchanged to AddActivities, which picks its
    /// write path from which of them are set.
    /// </summary>
    private IRelationsServices rsRoleActivities = null;
    private IRelationsInteractions riRoleActivities = null;
    private DataTable dtRoleActivities = null;

    protected DataTable GetSubCategories(string sParentCategory)
    {
      return ActivityCategoryClass.GetAllSubCategories(this.EntityService() , sParentCategory);
    }

    /// <summary>
    /// Returns one role id per Added or Deleted row; a role that appears on several changed rows is
    /// returned once for each.
    /// </summary>
    protected List<string> GetAddedDeletedRoles(DataTable dtCategoryRoles)
    {
      //sanity check inputs
      ArgumentValidator.ValidateNonNullReference(dtCategoryRoles, "category roles datatable", typeof(CategoryRoleRelationClass).Name);


      List<string> lAffectedRoles = new List<string>();

      //loop through all the rows in the dataset, collecting the role ids that attached or deleted from the categories
      for (int iIndex = 0; iIndex < dtCategoryRoles.Rows.Count; iIndex++)
      {
        DataRow drCategoryRole = dtCategoryRoles.Rows[iIndex];

        //get the row state
        switch (drCategoryRole.RowState)
        {
          //if the role row is being added, collect it
          case DataRowState.Added:
            lAffectedRoles.Add(drCategoryRole[this.ChildColumnName()].ToString());
            break;
          //if the role row is being deleted, collect it
          case DataRowState.Deleted:
            // A deleted row only keeps its values in the Original version, so reading the current
            // version here would throw.
            lAffectedRoles.Add(drCategoryRole[this.ChildColumnName(), DataRowVersion.Original].ToString());
            break;
          default:
            //we do not care about any other state
            break;
        }
      }
      //return the list of roles that may have changed
      return lAffectedRoles;
    }

    /// <summary>
    /// A null or empty category id collects the roles of every non-deleted row; otherwise only rows
    /// whose category column equals it.
    /// </summary>
    protected List<string> GetRolesToBeDeleted(DataTable dtCategoryRoles, string sCategoryId)
    {
      //sanity check inputs
      ArgumentValidator.ValidateNonNullReference(dtCategoryRoles, "category roles datatable", typeof(CategoryRoleRelationClass).Name);

      List<string> lAffectedRoles = new List<string>();

      //loop through all the rows in the dataset, collecting the role ids that attached or deleted from the activity
      for (int iIndex = 0; iIndex < dtCategoryRoles.Rows.Count; iIndex++)
      {
        DataRow drCategoryRole = dtCategoryRoles.Rows[iIndex];

        //get the row state
        if (drCategoryRole.RowState != DataRowState.Deleted)
        {
          string sRowCategoryId = drCategoryRole[this.ParentColumnName()].ToString();
          if (string.IsNullOrEmpty(sCategoryId) || (sCategoryId == sRowCategoryId))
          {
            lAffectedRoles.Add(drCategoryRole[this.ChildColumnName()].ToString());
          }
        }
      }
      //return the list of roles that may have changed
      return lAffectedRoles;
    }

    /// <summary>
    /// Each role is resynchronised separately, and each RemoveOrphanedAssociations call saves that
    /// role's activities and writes its audit events.
    /// </summary>
    protected void ProcessAffectedRoles(List<string> lAffectedRoleIds)
    {
      //get activity role association class
      RoleActivityRelationClass ractivity = new RoleActivityRelationClass();
      ractivity.SetEntityService(this.EntityService());
      //for each affected role, make sure the association to activities are synchronized
      foreach (string skey in lAffectedRoleIds)
      {
        //synchronize activity role table
        ractivity.RemoveOrphanedAssociations(skey);
      }
    }

    protected void ProcessAffectedRoles(string sRoleId)
    {
      //for each affected role, make sure the association to activities are synchronized
      List<string> roles = new List<string>();
      roles.Add(sRoleId);
      ProcessAffectedRoles(roles);
    }

    /// <summary>
    /// Links the role to every activity directly under the category, skipping any links that
    /// already exist. With iRS set, links go through it; with iRI set, they go through iRI and dtRI
    /// when given, or a round trip when not. When neither is set, a fresh RoleActivityRelationClass
    /// writes each missing link directly.
    /// </summary>
    protected void AddActivities(string sRoleId, string sCategoryId, IRelationsServices iRS, 
      IRelationsInteractions iRI, DataTable dtRI)
    {
      string sActivityId;

      //get the activity list for the category
      System.Collections.ArrayList activities 
        = ActivityCache.GetActivitiesForCategories(this.EntityService(), sCategoryId);

      //loop through all datarows
      foreach (string id in activities)
      {
        sActivityId = id;

        //if there is a relations services, check to see if the associaitons exists and add it if it does not
        if (iRS != null && !iRS.AssociationExistsById(sActivityId))
        {
          //add association between role and activity using desktop association layer
          iRS.AddAssociationById(sActivityId);
        }

        //if there is a relations interactions, check to see if the associaitons exists and add it if it does not
        if (iRI != null)
        {
          if (dtRI == null)
          {
            if (!iRI.AssociationExists(sRoleId, sActivityId))
            {
              //add association between role and activity using activity round trip call
              iRI.AddAssociation(sRoleId, sActivityId);
            }
          }
          else
          {
            if (!iRI.AssociationExists(sRoleId, sActivityId, dtRI))
            {
              //add association between role and activity using activity round trip call
              iRI.AddAssociation(sRoleId, sActivityId, dtRI);
            }
          }
        }

        //if there is no role activity line and relations service being infered, create a role activity command and do it using a round trip
        if (iRS == null && iRI == null)
        {
          RoleActivityRelationClass rarc = new RoleActivityRelationClass();
          rarc.SetEntityService(this.EntityService());
          if (!rarc.AssociationExists(sRoleId, sActivityId))
          {
            rarc.AddAssociation(sRoleId, sActivityId);
          }
        }
      }
    }

    protected void DisassociateParent(string sActivityCategoryId, string sRoleId)
    {
      DisassociateParent(sActivityCategoryId, sRoleId, null);
    }
    
    /// <summary>
    /// Returns true only when the category has no direct activities.
    /// </summary>
    protected bool CategoryHasDirectActivities(string sCategoryId)
    {
      ArrayList lstDirectActivitites = ActivityCache.GetActivitiesForCategories(this.EntityService(), sCategoryId);
      return lstDirectActivitites.Count == 0;
    }

    /// <summary>
    /// Walks up from the category's parent. At the first ancestor with direct activities, the
    /// role's link to that ancestor is removed if present. Ancestors without direct activities are
    /// passed over. The walk stops at a category with no parent.
    /// </summary>
    protected void DisassociateParent(string sActivityCategoryId, string sRoleId, DataTable dtAssociations)
    {
      string sActivityParentCategoryId = ActivityCategoryClass.GetParentIdentifier(this.EntityService(), sActivityCategoryId);
      if (!string.IsNullOrEmpty(sActivityParentCategoryId))
      {
        if (!CategoryHasDirectActivities(sActivityParentCategoryId))
        {
          //remove the parent rule
          if (dtAssociations == null)
          {
            if (this.AssociationExists(sActivityParentCategoryId, sRoleId))
            {
              // The flags (false, true) stop the removal from cascading back down into
              // subcategories while still continuing further up.
              RemoveAssociation(sActivityParentCategoryId, sRoleId, false, true);
            }
          }
          else
          {
            if (this.AssociationExists(sActivityParentCategoryId, sRoleId, dtAssociations))
            {
              RemoveAssociation(sActivityParentCategoryId, sRoleId, dtAssociations, false, true);
            }
          }
        }
        else
        {
          //the parent still has children, process its parents'
          DisassociateParent(sActivityParentCategoryId, sRoleId, dtAssociations);
        }

      }
    }

    protected bool CompletedParentAssociation(string sParentCategoryIdentifier, string sRoleId)
    {
      return CompletedParentAssociation(sParentCategoryIdentifier, sRoleId, null);
    }

    /// <summary>
    /// True when the role is linked to every subcategory of the parent, and also when the parent
    /// has no subcategories. The first missing link returns false.
    /// </summary>
    protected bool CompletedParentAssociation(string sParentCategoryIdentifier, string sRoleId, DataTable dtAssociations)
    {
      //see if each of the sub categories exists for the sruc id
      foreach (DataRow dr in ActivityCategoryClass.GetAllSubCategories(this.EntityService(), sParentCategoryIdentifier).Rows)
      {
        if (dtAssociations == null)
        {
          if (!this.AssociationExists(dr[ActivityCategoryClass.ActivityCategoryIdentifier].ToString(), sRoleId))
          {
            return false;
          }
        }
        else
        {
          if (!this.AssociationExists(dr[ActivityCategoryClass.ActivityCategoryIdentifier].ToString(), sRoleId, dtAssociations))
          {
            return false;
          }
        }
      }
      //if this function completed, all the associations to the parent exist
      return true;
    }

    protected void AddCompletedParentAssociation(string sActivityCategoryId, string sRoleId)
    {
      AddCompletedParentAssociation(sActivityCategoryId, sRoleId, null);
    }

    /// <summary>
    /// After a link is added, the parent is linked once all its subcategories are linked, and the
    /// check repeats for each ancestor up to the root.
    /// </summary>
    protected void AddCompletedParentAssociation(string sActivityCategoryId, string sRoleId, DataTable dtAssociations)
    {
      string sActivityParentCategoryId = ActivityCategoryClass.GetParentIdentifier(this.EntityService(), sActivityCategoryId);
      if (!string.IsNullOrEmpty(sActivityParentCategoryId))
      {
        //add the parent rule
        if (dtAssociations == null)
        {
          if (!this.AssociationExists(sActivityParentCategoryId, sRoleId) && 
            CompletedParentAssociation(sActivityParentCategoryId, sRoleId))
          {
            // The flags (false, true) keep the parent link from pushing links back down into
            // subcategories the role already has.
            AddAssociation(sActivityParentCategoryId, sRoleId, false, true);
          }
        }
        else
        {
          if (!this.AssociationExists(sActivityParentCategoryId, sRoleId, dtAssociations) && 
            CompletedParentAssociation(sActivityParentCategoryId, sRoleId, dtAssociations))
          {
            AddAssociation(sActivityParentCategoryId, sRoleId, dtAssociations, false, true);
          }
        }

        //attempt to add the association of the parents parent
        AddCompletedParentAssociation(sActivityParentCategoryId, sRoleId, dtAssociations);

      }
    }

    protected void AssociateSubCategories(string sActivityCategoryId, string sRoleId)
    {
      AssociateSubCategories(sActivityCategoryId, sRoleId, null);
    }

    /// <summary>
    /// Links only the direct subcategories; the flags (true, false) make each child link its own
    /// subcategories in turn, so the whole subtree is covered without climbing back up.
    /// </summary>
    protected void AssociateSubCategories(string sActivityCategoryId, string sRoleId, DataTable dtAssociations)
    {
      foreach (DataRow dr in this.GetSubCategories(sActivityCategoryId).Rows)
      {
        string sChildCategoryId = dr[ActivityCategoryClass.ActivityCategoryIdentifier].ToString();
        if (dtAssociations == null)
        {
          if (!this.AssociationExists(sChildCategoryId, sRoleId))
          {
            //associate the child with the sruc
            AddAssociation(sChildCategoryId, sRoleId, true, false);
          }
        }
        else
        {
          // The existence check here reads dtAssociations.
          if (!this.AssociationExists(sChildCategoryId, sRoleId, dtAssociations))
          {
            //associate the child with the sruc
            AddAssociation(sChildCategoryId, sRoleId, dtAssociations, true, false);
          }
        }

      }
    }

    protected void DisassociateSubCategories(string sActivityCategoryId, string sRoleId)
    {
      DisassociateSubCategories(sActivityCategoryId, sRoleId, null);
    }

    /// <summary>
    /// Unlinks the direct subcategories; the flags (true, false) make each child unlink its own
    /// subtree without touching parents.
    /// </summary>
    protected void DisassociateSubCategories(string sActivityCategoryId, string sRoleId, DataTable dtAssociations)
    {
      foreach (DataRow dr in this.GetSubCategories(sActivityCategoryId).Rows)
      {
        string sChildCategoryId = dr[ActivityCategoryClass.ActivityCategoryIdentifier].ToString();
        if (dtAssociations == null)
        {
          if (this.AssociationExists(sChildCategoryId, sRoleId))
          {
            //disassociate the child from the sruc
            RemoveAssociation(sChildCategoryId, sRoleId, true, false);
          }
        }
        else
        {
          // The existence check here reads dtAssociations.
          if (this.AssociationExists(sChildCategoryId, sRoleId, dtAssociations))
          {
            //disassociate the child from the sruc
            RemoveAssociation(sChildCategoryId, sRoleId, dtAssociations, true, false);
          }
        }
      }
    }

    #endregion

    #region Private/Protected Properties

    /// <summary>
    /// Role Activity IRSs 
    /// </summary>
    public IRelationsServices RoleActivitiesAssociations
    {
      // The getter and setter read and write the role-activity target that AddActivities receives.
      get
      {
        return this.rsRoleActivities;
      }
      set
      {
        this.rsRoleActivities = value;
      }
    }

    /// <summary>
    /// Role Activity IRIs pointer
    /// </summary>
    public IRelationsInteractions RoleActivitiesInteractions
    {
      get
      {
        return this.riRoleActivities;
      }
      set
      {
        this.riRoleActivities = value;
      }
    }

    /// <summary>
    /// Role Activity IRIs dataset pointer
    /// </summary>
    public DataTable RoleActivitiesDataTable
    {
      get
      {
        return this.dtRoleActivities;
      }
      set
      {
        this.dtRoleActivities = value;
      }
    }

    #endregion

    #region Public Members

    /// <summary>
    /// This method gets all of the SRUCs from the EntityService
    /// </summary>
    /// <param name="ies">IEntityService which provides business entity functionality.</param>
    /// <returns>The DataTable containing SRUCs.</returns>
    public static DataTable GetAssociations(IEntityService ies)
    {
      // Returns null when the entity call gives no data set or the data set has no
      // SecurityRole_SecurityActivityCategory table.
      ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);

      DataSet sDataSet = ies.GetEntity("SecurityRole_SecurityActivityCategory", "GetCategoryRoles");
      if (sDataSet != null && sDataSet.Tables.Contains("SecurityRole_SecurityActivityCategory"))
      {
        return sDataSet.Tables["SecurityRole_SecurityActivityCategory"];
      }
      return null;
    }
    #endregion Public Members

    #region IRelationsInteractions Members

    /// <summary>
    /// Name of the relationship being used
    /// </summary>
    public string RelationshipName()
    {
      return "SecurityRole";
    }

    /// <summary>
    /// Stored procedure call to retrieve the roles for an activity category
    /// </summary>
    public string RelationshipRetrievalEntityCommand()
    {
      return "GetRolesForActivityCategory";
    }

    /// <summary>
    /// Name of the parent parameter being used
    /// </summary>
    public string ParentParameterName()
    {
      return "SecurityActivityCategoryId";
    }

    /// <summary>
    /// Column name of the parent id
    /// </summary>
    public string ParentColumnName()
    {
      // In the association tables this class works on, the parent column holds the category id and
      // the child column holds the role id.
      return "SRSACCI";
    }

    /// <summary>
    /// Column name of the child id
    /// </summary>
    public string ChildColumnName()
    {
      return "SRSACRI";
    }

    #region Entity Framework Methods

    /// <summary>
    /// Setting the entity framework to be used by the interactions
    /// </summary>
    public void SetEntityService(IEntityService ies)
    {
      this.m_EntityService = ies;
    }

    /// <summary>
    /// Get the entity service being used internally
    /// </summary>
    public IEntityService EntityService()
    {
      return this.m_EntityService;
    }

    #endregion

    #region Association Set Methods

    /// <summary>
    /// Gathers all of the children for the parent entity described.
    /// </summary>
    public DataTable GetAssociations(string sParentId)
    {
      return RelationsEntityInteractionHelpers.GetAssociations(this, sParentId);
    }

    #endregion

    #region Association Manipulation Methods

    /// <summary>
    /// Adds the child in the associations for the specified parent.
    /// </summary>
    public void AddAssociation(string sParentId, string sChildId)
    {
      this.AddAssociation(sParentId, sChildId, true, true);
    }

    /// <summary>
    /// Here sParentId is the category and sChildId is the role. AddActivities therefore receives
    /// them in role, category order.
    /// </summary>
    protected void AddAssociation(string sParentId, string sChildId, bool bAddSubCategories, bool bAddParentCategories)
    {
      //add the association
      RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId);
      //add the associated activities 
      this.AddActivities(sChildId, sParentId, this.RoleActivitiesAssociations, this.RoleActivitiesInteractions, this.RoleActivitiesDataTable);
      //invalid the activity category roles cache
      ActivityCategoryRolesCache.InvalidateCache();

      //make the correct additions and subtractions for the category, its sub categories, and its parent categories
      if (bAddSubCategories)
      {
        this.AssociateSubCategories(sParentId, sChildId);
      }
      if (bAddParentCategories)
      {
        this.AddCompletedParentAssociation(sParentId, sChildId);
      }
    }

    /// <summary>
    /// Adds a child in the associations for the specified parent.
    /// </summary>
    public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations)
    {
      this.AddAssociation(sParentId, sChildId, dtAssociations, true, true);
    }

    /// <summary>
    /// This table-based path does not clear ActivityCategoryRolesCache; any caller that saves the
    /// table has to clear it.
    /// </summary>
    protected void AddAssociation(string sParentId, string sChildId, DataTable dtAssociation, bool bAddSubCategories, bool bAddParentCategories)
    {
      //add the association
      RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId, dtAssociation);
      //add the associated activities 
      this.AddActivities(sChildId, sParentId, this.RoleActivitiesAssociations, this.RoleActivitiesInteractions, this.RoleActivitiesDataTable);

      //make the correct additions and subtractions for the category, its sub categories, and its parent categories
      if (bAddSubCategories)
      {
        this.AssociateSubCategories(sParentId, sChildId, dtAssociation);
      }
      if (bAddParentCategories)
      {
        this.AddCompletedParentAssociation(sParentId, sChildId, dtAssociation);
      }

    }

    /// <summary>
    /// Saves the associations for the specified parent and synchronizes the activities of the affected roles.
    /// </summary>
    public void AddAssociations(string sParentId, DataTable dtAssociations)
    {
      // Roles are collected before the save, because the save may accept the changes and clear the
      // Added and Deleted row states.
      List<string> lAffectedRoles = this.GetAddedDeletedRoles(dtAssociations);
      RelationsEntityInteractionHelpers.AddAssociations(this, sParentId, dtAssociations);
      // Roles whose category links were removed lose the activities that no remaining category
      // still covers.
      this.ProcessAffectedRoles(lAffectedRoles);
      ActivityCategoryRolesCache.InvalidateCache();
    }

    /// <summary>
    /// Removes the child from the list of associations for the specified parent.
    /// </summary>
    public void RemoveAssociation(string sParentId, string sChildId)
    {
      this.RemoveAssociation(sParentId, sChildId, true, true);
    }

    /// <summary>
    /// Only the outermost call, with both flags true, resynchronises the role's activities, once
    /// after the whole cascade. The nested calls pass one flag as false and so skip this work.
    /// </summary>
    protected void RemoveAssociation(string sParentId, string sChildId, bool bRemoveSubCategories, bool bRemoveParentCategories)
    {
      //remove the association
      RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId);
      ActivityCategoryRolesCache.InvalidateCache();

      //make the correct additions and subtractions for the category, its sub categories, and its parent categories
      if (bRemoveSubCategories)
      {
        this.DisassociateSubCategories(sParentId, sChildId);
      }
      if (bRemoveParentCategories)
      {
        this.DisassociateParent(sParentId, sChildId);
      }

      if (bRemoveSubCategories && bRemoveParentCategories)
      {
        this.ProcessAffectedRoles(sChildId);
      }
    }

    /// <summary>
    /// Removes a child from the list of associations for the specified parent.
    /// </summary>
    public void RemoveAssociation(string sParentId, string sChildId, System.Data.DataTable dtAssociations)
    {
      this.RemoveAssociation(sParentId, sChildId, dtAssociations, true, true);
    }

    /// <summary>
    /// This table-based path neither clears the cache nor resynchronises activities;
    /// RemoveAssociations does both after the save.
    /// </summary>
    protected void RemoveAssociation(string sParentId, string sChildId, System.Data.DataTable dtAssociations, bool bRemoveSubCategories, bool bRemoveParentCategories)
    {
      //remove the association
      RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId, dtAssociations);

      //make the correct additions and subtractions for the category, its sub categories, and its parent categories
      if (bRemoveSubCategories)
      {
        this.DisassociateSubCategories(sParentId, sChildId, dtAssociations);
      }
      if (bRemoveParentCategories)
      {
        this.DisassociateParent(sParentId, sChildId, dtAssociations);
      }

    }

    /// <summary>
    /// Removes associations for the specified parent.
    /// </summary>
    public void RemoveAssociations(string sParentId, System.Data.DataTable dtAssociations)
    {
      // Roles are collected before the save so that the subcategory and parent cascade can run
      // against the table's rows.
      List<string> lAffectedRoles = this.GetRolesToBeDeleted(dtAssociations, sParentId);

      foreach (string sr in lAffectedRoles)
      {
        //make sure we disassociate any parent that might be applicable
        this.DisassociateSubCategories(sParentId, sr, dtAssociations);
        this.DisassociateParent(sParentId, sr, dtAssociations);
      }

      // The save runs after the cascade, so any rows the cascade removed from dtAssociations are
      // persisted together with it.
      RelationsEntityInteractionHelpers.RemoveAssociations(this, sParentId, dtAssociations);

      ActivityCategoryRolesCache.InvalidateCache();
      // Orphaned activities are only removed after the category links are saved, so the check sees
      // the new category links.
      this.ProcessAffectedRoles(lAffectedRoles);
    }

    #endregion

    #region Pseudo-Events

    /// <summary>
    /// Method checks if an association exists for a given parent and child.
    /// </summary>
    public bool AssociationExists(string sParentId, string sChildId)
    {
      return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId);
    }

    /// <summary>
    /// Method checks if an association exists for the given parent and child.
    /// </summary>
    public bool AssociationExists(string sParentId, string sChildId, System.Data.DataTable dtAssociations)
    {
      return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId, dtAssociations);
    }

    /// <summary>
    /// Get the row for the given association
    /// </summary>
    public DataRow GetAssociationRow(string sParentId, string sChildId,
                                     System.Data.DataTable dtAssociations)
    {
      return RelationsEntityInteractionHelpers.GetAssociationRow(this, sParentId,
                                                                sChildId, dtAssociations);
    }

    /// <summary>
    /// Logs a message that an association has been added.
    /// </summary>
    public void LogAssociationsAdded(string sParentId, string sChildId)
    {
      //no logging
    }

    /// <summary>
    /// Logs a message that an association has been deleted.
    /// </summary>
    public void LogAssociationsDeleted(string sParentId, string sChildId)
    {
      //no logging
    }

    #endregion

    #endregion
  }

}
