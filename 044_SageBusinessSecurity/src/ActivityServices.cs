using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;
using Sage.Diagnostics;
using Sage.Security.Cryptography;

namespace Sage.Business.Security
{
    /// <summary>
    /// This class is responsible for retrieving, updating, and deleting Activity rows in the database.
    /// In addition, this class will retrieve and update the Activity Role relation.
    /// 
    /// This class is wrapper for the Client/Server specific parts of the object.
    /// </summary>
    public class ActivityServices
    {
        private IEntityService iesEntityService;
        private DataSet dsCachedActivity;
        private DataTable dtCachedActivityRoles;
        private DataTable dtCachedActivityCategories;
        private ActivityClass acCachedActivity;
        private RelationsServices rsActivityRoles;
        private RelationsServices rsActivityCategories;

        private void GetAssociatedRelations(string sActivityId)
        {
            // Roles
            ActivityRoleRelationClass activityRoleAssociations = new ActivityRoleRelationClass();
            activityRoleAssociations.SetEntityService(EntityService);
            dtCachedActivityRoles = activityRoleAssociations.GetAssociations(sActivityId);
            rsActivityRoles = new RelationsServices(activityRoleAssociations, sActivityId, CachedActivityRoles);
            rsActivityRoles.ChildDescriptionDecoder = new RoleDecoder(EntityService);
            rsActivityRoles.CachedChildLookup = null;
            rsActivityRoles.ChildIdentifierColumn = RoleClass.RoleIdentifier;
            rsActivityRoles.ChildDescriptionColumn = RoleClass.RoleIdentifierName;
            rsActivityRoles.RelationsTableChildNameColumnIdentifier = RoleClass.RoleIdentifierName;
            rsActivityRoles.RelationsTableChildDescriptionColumnIdentifier = RoleClass.RoleDescriptionName;
            // Categories
            ActivityCategoryRelationClass activityCategoryAssociations = new ActivityCategoryRelationClass();
            activityCategoryAssociations.SetEntityService(EntityService);
            dtCachedActivityCategories = activityCategoryAssociations.GetAssociations(sActivityId);
            rsActivityCategories = new RelationsServices(activityCategoryAssociations, sActivityId, CachedActivityCategories);
            rsActivityCategories.ChildDescriptionDecoder = new ActivityCategoryDecoder(EntityService);
            rsActivityCategories.CachedChildLookup = null;
            rsActivityCategories.ChildIdentifierColumn = ActivityCategoryClass.ActivityCategoryIdentifier;
            rsActivityCategories.ChildDescriptionColumn = ActivityCategoryClass.ActivityCategoryDisplayNameColumn;
            rsActivityCategories.RelationsTableChildNameColumnIdentifier = ActivityCategoryClass.ActivityCategoryNameColumn;
            rsActivityCategories.RelationsTableChildDescriptionColumnIdentifier = ActivityCategoryClass.ActivityCategoryDescription;
        }

        private void AssociationModificationsAllowed()
        {
            if (ActivityRolesRelations.AssociationsModified())
            {
                SecurityServices.AccessAllowedWithException(RoleServices.AddRemoveActivityAssociationActivityName);
            }
        }

        private void SaveAssociatedRelations(string sActivityId)
        {
            // Roles
            ActivityRoleRelationClass activityRoleAssociations = new ActivityRoleRelationClass();
            activityRoleAssociations.SetEntityService(EntityService);
            activityRoleAssociations.AddAssociations(sActivityId, CachedActivityRoles);
            // Categories
            ActivityCategoryRelationClass activityCategoryAssociations = new ActivityCategoryRelationClass();
            activityCategoryAssociations.SetEntityService(EntityService);
            activityCategoryAssociations.AddAssociations(sActivityId, CachedActivityCategories);
        }

        private void DeleteAssociatedRelations(string sActivityId)
        {
            // Roles
            ActivityRoleRelationClass activityRoleAssociations = new ActivityRoleRelationClass();
            activityRoleAssociations.SetEntityService(EntityService);
            activityRoleAssociations.RemoveAssociations(sActivityId, CachedActivityRoles);
            // Categories
            ActivityCategoryRelationClass activityCategoryAssociations = new ActivityCategoryRelationClass();
            activityCategoryAssociations.SetEntityService(EntityService);
            activityCategoryAssociations.RemoveAssociations(sActivityId, CachedActivityCategories);
            GetAssociatedRelations(sActivityId);
        }


