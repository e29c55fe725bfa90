using System.Data;
using Sage.Business.AOF;

namespace Sage.Business.Security {
        /// <summary>
        /// Interface of objects that can perform relationship interactions.
        /// </summary>
        public interface IRelationsInteractions {
                /// <summary>
                /// Gets the name of the relationships.
                /// </summary>
                /// <returns>Name of the relationships.</returns>
                string RelationshipName();

                /// <summary>
                /// Gets the retrieval entity command associated with the relationships.
                /// </summary>
                /// <returns>Entity Command.</returns>
                string RelationshipRetrievalEntityCommand();

                /// <summary>
                /// Gets the parent parameter name associated with the relationship.
                /// </summary>
                /// <returns>Parent parameter name.</returns>
                string ParentParameterName();

                /// <summary>
                /// Gets the parent column name associated with the relationship.
                /// </summary>
                /// <returns>Name of the Parent Id column.</returns>
                string ParentColumnName();      

                /// <summary>
                /// Gets the child column named associated with the relationship.
                /// </summary>
                /// <returns>Name of the Child column Id.</returns>
                string ChildColumnName();       

                /// <summary>
                /// Sets the entity service object to be used with relationship interactions.
                /// </summary>
                /// <param name="ies">The entity service.</param>
                void SetEntityService(IEntityService ies);
                
                /// <summary>
                /// Gets the entity service object being used with relationship interactions.
                /// </summary>
                /// <returns>The entity service.</returns>
                IEntityService EntityService();         

                /// <summary>
                /// Gets the associations associated with the relationship.
                /// </summary>
                /// <param name="sParentId">The id of the parent.</param>
                /// <returns>Associations in a System.Data.DataTable.</returns>
                DataTable GetAssociations(string sParentId);

                /// <summary>
                /// Adds an association.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                void AddAssociation(string sParentId, string sChildId);

                /// <summary>
                /// Adds an association.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                /// <param name="dtAssociations">Table of associations.</param>
                void AddAssociation(string sParentId, string sChildId, DataTable dtAssociations);

                /// <summary>
                /// Adds associations.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="dtAssociations">Table of associations</param>
                void AddAssociations(string sParentId, DataTable dtAssociations);

                /// <summary>
                /// Removes an association.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                void RemoveAssociation(string sParentId, string sChildId);

                /// <summary>
                /// Removes an association.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                /// <param name="dtAssociations">Table of associations.</param>
                void RemoveAssociation(string sParentId, string sChildId, DataTable dtAssociations);

                /// <summary>
                /// Removes associations.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="dtAssociations">Table of associations.</param>
                void RemoveAssociations(string sParentId, DataTable dtAssociations);

                /// <summary>
                /// Indicates whether an association exists.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                /// <returns>True if the association exists, false otherwise.</returns>
                bool AssociationExists(string sParentId, string sChildId);

                /// <summary>
                /// Indicates whether an association exists in a table of associations.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                /// <param name="dtAssociations">Table of associations.</param>
                /// <returns>True if the association exists, false otherwise.</returns>
                bool AssociationExists(string sParentId, string sChildId, DataTable dtAssociations);

                /// <summary>
                /// Retrieves the association datarow for an assocation in the table of associations.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                /// <param name="dtAssociations">Table of associations.</param>
                /// <returns>A DataRow containing the association.</returns>
                DataRow GetAssociationRow(string sParentId, string sChildId, DataTable dtAssociations);

                /// <summary>
                /// Logs the added associations.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                void LogAssociationsAdded(string sParentId, string sChildId);   

                /// <summary>
                /// Logs the deleted association.
                /// </summary>
                /// <param name="sParentId">Id of the parent.</param>
                /// <param name="sChildId">Id of the child.</param>
                void LogAssociationsDeleted(string sParentId, string sChildId);                                                                                                         
        }
}
