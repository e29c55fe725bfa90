using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Business.AOF;
using Sage.Business.Security;
using Sage.Messaging;
using Resources_AppTrailer = Sage.Business.Security.Properties.Resources;

namespace Sage.Business.Security
{
  /// <summary>
  /// This class provides the mechanism to manipulate the association between a role and the
  /// activities attached to it.
  /// </summary>
  /// <remarks>
  /// Changes to the activities of a role are collected and logged as events.
  /// </remarks>
  public class RoleActivityRelationClass : IRelationsInteractions
  {
    #region Private Members

    /// <summary>
    /// GetCategoryAssociations needs this set first; every other lookup in this class reads it as
    /// well.
    /// </summary>
    private IEntityService m_EntityService = null;

    #endregion

    #region Utility Methods

    /// <summary>
    /// manages the state to determine what associations need to be removed from the class.
    /// declared general because the role page instance can the data table as well as a role activity insatnce
    /// </summary>
    /// <param name="sRoleId"></param>
    /// <param name="dtAssociations"></param>
    public void RemoveOrphanedAssociations(string sRoleId, DataTable dtAssociations)
    {
      Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(dtAssociations, "associations datatable", typeof(RoleActivityRelationClass).Name);

      RoleCategoryRelationClass role_category = new RoleCategoryRelationClass();
      role_category.SetEntityService(this.EntityService());
      DataTable dtRoleCategories = role_category.GetAssociations(sRoleId);

      //cycling through all rows in the dataTable parameter because the state of the row is the column being checked
      for (int iIndex = dtAssociations.Rows.Count - 1; iIndex >= 0; iIndex--)
      {
        DataRow drRoleActivity = dtAssociations.Rows[iIndex];
        string sActivityId = drRoleActivity[this.ChildColumnName()].ToString();

        bool bDeleteRoleActivity = true;
        ArrayList lstCategoriesOfActivity = ActivityCache.GetCategoriesForActivities(this.EntityService(), sActivityId);
        // An activity that belongs to no category is always kept, because no category link can
        // back it or cover it.
        if (lstCategoriesOfActivity.Count > 0)
        {
          foreach (string s in lstCategoriesOfActivity)
          {
            DataRow drResultantRoleCategory = role_category.GetAssociationRow(sRoleId, s, dtRoleCategories);
            if (drResultantRoleCategory != null)
            {
              //if the association row exists remove the selected activity
              bDeleteRoleActivity = false;
              // One linked category is enough to keep the activity.
              break;
            }
          }
        }
        else
          bDeleteRoleActivity = false;
        if (bDeleteRoleActivity == true)
        {
          //if not found delete the row
          drRoleActivity.Delete();
        }
      }
    }

    /// <summary>
    /// Removes the activities of the role that no associated category backs and saves the result.
    /// </summary>
    /// <param name="sRoleId"></param>
    public void RemoveOrphanedAssociations(string sRoleId)
    {
      // The table is pruned in memory and then saved with AddAssociations, which also writes the
      // audit events for this role.
      DataTable dtAssociations = this.GetAssociations(sRoleId);

      this.RemoveOrphanedAssociations(sRoleId, dtAssociations);
      this.AddAssociations(sRoleId, dtAssociations);
    }
    
    #endregion

    #region Public Properties

    public string LimitationValue1ColumnName()
    {
      return "SRSALV1";
    }

    public string LimitationValue2ColumnName()
    {
      return "SRSALV2";
    }

    /// <summary>
    /// Modfication of the GetAssociations general function defined in RelationsInteration  
    /// because we need the row.Accept method to be called after the rows are retrieved to set the roww stae to unCHanged
    /// in addition to the close of each row to set allow null to true
    /// </summary>
    /// <param name="sCategoryId"></param>
    public DataTable GetCategoryAssociations(string sCategoryId)
    {
      Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference(this.EntityService(), "entity service", typeof(RelationsEntityInteractionHelpers).Name);

      //set up the parameter hashtable
      Hashtable htParameters = new Hashtable();
      htParameters["@SecurityActivityCategoryId"] = sCategoryId;

      //fetch the set of values
      DataTable dt = this.EntityService().GetEntity(
        "SecurityRole_SecurityActivity"
        , "GetRoleActivitiesForCategory"
        , htParameters).Tables["SecurityRole_SecurityActivity"];

      // Non-key columns that reject nulls are relaxed, and also made non-unique, so rows can be
      // added later with only the role and activity ids filled in.
      foreach (System.Data.DataColumn dc in dt.Columns)
      {
        if (dc.ColumnName != ParentColumnName() && dc.ColumnName != ChildColumnName() && !dc.AllowDBNull)
        {
          dc.AllowDBNull = true;
          dc.Unique = false;
        }
      }

      //loop through each row in the table
      foreach (DataRow dr in dt.Rows)
      {
        //commit the changes
        dr.AcceptChanges();
      }

      //return the data table
      return dt;
    }

    #endregion

    #region IRelationsInteractions Members

    /// <summary>
    /// Name of the relationship being used
    /// </summary>
    public string RelationshipName()
    {
      return "SecurityActivity";
    }