        private void ClearAssociatedRelations()
        {
            dtCachedActivityRoles = null;
            rsActivityRoles = null;
            dtCachedActivityCategories = null;
            rsActivityCategories = null;
        }

        private bool RelationsModified()
        {
            return ((rsActivityRoles != null && rsActivityRoles.AssociationsModified())
                || (rsActivityCategories != null && rsActivityCategories.AssociationsModified()));
        }

        private static bool ValidModificationLicense(SecureString ssModificationLicense)
        {
            return (SecureStringHelper.ConvertSecureString(ssModificationLicense).Equals("<MODIFICATION_LICENSE_KEY>"));
        }

        internal static bool ValidModificationLicense(SecureString ssModificationLicense, string sActivityName)
        {
            if (string.IsNullOrEmpty(sActivityName))
            {
                return false;
            }
            return (sActivityName.Equals(UpdateActivityName)
                    && (ssModificationLicense != null)
                    && (ValidModificationLicense(ssModificationLicense)
                    )
                );
        }

        private DataRow FindActivityRoleRelation(string sRoleId)
        {
            if ((CachedActivityRoles != null) && (CachedActivity != null))
            {
                ActivityRoleRelationClass activityRoleRelation = new ActivityRoleRelationClass();
                return activityRoleRelation.GetAssociationRow(CachedActivity.ActivityId, sRoleId, CachedActivityRoles);
            }
            return null;
        }

        private void SetActivityRoleColumnValue(string sRoleId, string sColumnName, string sColumnValue)
        {
            DataRow relationRow = FindActivityRoleRelation(sRoleId);
            if (relationRow != null)
            {
                relationRow[sColumnName] = sColumnValue;
            }
        }

        private string GetActivityRoleColumnValue(string sRoleId, string sColumnName)
        {
            DataRow relationRow = FindActivityRoleRelation(sRoleId);
            if (relationRow != null)
            {
                return relationRow[sColumnName].ToString();
            }
            return "";
        }

        /* 
         * Class methods
         * */

        public static string UpdateActivityName
        {
            get
            {
                return "Enable and Disable Activities";
            }
        }


        public static long GetActivityUserReferences(Sage.Business.AOF.IEntityService ies, string sActivityName)
        {
            ArgumentValidator.ValidateNonNullReference(ies, "session", typeof(ActivityServices).Name);
            ArgumentValidator.ValidateNonEmptyString(sActivityName, "activity name", typeof(ActivityServices).Name);

            Hashtable htParams = new Hashtable();
            htParams["@SecurityActivityName"] = sActivityName;
            return DBConvertClass.ToInt64(ies.GetScalarInfo(ActivityClass.EntityName, ActivityClass.RetrieveActivityUserReferenceCount, htParams));
        }


        /* 
         * Properties accessible from caller
         * */
        /// <summary>
        /// SessionInfo: Sage AOF SessionInfo object
        /// </summary>
        public ISession SessionInfo
        {
            set
            {
                ArgumentValidator.ValidateNonNullReference(value, "session", typeof(ActivityServices).Name);
                EntityService = EntityServiceFactory.Create(value);
            }
        }

        /// <summary>
        /// EntityService: EntityService object.
        /// 
        /// Setting SessionInfo instantiates the EntityService from that session.
        /// </summary>
        public IEntityService EntityService
        {
            get
            {
                return iesEntityService;
            }
            set
            {
                iesEntityService = value;
            }
        }

        /// <summary>
        /// CachedActivities: a table of Activity objects.
        /// There will be 0 or one depending on GetActivityById or GetActivities.  The user will
        /// always modify the first item in the table.
        /// </summary>
        public DataTable CachedActivities
        {
            get
            {
                if (dsCachedActivity != null)
                {
                    return dsCachedActivity.Tables[ActivityClass.EntityName];
                }
                return null;
            }
        }


        /// <summary>
        /// CachedActivity: an Activity row
        /// There will be 0 or one null depending on GetActivityById.  The user will
        /// modify this row.
        /// </summary>
        public ActivityClass CachedActivity
        {
            get
            {
                return acCachedActivity;
            }
        }

        /// <summary>
        /// CachedActivityRoles: a table of role Ids that relate to the CachedActivity
        /// </summary>
        public DataTable CachedActivityRoles
        {
            get
            {
                return dtCachedActivityRoles;
            }
        }

