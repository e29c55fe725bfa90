using System;
using System.Data;
using Sage.Business.AOF;
using Sage.Diagnostics;

namespace Sage.Business.Security
{
	/// <summary>
	/// Manages the associations between users and roles.
	/// </summary>
	public class UserRoleRelationClass : IRelationsInteractions
    {
        ///<summary> Entity service is stored at this level, because we don't have one defined for us since we no longer participate in the relationship.</summary>
        private IEntityService m_EntityService;

        #region static wrappers
        ///<summary> static wrapper for convenience </summary>
        public static DataTable GetAssociations( IEntityService ies )
        {
            ArgumentValidator.ValidateNonNullReference(ies, "entity service", typeof(RoleClass).Name);

            DataSet dsRelations = ies.GetEntity( "SecurityRole_SecurityUser", "GetUserRoleAssociations" );
            return (dsRelations != null && dsRelations.Tables.Contains("SecurityRole_SecurityUser")) ? dsRelations.Tables["SecurityRole_SecurityUser"] : null;
        }
        #endregion

        #region IRelationsInteractions Members

        ///<summary> The RelationshipName is the name of the first SIF for the relationship. From this Sif
        /// the remaining SIF definitions are derived.  For the RelationsEntityInteractionHelpers to work correctly
        /// the bridge entity definition must exist.
        /// The Relationship Names Should be defined in the derrived class for reuse.
        ///</summary>
        public string RelationshipName()
        {
            return "SecurityRole";
        }

        ///<summary> Indicates the command. </summary>
        public string RelationshipRetrievalEntityCommand()
        {
            return "GetRolesForUser";
        }

        ///<summary>Indicates the param used in RelationshipRetrievalEntityCommand</summary>
        public string ParentParameterName()
        {
            return "SecurityUserId";
        }

        ///<summary>Returns the parent column name</summary>
        public string ParentColumnName()
        {
            return "SRSUUID";
        }

        ///<summary>Returns the child column name</summary>
        public string ChildColumnName()
        {
            return "SRSURID";
        }

        ///<summary>Set the entity service for the Relation to use on all interaction calls</summary>
        public void SetEntityService(IEntityService ies)
        {
            // use our member entity service because we no longer participate in the relationship
            this.m_EntityService = ies;
        }

        ///<summary>Get the entity service for the Relation</summary>
        public IEntityService EntityService()
        {
            // use our member entity service because we no longer participate in the relationship
            return this.m_EntityService;
        }

        #endregion

        public System.Data.DataTable GetAssociations( string sUserId )
        {
            return RelationsEntityInteractionHelpers.GetAssociations(this, sUserId);
        }

        public void AddAssociation(string sUserId, string sRoleId)
        {
            RelationsEntityInteractionHelpers.AddAssociation(this, sUserId, sRoleId);
        }

        public void AddAssociation(string sUserId, string sRoleId, DataTable dtUserRolesAssociations)
        {
            RelationsEntityInteractionHelpers.AddAssociation(this, sUserId, sRoleId, dtUserRolesAssociations);
        }

        public void AddAssociations(string sUserId, DataTable dtUserRolesAssociations)
        {
			RelationsEntityInteractionHelpers.AddAssociations(this, sUserId, dtUserRolesAssociations);
        }
        
        public void RemoveAssociation(string sUserId, string sRoleId)
        {
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sUserId, sRoleId);
        }
        
        public void RemoveAssociation(string sUserId, string sRoleId, DataTable dtUserRolesAssociations)
        {
            RelationsEntityInteractionHelpers.RemoveAssociation(this, sUserId, sRoleId, dtUserRolesAssociations);
        }
        
        public void RemoveAssociations(string sUserId, DataTable dtUserRolesAssociations)
        {
			RelationsEntityInteractionHelpers.RemoveAssociations(this, sUserId, dtUserRolesAssociations);
        }
		
        public bool AssociationExists(string sUserId, string sRoleId)
        {
            return RelationsEntityInteractionHelpers.AssociationExists(this, sUserId, sRoleId);
        }
        
        public bool AssociationExists(string sUserId, string sRoleId, DataTable dtUserRolesAssociations)
        {
            return RelationsEntityInteractionHelpers.AssociationExists(this, sUserId, sRoleId, dtUserRolesAssociations);
        }

        public DataRow GetAssociationRow(string sUserId, string sRoleId, DataTable dtUserRolesAssociations)
        {
            return RelationsEntityInteractionHelpers.GetAssociationRow(this, sUserId, sRoleId, dtUserRolesAssociations);
        }

        public void LogAssociationsAdded( string sParentId , string sChildId )
        {
            string sUserName = UserClass.GetNameFromId( this.EntityService() , sParentId );
            string sRoleName = RoleClass.GetNameFromId( this.EntityService() , sChildId );

            // don't log adding "All Users" role
            if ( sRoleName != RoleClass.AllUsersRole )
            {
                LogWrapper.LogEvent( string.Format( Sage.Business.Security.Properties.Resources.UserAddedToRoleEvent, sUserName, sRoleName ) );
            }
        }

        public void LogAssociationsDeleted( string sParentId , string sChildId )
        {
            string sUserName = UserClass.GetNameFromId( this.EntityService() , sParentId );
            string sRoleName = RoleClass.GetNameFromId( this.EntityService() , sChildId );

            LogWrapper.LogEvent( string.Format( Sage.Business.Security.Properties.Resources.UserRemovedFromRoleEvent, sUserName , sRoleName ) );
        }

        /// <summary>
        /// This object no longer participates in the Relation, so it uses its own private EntityService,
        /// which is set through SetEntityService.
        /// </summary>
        public UserRoleRelationClass() : base()
        {
        }
    }
}