    /// <summary>
    /// Stored procedure call to retrieve the activities for a role
    /// </summary>
    public string RelationshipRetrievalEntityCommand()
    {
      return "GetActivitiesForRole";
    }

    /// <summary>
    /// Name of the parent parameter being used
    /// </summary>
    public string ParentParameterName()
    {
      return "SecurityRoleId";
    }

    /// <summary>
    /// Column name of the parent id
    /// </summary>
    public string ParentColumnName()
    {
      return "SRSARID";
    }

    /// <summary>
    /// Column name of the child id
    /// </summary>
    public string ChildColumnName()
    {
      return "SRSAAID";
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
      // Nothing is cached until the helper calls LogAssociationsAdded, so this flush logs the
      // single link plus any earlier cached changes for the role.
      RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId);
      StringCollection scDefaults = ActivityClass.GetActivityDefaults(this.EntityService(), sChildId);
      FinalizeAssociationLogs(sParentId);
    }

    /// <summary>
    /// Adds a child in the associations for the specified parent and takes over the activity's default limitation values.
    /// </summary>
    public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations)
    {
      RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId, dtAssociations);
      StringCollection scDefaults = ActivityClass.GetActivityDefaults(this.EntityService(), sChildId);

      // Without activity defaults, the limitation columns keep whatever value the helper gave the
      // new row.
      if (scDefaults != null)
      {
        DataRow drRow = RelationsEntityInteractionHelpers.GetAssociationRow(this, sParentId, sChildId, dtAssociations);
        //take defaults if exists, if no set to ""
        drRow[this.LimitationValue1ColumnName()] = scDefaults[0];
        drRow[this.LimitationValue2ColumnName()] = scDefaults[1];
      }
    }
 
    /// <summary>
    /// this method, included here for code that has not been updated from version 12
    /// </summary>
    /// <param name="sParentId"></param>
    /// <param name="sChildId"></param>
    /// <param name="limitationValue1"></param>
    /// <param name="limitationValue2"></param>
    /// <param name="SADPLNM"></param>
    /// <param name="dtAssociations"></param>
    public void AddAssociationWithLimitationsById(string sParentId, string sChildId, string limitationValue1, string limitationValue2, string SADPLNM, DataTable dtAssociations)
    {
      // The row is only added to the table; nothing is saved or logged until AddAssociations runs.
      DataRow newRow = dtAssociations.NewRow();

      newRow[this.ParentColumnName()] = sParentId;
      newRow[this.ChildColumnName()] = sChildId;
      newRow[this.LimitationValue1ColumnName()] = limitationValue1;
      newRow[this.LimitationValue2ColumnName()] = limitationValue2;
      newRow["SAACTNM"] = SADPLNM;
      dtAssociations.Rows.Add(newRow);
    }

    /// <summary>
    /// Saves the associations for the specified parent and logs the changes.
    /// </summary>
    public void AddAssociations(string sParentId, DataTable dtAssociations)
    {
      // Logging is flushed after the save, so the cached additions and removals for the role go
      // out as one event for each kind.
      RelationsEntityInteractionHelpers.AddAssociations(this, sParentId, dtAssociations);
      FinalizeAssociationLogs(sParentId);
    }

    /// <summary>
    /// Removes the child from the list of associations for the specified parent.
    /// </summary>
    public void RemoveAssociation(string sParentId, string sChildId)
    {
      RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId);
      FinalizeAssociationLogs(sParentId);
    }

    /// <summary>
    /// Removes a child from the list of associations for the specified parent.
    /// </summary>
    public void RemoveAssociation(string sParentId, string sChildId, System.Data.DataTable dtAssociations)
    {
      // Nothing is flushed here; the pending events are written by the later AddAssociations or
      // RemoveAssociations call.
      RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId, dtAssociations);
    }

    /// <summary>
    /// Removes associations for the specified parent.
    /// </summary>
    public void RemoveAssociations(string sParentId, System.Data.DataTable dtAssociations)
    {
      RelationsEntityInteractionHelpers.RemoveAssociations(this, sParentId, dtAssociations);
      FinalizeAssociationLogs(sParentId);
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
    /// Caches the activities ids to be logged as associations to roles
    /// </summary>
    /// <param name="sParentId">role id</param>
    /// <param name="sChildId">activity id</param>
    public void LogAssociationsAdded(string sParentId, string sChildId)
    {
      // Ids build up per role until FinalizeAssociationLogs or LogAllAssociationChanges flushes
      // them; the same id can be listed twice.
      lock (htCachedAddedActivities)
      {
        if (!htCachedAddedActivities.Contains(sParentId))
        {
          htCachedAddedActivities[sParentId] = new StringCollection();
        }
        (htCachedAddedActivities[sParentId] as StringCollection).Add(sChildId);
      }
    }

    /// <summary>
    /// Caches the activity ids to be loged as removal of associations from roles
    /// </summary>
    /// <param name="sParentId">role id</param>
    /// <param name="sChildId">activity id</param>
    public void LogAssociationsDeleted(string sParentId, string sChildId)
    {
      lock (htCachedRemovedActivities)
      {
        if (!htCachedRemovedActivities.Contains(sParentId))
        {
          htCachedRemovedActivities[sParentId] = new StringCollection();
        }
        (htCachedRemovedActivities[sParentId] as StringCollection).Add(sChildId);
      }
    }
    #endregion

    #endregion

    #region Private Methods

    /// <summary>
    /// Helper function to convert a set of activity ids into a list of names
    /// </summary>
    /// <param name="scActivitiesId">ids to be converted</param>
    /// <returns>comma delimited set of names</returns>
    protected string BuildActivitiesList(StringCollection scActivitiesId)
    {
      // An empty collection returns null. Otherwise the names are joined with ", ", for example
      // "A, B".
      string sActivitiesList = null;
      foreach (string sActivityId in scActivitiesId)
      {
        string sActivityName = ActivityClass.GetNameFromId(this.EntityService(), sActivityId);
        if (sActivitiesList == null)
        {
          sActivitiesList = sActivityName;
        }
        else
        {
          sActivitiesList = sActivitiesList + ", " + sActivityName;
        }
      }
      return sActivitiesList;
    }

    /// <summary>
    /// Takes the structure containing events to be logged and looks at all of them - this will take care of the events
    /// that might have arisen because of concurrent saves of multiple roles
    /// </summary>
    protected void LogAllAssociationChanges()
    {
      // Every role's pending additions are logged and then cleared, and after that all removals,
      // each under its own lock.
      lock (htCachedAddedActivities)
      {
        foreach (DictionaryEntry de in htCachedAddedActivities)
        {
          StringCollection scActivities = de.Value as StringCollection;
          if (scActivities != null && scActivities.Count > 0)
          {
            string sRoleName = RoleClass.GetNameFromId(this.EntityService(), de.Key.ToString());
            string sFormattedMsg = string.Format(Resources_AppTrailer.ActivitiesAddedToRoleEvent, sRoleName);
            string sParms = this.BuildActivitiesList(scActivities);
            LogWrapper.LogEvent(sFormattedMsg, sParms);
          }
        }
        htCachedAddedActivities.Clear();
      }
      lock (htCachedRemovedActivities)
      {
        foreach (DictionaryEntry de in htCachedRemovedActivities)
        {
          StringCollection scActivities = de.Value as StringCollection;
          if (scActivities != null && scActivities.Count > 0)
          {
            string sRoleName = RoleClass.GetNameFromId(this.EntityService(), de.Key.ToString());
            string sFormattedMsg = string.Format(Resources_AppTrailer.ActivitiesRemovedFromRoleEvent, sRoleName);
            string sParms = this.BuildActivitiesList(scActivities);
            LogWrapper.LogEvent(sFormattedMsg, sParms);
          }
        }
        htCachedRemovedActivities.Clear();
      }
    }

    /// <summary>
    /// Logs details of all changes that are relevant in the association activities have been made to roles. This code will 
    /// form the body of all the events that will be added to the system
    /// </summary>
    /// <param name="sParentId">role id </param>
    protected void FinalizeAssociationLogs(string sParentId)
    {
      // An empty or null role id flushes the pending changes of every role instead of one.
      StringCollection scActivities = null;
      if (String.IsNullOrEmpty(sParentId))
      {
        LogAllAssociationChanges();
        //nothing more to do
        return;
      }
      // The role name is looked up before the locks are taken, so no entity call waits while a
      // lock is held.
      string sRoleName = RoleClass.GetNameFromId(this.EntityService(), sParentId);
      lock (htCachedAddedActivities)
      {
        if (htCachedAddedActivities.Contains(sParentId))
        {
          scActivities = htCachedAddedActivities[sParentId] as StringCollection;
          if (scActivities != null && scActivities.Count > 0)
          {
            string sFormattedMsg = string.Format(Resources_AppTrailer.ActivitiesAddedToRoleEvent, sRoleName);
            string sParms = this.BuildActivitiesList(scActivities);
            LogWrapper.LogEvent(sFormattedMsg, sParms);
          }
          // The role's entry is removed even when it held no ids, so a later flush starts empty.
          htCachedAddedActivities.Remove(sParentId);
        }
      }
      lock (htCachedRemovedActivities)
      {
        if (htCachedRemovedActivities.Contains(sParentId))
        {
          scActivities = htCachedRemovedActivities[sParentId] as StringCollection;
          if (scActivities != null && scActivities.Count > 0)
          {
            string sFormattedMsg = string.Format(Resources_AppTrailer.ActivitiesRemovedFromRoleEvent, sRoleName);
            string sParms = this.BuildActivitiesList(scActivities);
            LogWrapper.LogEvent(sFormattedMsg, sParms);
          }
          htCachedRemovedActivities.Remove(sParentId);
        }
      }
    }

    #endregion

    #region Private Members

    /// <summary>
    /// These tables belong to the instance, so only changes made through the same
    /// RoleActivityRelationClass object are gathered into one event.
    /// </summary>
    Hashtable htCachedAddedActivities = new Hashtable();
    Hashtable htCachedRemovedActivities = new Hashtable();

    #endregion
  }
}