        /// <summary>
        /// Relations that manage the role relations to the cached Activity
        /// </summary>
        public IRelationsServices ActivityRolesRelations
        {
            get
            {
                return rsActivityRoles;
            }
        }

        /// <summary>
        /// CachedActivityCategories: a table of activity category Ids that relate to the CachedActivity
        /// </summary>
        public DataTable CachedActivityCategories
        {
            get
            {
                return dtCachedActivityCategories;
            }
        }

        /// <summary>
        /// Relations that manage the category relations to the cached Activity
        /// </summary>
        public IRelationsServices ActivityCategoriesRelations
        {
            get
            {
                return rsActivityCategories;
            }
        }



        /*
         * Methods available for calling applications
         * */

        /// <summary>
        /// GetActivities: retrieves a list of all Activities in the Sage Software Activity table.
        /// 
        /// SessionInfo must be initialized prior to retrieving Activities, or EntityService must contain
        /// an initialized Sage AOF service object.
        /// </summary>
        /// <returns>
        /// One or more rows will be returned, depending on the Activities available in the Sage Software
        /// ACTIVITY table.  It is possible that no rows will be retrieved.
        /// </returns>
        public DataTable GetActivities()
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);
            return ActivityClass.GetActivities(EntityService);
        }

        /// <summary>
        /// GetActivitiesByCategory: retrieves a list of all Activities related to the Activity Category
        /// 
        /// SessionInfo must be initialized prior to retrieving Activities, or EntityService must contain
        /// an initialized Sage AOF service object.
        /// </summary>
        /// <returns>
        /// One or more rows will be returned, depending on the Activities available in the Sage Software
        /// ACTIVITY table.  It is possible that no rows will be retrieved.
        /// </returns>
        public List<ActivityClass> GetActivitiesByCategory(string sCategoryId)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);
            List<ActivityClass> lstActivity = new List<ActivityClass>();
            ArrayList lstActivityIds = ActivityCache.GetActivitiesForCategories(EntityService, sCategoryId);
            if (lstActivityIds != null)
            {
                foreach (string sActivityId in lstActivityIds)
                {
                    lstActivity.Add(ActivityCache.GetActivityClassObject(EntityService, sActivityId));
                }
            }
            return lstActivity;
        }

        /// <summary>
        /// NewActivity: clears prior Activity object, creates a new blank Activity object.
        /// </summary>
        /// 
        public void NewActivity()
        {
            dsCachedActivity = null;
            acCachedActivity = new ActivityClass();
            GetAssociatedRelations("");
        }


        /// <summary>
        /// GetActivityById: retrieves an Activity object based on the Activity id.  Since Activity 
        /// ids are unique, only one activity will be returned.
        /// 
        /// If a non-empty Activity id is not found in the database, CachedActivity will be null.
        /// 
        /// SessionInfo must be initialized prior to retrieving the Activity, or EntityService must contain
        /// an initialized Sage AOF service object.
        /// 
        /// </summary>
        /// <param name="sActivityId">
        /// sActivityId:  Activity id to retrieve from the Sage Software ACTIVITY table.
        /// </param>
        public void GetActivityById(string sActivityId)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);

            Hashtable htParams = new Hashtable();
            htParams["@SecurityActivityId"] = sActivityId;
            dsCachedActivity = EntityService.GetEntity(ActivityClass.EntityName,
                                                                ActivityClass.RetrieveActivityByActivityId,
                                                                htParams);
            if ((CachedActivities != null)
                && ((CachedActivities.Rows.Count == 1)))
            {
                CachedActivities.PrimaryKey = new DataColumn[] {CachedActivities.Columns[ActivityClass.ActivityIdentifier]};
                acCachedActivity = new ActivityClass();
                CachedActivity.LoadValues(CachedActivities.Rows[0]);
                GetAssociatedRelations(CachedActivity.ActivityId);
            }
            else
            {
                if (!String.IsNullOrEmpty(sActivityId))
                {
                    ClearCachedEntities();
                }
            }
        }


        /// <summary>
        /// GetActivityByName: retrieves an Activity object based on the activity name.  Since Activity 
        /// names are unique, only one activity will be returned.
        /// 
        /// If null Activity name is requested, or name is not found in the database, CachedActivity will be null.
        /// 
        /// SessionInfo must be initialized prior to retrieving the Activity, or EntityService must contain
        /// an initialized Sage AOF service object.
        /// 
        /// </summary>
        /// <param name="sActivityName">
        /// sActivityName:  Activity name to retrieve from the Sage Software ACTIVITY table.
        /// </param>
        public void GetActivityByName(string sActivityName)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);

            Hashtable htParams = new Hashtable();
            htParams["@SecurityActivityName"] = sActivityName;
            dsCachedActivity = EntityService.GetEntity(ActivityClass.EntityName,
                                                                ActivityClass.RetrieveActivityByActivityName,
                                                                htParams);
            if ((CachedActivities != null)
                && ((CachedActivities.Rows.Count == 1)))
            {
                CachedActivities.PrimaryKey = new DataColumn[] { CachedActivities.Columns[ActivityClass.ActivityIdentifier] };
                acCachedActivity = new ActivityClass();
                CachedActivity.LoadValues(CachedActivities.Rows[0]);
                GetAssociatedRelations(CachedActivity.ActivityId);
            }
            else
            {
                ClearCachedEntities();
            }
        }

        /// <summary>
        /// GetActivityByTask: retrieves an Activity object based on the alternate activity id.  Only one
        /// row will be retrieved because the alternate activity id must be unique.
        /// 
        /// SessionInfo must be initialized prior to retrieving the Activity, or EntityService must contain
        /// an initialized Sage AOF service object.
        /// 
        /// </summary>
        /// <param name="iTaskId">
        /// iTaskId: part of the ALTERNATE_ACTIVITY_ID key, in conjunction with the 
        /// applicationAbbreviation, this is the PersonaTask ID for this Activity.
        /// </param>
        /// <param name="sApplicationAbbreviation">
        /// sApplicationAbbreviation: meant to be a 3-letter product identification, it is part of the
        /// ALTERNATE_ACTIVITY_ID key.
        /// </param>
        public void GetActivityByTask(short iTaskId, string sApplicationAbbreviation)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);

            NewActivity();
            CachedActivity.AlternateActivityIdPrefix = sApplicationAbbreviation;
            CachedActivity.AlternateActivityIdPostfix = iTaskId.ToString();

            DataTable dtActivityRow = ActivityClass.GetActivityForAlternateActivityId(EntityService, CachedActivity.AlternateActivityId);
            if ((dtActivityRow != null) && (dtActivityRow.Rows.Count == 1))
            {
                dsCachedActivity = dtActivityRow.DataSet;
                CachedActivities.PrimaryKey = new DataColumn[] { CachedActivities.Columns[ActivityClass.ActivityIdentifier] };
                acCachedActivity = new ActivityClass();
                CachedActivity.LoadValues(CachedActivities.Rows[0]);
                GetAssociatedRelations(CachedActivity.ActivityId);
            }
            else
            {
                ClearCachedEntities();
            }
        }

        /// <summary>
        /// ActivityModified: returns true if the contents of the row in the buffer
        /// differs from the contents of the row last retrieved, or signifies a deleted
        /// row.  Retrieve an row first using GetActivityById(), GetActivityByName, or
        /// NewActivity before modifying values.
        /// 
        /// This is a public method that allows the caller to determine if a save 
        /// needs to take place before exiting or switching Activities..
        /// </summary>
        /// <returns>
        /// a bool that indicates whether modifications have been made.
        /// 
        /// Modifications returns:
        /// false: no changes, reload not necessary
        /// true: one or more rows has been deleted or modified and re-retrieving it will
        /// lose the values in the buffer.
        /// </returns>
        public bool ActivityModified()
        {
            if (CachedActivities == null)
            {
                return true;
            }

            if (CachedActivities.Rows.Count == 1)
            {
                DataRow drActivityRow = CachedActivities.Rows[0];
                if (drActivityRow.RowState == DataRowState.Modified)
                {
                    return true;
                }

                if (CachedActivity.ValuesModified(drActivityRow))
                {
                    return true;
                }
            }

            return RelationsModified();
        }


        /// <summary>
        /// SaveActivity: if a Activity is retrieved using GetActivityById() or GetActivityByName(),
        /// this method allow modifications to the Activity information and the role relationships.
        /// 
        /// SaveActivity() will check the caller's access rights before updating modifications.  The Activities
        /// will need to be retrieve and then modified, along with updating relationships, if any.
        /// </summary>
        /// 
        public void SaveActivity()
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);
            DataRowState drsActivityAction = DataRowState.Unchanged;
            ActivityClass acOriginalActivity = null;

            if (SecurityServices.AccessAllowed(UpdateActivityName))
            {
                if (CachedActivities == null)
                {
                    GetActivityById("");
                    DataRow drSecurityRole;

                    drSecurityRole = CachedActivities.NewRow();
                    CachedActivity.SaveValues(drSecurityRole);
                    CachedActivities.Rows.Add(drSecurityRole);
                    drsActivityAction = DataRowState.Added;
                }
                else if (CachedActivities.Rows.Count == 1)
                {
                    CachedActivity.SaveValues(CachedActivities.Rows[0]);

                    if (ActivityModified())
                    {
                        drsActivityAction = DataRowState.Modified;
                        acOriginalActivity = new ActivityClass();
                        acOriginalActivity.LoadValues(CachedActivities.Rows[0], DataRowVersion.Original);
                    }
                }

                AssociationModificationsAllowed();

                EntityService.BeginTransaction();

                try
                {
                    EntityService.UpdateEntity(dsCachedActivity);
                    Hashtable htParams = new Hashtable();
                    htParams["@SecurityActivityId"] = CachedActivity.ActivityId;

                    dsCachedActivity = EntityService.GetEntity(ActivityClass.EntityName,
                                                                ActivityClass.RetrieveActivityByActivityId,
                                                                htParams);

                    ActivityCache.InvalidateCache();
                    
                    if ((CachedActivities != null)
                         && ((CachedActivities.Rows.Count == 1)))
                    {
                        acCachedActivity = new ActivityClass();
                        CachedActivity.LoadValues(CachedActivities.Rows[0]);
                        SaveAssociatedRelations(CachedActivity.ActivityId);
                        CachedActivity.SendUpdaterNotification(drsActivityAction, acOriginalActivity);
                        ActivityCache.ActivitySaved(CachedActivity.ActivityId, CachedActivities.Rows[0]);
                    }

                    EntityService.CommitTransaction();
                    DataAccessor.ReloadCache = true;
                    GetAssociatedRelations(CachedActivity.ActivityId);
                }
                catch
                {
                    LogWrapper.LogError(string.Format(Resources.EntitySaveFailureError, "Activity"));
                    EntityService.RollbackTransaction();
                    throw;
                }
            }
        }


        /// <summary>
        /// SaveActivity: if a Activity is retrieved using GetActivityById() or GetActivityByName(),
        /// this method allow modifications to the Activity information and the role relationships.
        /// 
        /// SaveActivity() will check the caller's access rights before updating modifications.  The Activities
        /// will need to be retrieve and then modified, along with updating relationships, if any.
        /// </summary>
        /// <param name="sParentActivityCategory">
        /// Parent category of the activity category built for this activity
        /// </param>
        public void SaveActivity(string sParentActivityCategory, string sRootActivityCategory)
        {
            SaveActivity();
            ActivityCategoryServices activityCategoryServices = new ActivityCategoryServices();
            activityCategoryServices.EntityService = EntityService;
            activityCategoryServices.NewActivityCategory(CachedActivity);
            activityCategoryServices.CachedActivityCategory.ParentActivityCategoryId = sParentActivityCategory;
            //
            // Generate an inherited relationship as the activity category is built.
            //
            if (!activityCategoryServices.CategoryActivitiesRelations.AssociationExistsById(CachedActivity.ActivityId))
            {
                activityCategoryServices.CategoryActivitiesRelations.AddAssociationById(CachedActivity.ActivityId);
            }
            activityCategoryServices.SaveActivityCategory(sRootActivityCategory);
        }


        /// <summary>
        /// DeleteActivity: will delete the cached Activity, as well as the 
        /// relations linked to the Activity.  
        /// </summary>
        public void DeleteActivity()
        {
            if (CachedActivities != null && CachedActivities.Rows.Count == 1 && SecurityServices.AccessAllowed(UpdateActivityName))
            {
                EntityService.BeginTransaction();

                try
                {
                    DeleteAssociatedRelations(CachedActivity.ActivityId);
                    CachedActivities.Rows[0].Delete();
                    EntityService.UpdateEntity(dsCachedActivity);
                    EntityService.CommitTransaction();
                    DataAccessor.ReloadCache = true;
                    CachedActivity.SendUpdaterNotification(DataRowState.Deleted, null);
                    ActivityCache.ActivityDeleted(CachedActivity.ActivityId);
                }
                catch
                {
                    LogWrapper.LogError(string.Format(Resources.EntityDeletionFailureError, "Activity"));
                    EntityService.RollbackTransaction();
                    throw;
                }
                ClearCachedEntities();
            }
        }

        /// <summary>
        /// ClearCachedEntities: removes all the cached Activity objects loaded by 
        /// GetActivityById(), GetActivityByName(), and other methods to retrieve
        /// Activity information.
        /// </summary>
        public void ClearCachedEntities()
        {
            acCachedActivity = null;
            dsCachedActivity = null;
            ClearAssociatedRelations();
        }

        /// <summary>
        /// Because the Limitation values describe a many-to-many relationship, there is no direct way to
        /// set/get the Limitation values without specifying which Role is being accessed.
        /// </summary>
        /// <param name="sRoleId">
        /// Role ID that is being manipulated
        /// </param>
        /// <param name="sLimitation1">
        /// Limitation Value required for this role
        /// </param>
        public void SetLimitation1(string sRoleId, string sLimitation1)
        {
            ActivityRoleRelationClass tmpActivityRoleRelation = new ActivityRoleRelationClass();
            SetActivityRoleColumnValue(sRoleId, tmpActivityRoleRelation.LimitationValue1ColumnName(), sLimitation1);
        }

        /// <summary>
        /// Because the Limitation values describe a many-to-many relationship, there is no direct way to
        /// set/get the Limitation values without specifying which Role is being accessed.
        /// </summary>
        /// <param name="sRoleId">
        /// Role ID that is being manipulated
        /// </param>
        public string GetLimitation1(string sRoleId)
        {
            ActivityRoleRelationClass tmpActivityRoleRelation = new ActivityRoleRelationClass();
            return GetActivityRoleColumnValue(sRoleId, tmpActivityRoleRelation.LimitationValue1ColumnName());
        }

        /// <summary>
        /// Because the Limitation values describe a many-to-many relationship, there is no direct way to
        /// set/get the Limitation values without specifying which Role is being accessed.
        /// </summary>
        /// <param name="sRoleId">
        /// Role ID that is being manipulated
        /// </param>
        /// <param name="sLimitation2">
        /// Limitation Value required for this role
        /// </param>
        public void SetLimitation2(string sRoleId, string sLimitation2)
        {
            ActivityRoleRelationClass tmpActivityRoleRelation = new ActivityRoleRelationClass();
            SetActivityRoleColumnValue(sRoleId, tmpActivityRoleRelation.LimitationValue2ColumnName(), sLimitation2);
        }

        /// <summary>
        /// Because the Limitation values describe a many-to-many relationship, there is no direct way to
        /// set/get the Limitation values without specifying which Role is being accessed.
        /// </summary>
        /// <param name="sRoleId">
        /// Role ID that is being manipulated
        /// </param>
        public string GetLimitation2(string sRoleId)
        {
            ActivityRoleRelationClass tmpActivityRoleRelation = new ActivityRoleRelationClass();
            return GetActivityRoleColumnValue(sRoleId, tmpActivityRoleRelation.LimitationValue2ColumnName());
        }

        /// <summary>
        /// Allows a list of activities to be enabled or disabled based on the boolean value.
        /// </summary>
        /// <param name="scActivityNames">
        /// Activity names that are being manipulated
        /// </param>
        /// <param name="bDisable">
        /// The flag to set the Activity 'Disable' column to
        /// </param>
        public void BatchEnableDisableActivities(StringCollection scActivityNames, bool bDisable)
        {
            ArgumentValidator.ValidateNonNullReference(EntityService, "entity service", typeof(ActivityServices).Name);

            if (SecurityServices.AccessAllowed(UpdateActivityName))
            {
                ActivityClass acActivity = new ActivityClass();
                DataTable dtActivityTable = GetActivities();

                foreach (string sActivityName in scActivityNames)
                {
                    DataRow[] drActivityRow = dtActivityTable.Select(ActivityClass.ActivityColumnName + "='" + sActivityName.Replace("'", "''") + "'");
                    if (drActivityRow != null && 1 == drActivityRow.Length)
                    {
                        DataRow drCachedActivityTable = drActivityRow[0];
                        if (drCachedActivityTable != null)
                        {
                            acActivity.LoadValues(drCachedActivityTable);
                            acActivity.Disabled = bDisable;
                            acActivity.SaveValues(drCachedActivityTable);
                        }
                    }
                }

                EntityService.UpdateEntity(dtActivityTable.DataSet);
            }
        }
    }
}
