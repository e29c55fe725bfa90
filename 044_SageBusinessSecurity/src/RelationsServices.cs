using System;
using System.Collections.Generic;
using System.Data;

namespace Sage.Business.Security
{
	/// <summary>
	/// This class provides services for reading and updating child/parent relationships.
	/// </summary>
	public class RelationsServices : IRelationsServices
	{
		/// <summary>
		/// Serves one parent's associations in a table the caller supplies. The add and remove
		/// methods only change that table and never save it.
		/// </summary>
		private string _sParentId;
		private IRelationsInteractions _iRI;
		private IDatabaseIdNameDecoder _iDecoder;
		private DataTable _dt;
		private DataTable _dtChildLookups;
		private string _sChildDescriptionColumnName;
		private string _sChildIdentifierColumnName;
		private string _sChildNameColumnIdentifier;
		private string _sChildDescriptionColumnIdentifier;

		/// <summary>
		/// Constructor for the RelationsServices.
		/// </summary>
		/// <param name="iRI">The child/parent relationship manager.</param>
		/// <param name="sParentId">The parent id associated with this RelationsServices instance.</param>
		/// <param name="dtAssociations">The database association table to operate from.</param>
		public RelationsServices( IRelationsInteractions iRI, string sParentId, DataTable dtAssociations )
		{
			_sParentId = sParentId;
			_iRI = iRI;
			_dt = dtAssociations;
		}

		/// <summary>
		/// the datatable to cache for looking up child descriptions
		/// </summary>
		public DataTable CachedChildLookup
		{
			get { return _dtChildLookups; }
			set { _dtChildLookups = value; }
		}

		/// <summary>
		/// The object used to get the child information if not in the cache.
		/// </summary>
		public IDatabaseIdNameDecoder ChildDescriptionDecoder
		{
			get
			{
				return _iDecoder;
			}
			set
			{
				_iDecoder = value;
			}
		}

		public string ChildDescriptionColumn
		{
			get
			{
				return _sChildDescriptionColumnName;
			}
			set
			{
				_sChildDescriptionColumnName = value;
			}
		}

		public string ChildIdentifierColumn
		{
			get
			{
				return _sChildIdentifierColumnName;
			}
			set
			{
				_sChildIdentifierColumnName = value;
			}
		}
		public string RelationsTableChildNameColumnIdentifier
		{
			set
			{
				_sChildNameColumnIdentifier = value;
			}
			get
			{
				return _sChildNameColumnIdentifier;
			}
		}
		public string RelationsTableChildDescriptionColumnIdentifier
		{
			set
			{
				_sChildDescriptionColumnIdentifier = value;
			}
			get
			{
				return _sChildDescriptionColumnIdentifier;
			}
		}

		private static string EscapeFilterValue( string sValue )
		{
			return null == sValue ? null : sValue.Replace( "'", "''" );
		}

		#region IRelationsServices Member

		/// <summary>
		/// Add a child/parent association by child id.
		/// </summary>
		/// <param name="sChildId">The child id to associate with the parent.</param>
		public void AddAssociationById( string sChildId )
		{
			_iRI.AddAssociation( _sParentId, sChildId, _dt );
			CompleteAssociation( sChildId );
		}

		public void AddAssociationWithLimitationsById( string sChildId, string limitationValue1,
			string limitationValue2, string SADPLNM )
		{
			( (RoleActivityRelationClass)_iRI ).AddAssociationWithLimitationsById( _sParentId, sChildId, limitationValue1, limitationValue2, SADPLNM, _dt );
		}

		public void AddAssociationWithNameById( string sChildId, string name )
		{
			( (RoleCategoryRelationClass)_iRI ).AddAssociationWithNameById( _sParentId, sChildId, name, _dt );
		}

