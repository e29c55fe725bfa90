using System.Data;
using Sage.Diagnostics;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.Security.Properties;

namespace Sage.Business.Security
{
    /// <summary>
    /// Manages relations between Roles and Users.  Maintains integrity of the
    /// data relations.
    /// </summary>
    public class RoleUserRelationClass : IRelationsInteractions
    {
        IEntityService m_EntityService;


        #region IRelationsInteractions Members

        /// <summary>
        /// Relationship name.
        /// </summary>
        /// <returns></returns>
        public string RelationshipName()
        {
            // These names and columns are what RelationsEntityInteractionHelpers uses to find
            // role-user rows, so they must match the stored schema.
            return "SecurityUser";
        }


        /// <summary>
        /// Returns a string of the Relationship entity's RetrieveAssociaitonsByKey 
        /// saved query name.
        /// </summary>
        /// <returns>string</returns>
        public string RelationshipRetrievalEntityCommand()
        {
            return "GetUsersForRole";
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
            return "SRSURID";
        }


        /// <summary>
        /// Returns a string of the joining column value for the Child Entity
        /// in the Relationship Entity.
        /// </summary>
        /// <returns>string</returns>
        public string ChildColumnName()
        {
            return "SRSUUID";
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
            RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId);
        }


        /// <summary>
        /// Adds a relationship record.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        /// <param name="dtAssociations">The DataTable containing the current role user associations.</param>
        public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations)
        {
            RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId, dtAssociations);
        }


        /// <summary>
        /// Adds the table of relationship records for the given parent row.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="dtAssociations">A table of the child ids.</param>
        public void AddAssociations(string sParentId, DataTable dtAssociations)
        {
            RelationsEntityInteractionHelpers.AddAssociations(this, sParentId, dtAssociations);
        }


        /// <summary>
        /// Delete the given relationship record.
        /// </summary>
        /// <param name="sParentId">The identifier for the parent.</param>
        /// <param name="sChildId">ID of the child to remove.</param>
        public void RemoveAssociation(string sParentId, string sChildId)
        {
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId);
        }
        /// <summary>
        /// Delete the given relationship record.
        /// </summary>
        /// <param name="sParentId">The identifier for the parent.</param>
        /// <param name="sChildId">The ID of the child to remove.</param>
        /// <param name="dtAssociations">The DataTable containing the current role user associations.</param>
        public void RemoveAssociation(string sParentId, string sChildId, DataTable dtAssociations)
        {
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId, dtAssociations);
        }


        /// <summary>
        /// Delete the relationship records for the given parent row if that record exists in the specified table of records.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="dtAssociations">A table of the child ids.</param>
        public void RemoveAssociations(string sParentId, DataTable dtAssociations)
        {
            RelationsEntityInteractionHelpers.RemoveAssociations(this, sParentId, dtAssociations);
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
        /// <param name="dtAssociations">The current relationship records.</param>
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
            // Unknown ids give empty names, so the log line is still written with blank values.
            string sUserName = UserClass.GetNameFromId(EntityService(), sChildId);
            string sRoleName = RoleClass.GetNameFromId(EntityService(), sParentId);
            // Don't log the all users role
            if (sRoleName != RoleClass.AllUsersRole)
            {
                LogWrapper.LogEvent(string.Format(Resources.UserAddedToRoleEvent, sUserName, sRoleName));
            }
        }


        /// <summary>
        /// Log information about associations deleted.
        /// </summary>
        /// <param name="sParentId">The parent identifier.</param>
        /// <param name="sChildId">The child identifier.</param>
        public void LogAssociationsDeleted(string sParentId, string sChildId)
        {
            string sUserName = UserClass.GetNameFromId(EntityService(), sChildId);
            string sRoleName = RoleClass.GetNameFromId(EntityService(), sParentId);
            // Unlike additions, removals from the all-users role are still logged.
            LogWrapper.LogEvent(string.Format(Resources.UserRemovedFromRoleEvent, sUserName, sRoleName));
        }
        #endregion
    }
}
