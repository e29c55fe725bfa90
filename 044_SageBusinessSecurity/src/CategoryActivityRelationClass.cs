/*
 * Links security activity categories, as parents, to activities, as children, through the columns
 * SASACCI and SASACAI. Most instance methods pass this object to
 * RelationsEntityInteractionHelpers, and the entity service set through SetEntityService is
 * returned unchanged by EntityService(). Unlike the activity-role relation, nothing extra happens
 * when associations are added, and both logging hooks do nothing.
 */
using System;
using System.Data;

namespace Sage.Business.Security
{
	public class CategoryActivityRelationClass : IRelationsInteractions
	{
		private Sage.Business.AOF.IEntityService m_EntityService;

		/// <summary>
		/// Loads every category-activity association from the SecurityActivity entity; null comes
		/// back when the DataSet is null or lacks that table.
		/// </summary>
		static public DataTable GetAssociations( Sage.Business.AOF.IEntityService ies )
		{
			Sage.Diagnostics.ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( CategoryActivityRelationClass ).Name );
			DataSet ds = ies.GetEntity( "SecurityActivity", "GetActivityCategoryAssociations" );

			if(null != ds && ds.Tables.Contains( "SecurityActivity" ) )
			{
				return ds.Tables[ "SecurityActivity" ];
			}
			return null;
		}

		#region IRelationsInteractions Members
		public string RelationshipName()
		{
			return( "SecurityActivity" );
		}

		public string RelationshipRetrievalEntityCommand()
		{
			return( "GetActivitiesForCategory" );
		}

		/// <summary>
		/// The parent parameter and column carry the category id, and the child column carries the
		/// activity id.
		/// </summary>
		public string ParentParameterName()
		{
			return( "SecurityActivityCategoryId" );
		}

		public string ParentColumnName()
		{
			return( "SASACCI" );
		}

		public string ChildColumnName()
		{
			return( "SASACAI" );
		}

		/// <summary>
		/// Kept only so EntityService() can return it; it stays null until this is called.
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
		}

		public void AddAssociation( string sParentId, string sChildId, DataTable dtAssociations )
		{
			RelationsEntityInteractionHelpers.AddAssociation( this, sParentId, sChildId, dtAssociations );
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
		/// Left empty, so adding or removing category-activity links writes no log entry.
		/// </summary>
		public void LogAssociationsAdded( string sParentId, string sChildId )
		{
			// Log the association operation nothing to do
		}

		public void LogAssociationsDeleted( string sParentId, string sChildId )
		{
			// Log the association operation nothing to do
		}
	}
}