		public void CompleteAssociation( string sChildId )
		{
			DataRow dr = _iRI.GetAssociationRow( _sParentId, sChildId, _dt );
			if( null != dr )
			{
				// Names are filled in only when a description column is configured and the row's
				// description is still empty, so completing a row twice does not overwrite it.
				if( false == String.IsNullOrEmpty( ChildDescriptionColumnIdentifier() ) )
				{
					if( String.IsNullOrEmpty( dr[ ChildDescriptionColumnIdentifier() ].ToString() ) )
					{
						if( false == String.IsNullOrEmpty( ChildNameColumnIdentifier() ) )
						{
							// The name column gets the lookup or decoder text from
							// ChildDescription, which may be empty.
							dr[ ChildNameColumnIdentifier() ] = ChildDescription( sChildId );

						}

						if( false == String.IsNullOrEmpty( ChildDescriptionColumnIdentifier() )
							&& null != CachedChildLookup )
						{
							// The cache is read with the relations table's description column
							// name, so the lookup table must also have a column by that name.
							DataRow[] descriptionRows = CachedChildLookup.Select( ChildIdentifierColumn + " = '" + EscapeFilterValue( sChildId ) + "'" );

							// A missing or duplicated child in the cache leaves the description
							// blank.
							if( 1 == descriptionRows.Length )
							{
								dr[ ChildDescriptionColumnIdentifier() ] = descriptionRows[ 0 ][ ChildDescriptionColumnIdentifier() ].ToString();
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Add a child/parent association by child description.
		/// </summary>
		/// <param name="sChildDescription">The child description to associate with the parent.</param>
		public void AddAssociationByName( string sChildDescription )
		{
			// An unknown description yields an empty id and nothing is added.
			string sChildId = ChildIdentifier( sChildDescription );

			if( false == String.IsNullOrEmpty( sChildId ) )
			{
				AddAssociationById( sChildId );
			}
		}

		/// <summary>
		/// Remove a child/parent association by child id.
		/// </summary>
		/// <param name="sChildId">The child id to remove from the parent.</param>
		public void RemoveAssociationById( string sChildId )
		{
			_iRI.RemoveAssociation( _sParentId, sChildId, _dt );
		}

		/// <summary>
		/// Remove a child/parent association by child description.
		/// </summary>
		/// <param name="sChildDescription">The child description to remove from the parent.</param>
		public void RemoveAssociationByName( string sChildDescription )
		{
			string sChildId = ChildIdentifier( sChildDescription );

			if( false == String.IsNullOrEmpty( sChildId ) )
			{
				RemoveAssociationById( sChildId );
			}
		}

		/// <summary>
		/// Check for child/parent association existence using the child id.
		/// </summary>
		/// <param name="sChildId">The child id to check against.</param>
		/// <returns>True if the association exists, false otherwise.</returns>
		public bool AssociationExistsById( string sChildId )
		{
			return _iRI.AssociationExists( _sParentId, sChildId, _dt );
		}

		/// <summary>
		/// Check for child/parent association existence using the child description.
		/// </summary>
		/// <param name="sChildDescription">The child description to check against.</param>
		/// <returns>True if the association exists, false otherwise.</returns>
		public bool AssociationExistsByName( string sChildDescription )
		{
			string sChildId = ChildIdentifier( sChildDescription );

			return ( false == String.IsNullOrEmpty( sChildId ) ) && AssociationExistsById( sChildId );
		}

		/// <summary>
		/// Determine the child description from the child id.
		/// </summary>
		/// <param name="sChildId">The child id</param>
		/// <returns>The child description, or an empty string if it doesn't exist.</returns>
		public string ChildDescription( string sChildId )
		{
			string sChildDescription = "";

			if( null != CachedChildLookup )
			{
				// The cache wins; the decoder is asked only when the cache gives no row, more than
				// one, or an empty value.
				DataRow[] cachedRows = CachedChildLookup.Select( ChildIdentifierColumn + " = '" + EscapeFilterValue( sChildId ) + "'" );

				if( cachedRows.Length == 1 )
				{
					sChildDescription = cachedRows[ 0 ][ ChildDescriptionColumn ].ToString();
				}
			}

			if( String.IsNullOrEmpty( sChildDescription ) )
			{
				if( false == String.IsNullOrEmpty( sChildId ) && null != _iDecoder )
				{
					sChildDescription = _iDecoder.GetDisplayNameFromId( sChildId );
				}
			}

			return sChildDescription;
		}

		/// <summary>
		/// Determine the child id from the child description.
		/// </summary>
		/// <param name="sChildDescription">The child description</param>
		/// <returns>The child id, or an empty string if it doesn't exist.</returns>
		public string ChildIdentifier( string sChildDescription )
		{
			// Unlike ChildDescription, this does not escape a null argument: with a cache set, a
			// null description throws.
			if( null != CachedChildLookup )
			{
				DataRow[] cachedRows = CachedChildLookup.Select( ChildDescriptionColumn + " = '" + sChildDescription.Replace( "'", "''" ) + "'" );

				// With an unmatched or ambiguous name in the cache, the decoder is still tried.
				if( cachedRows.Length == 1 )
				{
					return cachedRows[ 0 ][ ChildIdentifierColumn ].ToString();
				}
			}

			if( false == String.IsNullOrEmpty( sChildDescription ) && null != _iDecoder )
			{
				return _iDecoder.GetIdFromName( sChildDescription );
			}

			return "";
        }

        /// <summary>
        /// Determine whether there are any association based on the current DataTable
        /// </summary>
        public bool AssociationsModified()
        {
            if (_dt != null)
            {
                foreach (DataRow row in _dt.Rows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                        case DataRowState.Deleted:
                        case DataRowState.Modified:
                            return true;
                        default:
                            break;
                    }
                }
            }

            return false;
        }

        #endregion

		public string ChildNameColumnIdentifier()
		{
			return RelationsTableChildNameColumnIdentifier;
		}

		public string ChildDescriptionColumnIdentifier()
		{
			return RelationsTableChildDescriptionColumnIdentifier;
		}

		/// <summary>
		/// Only RoleCategoryRelationClass relations are updated; any other relation type makes this
		/// method do nothing.
		/// </summary>
		public void UpdateAssociationsInBulk( HashSet<string> childrenToAdd, HashSet<string> childrenToRemove )
		{
			RoleCategoryRelationClass rcRelation = _iRI as RoleCategoryRelationClass;
			if( rcRelation != null )
			{
				rcRelation.UpdateAssociationsInBulk( _sParentId, childrenToAdd, childrenToRemove, _dt );

				// Each added child is completed after the bulk update, so its row must already
				// exist in the table; childrenToAdd must not be null.
				foreach( string child in childrenToAdd )
				{
					CompleteAssociation( child );
				}
			}
		}
    }
}
