namespace Sage.Business.Security
{
	/// <summary>
	/// Interface of objects that provide relationship services.
	/// </summary>
	public interface IRelationsServices
	{
		/// <summary>
		/// Adds an association by Id.
		/// </summary>
		/// <param name="sChildId">The Id of the child.</param>
		void									AddAssociationById(string sChildId);
		
		/// <summary>
		/// Adds an association by name.
		/// </summary>
		/// <param name="sChildDescription">The description of the child.</param>
		void									AddAssociationByName(string sChildDescription);
		
		/// <summary>
		/// Removes an association by Id.
		/// </summary>
		/// <param name="sChildId">The Id of the child.</param>
		void									RemoveAssociationById(string sChildId);

		/// <summary>
		/// Removes an association by name.
		/// </summary>
		/// <param name="sChildDescription">The description of the child.</param>
		void									RemoveAssociationByName(string sChildDescription);

		/// <summary>
		/// Indicates whether an association exists by Id.
		/// </summary>
		/// <param name="sChildId">The Id of the child.</param>
		/// <returns>True if the association exists, false otherwise.</returns>
		bool									AssociationExistsById(string sChildId);

		/// <summary>
		/// Indicates whether an association exists by name.
		/// </summary>
		/// <param name="sChildDescription">The description of the child.</param>
		/// <returns>True if the association exists, false otherwise.</returns>
		bool									AssociationExistsByName(string sChildDescription);

		/// <summary>
		/// Returns a description of the child based on Id.
		/// </summary>
		/// <param name="sChildId">The Id of the child.</param>
		/// <returns>The description of the child.</returns>
		string									ChildDescription(string sChildId);

		/// <summary>
		/// Returns the Id of the child based on description.
		/// </summary>
		/// <param name="sChildDescription">The description of the child.</param>
		/// <returns>The Id of the child.</returns>
		string									ChildIdentifier(string sChildDescription);
		
		/// <summary>
		/// Returns the child name column identifier.
		/// </summary>
		/// <returns>Name of the child name.</returns>
		string									ChildNameColumnIdentifier();
		
		/// <summary>
		/// Returns the child description column identifier.
		/// </summary>
		/// <returns>Name of the child description column.</returns>
		string									ChildDescriptionColumnIdentifier();
		
		/// <summary>
		/// Indicates whether associations have been modified.
		/// </summary>
		/// <returns>True if association have been modified, false otherwise.</returns>
		bool									AssociationsModified();
		
		/// <summary>
		/// Completes an association.
		/// </summary>
		/// <param name="sChildId">The Id of the child.</param>
		void									CompleteAssociation(string sChildId);
	}
}
