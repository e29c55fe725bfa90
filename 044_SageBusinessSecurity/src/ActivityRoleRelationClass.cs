/*
 * Links security activities, as parents, to security roles, as children, through the association
 * table with columns SRSAAID and SRSARID. Most instance methods pass this object to
 * RelationsEntityInteractionHelpers. SetEntityService must be called first, because
 * EntityService() only returns the stored field and AddAssociation and the logging methods give
 * that field to ActivityClass and RoleClass lookups. Adding an association to a supplied table
 * also copies the activity's limitation defaults into the new row.
 */
using System;
using System.Collections.Specialized;
using System.Data;


namespace Sage.Business.Security
{
	public class ActivityRoleRelationClass : IRelationsInteractions
	{
		private Sage.Business.AOF.IEntityService m_EntityService;

		/// <summary>
		/// Limitation value columns of the association row that receive index 0 and index 1 of
		/// ActivityClass.GetActivityDefaults.
		/// </summary>
		public string LimitationValue1ColumnName()
		{
			return( "SRSALV1" );
		}

		public string LimitationValue2ColumnName()
		{
			return( "SRSALV2" );
		}

		/// <summary>
		/// Loads every activity-role association; null comes back when the DataSet is null or lacks
		/// the SecurityRole_SecurityActivity table.
		/// </summary>
		static public DataTable GetAssociations( Sage.Business.AOF.IEntityService ies )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( RoleClass ).Name );

			DataSet ds = ies.GetEntity( "SecurityRole_SecurityActivity", "GetActivityRoleAssociations" );

			if( null != ds && ds.Tables.Contains( "SecurityRole_SecurityActivity" ) )
			{
				return ds.Tables[ "SecurityRole_SecurityActivity" ];
			}
			return null;
		}

		#region IRelationsInteractions Members
		/// <summary>
		/// Parent is the activity: ParentParameterName and ParentColumnName hold the activity id,
		/// and ChildColumnName holds the role id.
		/// </summary>
		public string RelationshipName()
		{
			return( "SecurityRole" );
		}

		public string RelationshipRetrievalEntityCommand()
		{
			return( "GetRolesForActivity" );
		}

		public string ParentParameterName()
		{
			return( "SecurityActivityId" );
		}

		public string ParentColumnName()
		{
			return( "SRSAAID" );
		}

		public string ChildColumnName()
		{
			return ( "SRSARID" );
		}

		/// <summary>
		/// Stores the service that EntityService() returns; the field stays null until this is
		/// called.
		/// </summary>
		public void SetEntityService( Sage.Business.AOF.IEntityService ies )
		{
			m_EntityService = ies;
		}

		public Sage.Business.AOF.IEntityService EntityService()
		{
			return m_EntityService;
		}
		#endregion

		public DataTable GetAssociations( string sParentId )
		{
			return RelationsEntityInteractionHelpers.GetAssociations( this, sParentId );
		}

		public void AddAssociation( string sParentId, string sChildId )
		{
			RelationsEntityInteractionHelpers.AddAssociation( this, sParentId, sChildId );
			StringCollection scDefaults = ActivityClass.GetActivityDefaults( EntityService(), sParentId );
		}

		/// <summary>
		/// The association row is added first, so GetAssociationRow can find it. Defaults are
		/// written only when GetActivityDefaults returns a collection. For example, defaults {"10",
		/// ""} put "10" in SRSALV1 and "" in SRSALV2.
		/// </summary>
		public void AddAssociation( string sParentId, string sChildId, DataTable dtAssociations )
		{
			RelationsEntityInteractionHelpers.AddAssociation( this, sParentId, sChildId, dtAssociations );

			StringCollection scDefaults = ActivityClass.GetActivityDefaults( EntityService(), sParentId );
			if( null != scDefaults)
			{
				DataRow drAssociation = RelationsEntityInteractionHelpers.GetAssociationRow( this, sParentId, sChildId, dtAssociations );

				// Set the defaults
				drAssociation[this.LimitationValue1ColumnName()] = scDefaults[0];
				drAssociation[this.LimitationValue2ColumnName()] = scDefaults[1];
			}
		}

		public void AddAssociations( string sParentId, DataTable dtAssociations )
		{
			RelationsEntityInteractionHelpers.AddAssociations( this, sParentId, dtAssociations );
		}

		public void RemoveAssociation( string sParentId, string sChildId )
		{
			RelationsEntityInteractionHelpers.RemoveAssociation( this, sParentId, sChildId );
		}

		public void RemoveAssociation( string sParentId, string sChildId, DataTable dtAssociations )
		{
			RelationsEntityInteractionHelpers.RemoveAssociation( this, sParentId, sChildId, dtAssociations );
		}

		public void RemoveAssociations( string sParentId, DataTable dtAssociations )
		{
			RelationsEntityInteractionHelpers.RemoveAssociations( this, sParentId, dtAssociations );
		}

		public bool AssociationExists( string sParentId, string sChildId )
		{
			return RelationsEntityInteractionHelpers.AssociationExists( this, sParentId, sChildId );
		}

		public bool AssociationExists( string sParentId, string sChildId, DataTable dtAssociations )
		{
			return RelationsEntityInteractionHelpers.AssociationExists( this, sParentId, sChildId, dtAssociations );
		}

		public DataRow GetAssociationRow( string sParentId, string sChildId, DataTable dtAssociations )
		{
			return RelationsEntityInteractionHelpers.GetAssociationRow( this, sParentId, sChildId, dtAssociations );
		}

		/// <summary>
		/// sParentId is an activity id and sChildId a role id. The role name fills the resource
		/// format string, and the activity description is passed with it to LogWrapper.
		/// </summary>
		public void LogAssociationsAdded( string sParentId, string sChildId )
		{
			// We are adding new activities to the chosen role
			string sRoleName = RoleClass.GetNameFromId( EntityService(), sChildId );
			string sActivityDesc = ActivityClass.GetDescriptionFromId( EntityService(), sParentId );

			LogWrapper.LogEvent( string.Format( Properties.Resources.ActivitiesAddedToRoleEvent, sRoleName ), sActivityDesc );
		}

		/// <summary>
		/// Same lookups as LogAssociationsAdded, using the removal message.
		/// </summary>
		public void LogAssociationsDeleted( string sParentId, string sChildId )
		{
			// We are removing activities from the chosen role
			string sRoleName = RoleClass.GetNameFromId( EntityService(), sChildId );
			string sActivityDesc = ActivityClass.GetDescriptionFromId( EntityService(), sParentId );

			LogWrapper.LogEvent( string.Format( Properties.Resources.ActivitiesRemovedFromRoleEvent, sRoleName ), sActivityDesc );
		}
	}
}
