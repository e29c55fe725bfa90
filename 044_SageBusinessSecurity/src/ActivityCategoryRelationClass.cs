/*
 * Describes the activity-to-category association to RelationsEntityInteractionHelpers: the entity
 * name, the retrieval command, the parameter name for the activity id, and the parent and child
 * columns of each association row. Each association method forwards to the helper of the same
 * name, passing this object so the helper can read those names and the entity service. The two log
 * methods do nothing.
 */
using System.Data;
using System.Data.SqlClient;
using Sage.Data;
using Sage.Business.AOF;

namespace Sage.Business.Security
{
	public class ActivityCategoryRelationClass: IRelationsInteractions
	{
		private IEntityService m_EntityService;

		public string RelationshipName()
		{
			return ActivityCategoryClass.EntityName;
		}

		public string RelationshipRetrievalEntityCommand()
		{
			return ActivityCategoryClass.RetrieveActivityCategoriesByActivityId;
		}

		public string ParentParameterName()
		{
			// Parameter name that pairs with the retrieval command to select one activity's
			// category associations.
			return "SecurityActivityId";
		}

		public string ParentColumnName()
		{
			return "SASACAI";
		}

		public string ChildColumnName()
		{
			return "SASACCI";
		}

		/// <summary>
		/// Until this is called, EntityService() returns null.
		/// </summary>
		public void SetEntityService(IEntityService ies)
		{
			m_EntityService = ies;
		}

		public IEntityService EntityService()
		{
			return m_EntityService;
		}

		public DataTable GetAssociations(string sParentId)
		{
			return RelationsEntityInteractionHelpers.GetAssociations(this, sParentId);
		}

		public void AddAssociation(string sParentId, string sChildId)
		{
			RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId);
		}

		public void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations)
		{
			RelationsEntityInteractionHelpers.AddAssociation(this, sParentId, sChildId, dtAssociations);
		}

		public void AddAssociations(string sParentId, DataTable dtAssociations)
		{
			RelationsEntityInteractionHelpers.AddAssociations(this, sParentId, dtAssociations);
		}

		public void RemoveAssociation(string sParentId, string sChildId)
		{
			RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId);
		}

		public void RemoveAssociation(string sParentId, string sChildId, DataTable dtAssociations)
		{
			RelationsEntityInteractionHelpers.RemoveAssociation(this, sParentId, sChildId, dtAssociations);
		}

		public void RemoveAssociations(string sParentId, DataTable dtAssociations)
		{
			RelationsEntityInteractionHelpers.RemoveAssociations(this, sParentId, dtAssociations);
		}

		public bool AssociationExists(string sParentId, string sChildId)
		{
			return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId);
		}

		public bool AssociationExists(string sParentId, string sChildId, DataTable dtAssociations)
		{
			return RelationsEntityInteractionHelpers.AssociationExists(this, sParentId, sChildId, dtAssociations);
		}

		public DataRow GetAssociationRow(string sParentId, string sChildId, DataTable dtAssociations)
		{
			return RelationsEntityInteractionHelpers.GetAssociationRow(this, sParentId, sChildId, dtAssociations);
		}

		/// <summary>
		/// Adding or removing an association logs nothing here.
		/// </summary>
		public void LogAssociationsAdded(string sParentId, string sChildId) {}
		public void LogAssociationsDeleted(string sParentId, string sChildId) {}
	}
}
