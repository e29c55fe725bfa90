/*
 * Static helpers that read, add, remove and check parent/child association rows for any
 * relationship described by an IRelationsInteractions. That interface supplies the column and
 * parameter names, the retrieval command and the entity service. GetAssociations loads a parent's
 * association table from the entity service. The overloads that take a DataTable only stage row
 * changes in memory. The overloads without one load the table themselves, stage the change, write
 * the DataSet back through UpdateEntity and then log it. AddAssociations and RemoveAssociations
 * log each affected row and persist a table the caller has edited, and all row matching goes
 * through FilterDataTable.
 */
using System;
using System.Collections;
using System.Data;
using Sage.Diagnostics;

namespace Sage.Business.Security
{
	/// <summary>
	/// Holds no state; every member is static and works only through the interactions object and
	/// table passed in.
	/// </summary>
	class RelationsEntityInteractionHelpers
	{
		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted literal of a DataTable filter
		/// expression; for example O'Neil becomes O''Neil. Null passes through unchanged.
		/// </summary>
		private static string EscapeFilterValue( string sValue )
		{
			return null == sValue ? null : sValue.Replace( "'", "''" );
		}

		/// <summary>
		/// Returns rows whose parent and child columns both equal the given ids, limited to the
		/// given row state and sorted by the child column descending. An empty or null parent id
		/// matches rows whose parent column is the empty string, so the parent test is still
		/// applied.
		/// </summary>
		private static DataRow[] FilterDataTable( DataTable dtAssociations, IRelationsInteractions iRI, string sParentId, string sChildId, DataViewRowState dvrs )
		{
			if( String.IsNullOrEmpty( sParentId ) )
			{
				return dtAssociations.Select( String.Format( "{0}=''" + " AND " + "{1}='{2}'", iRI.ParentColumnName(), iRI.ChildColumnName(),
					EscapeFilterValue( sChildId ) ), String.Format( "{0} DESC", iRI.ChildColumnName() ),
					dvrs );
			}
			else
			{
				return dtAssociations.Select( String.Format( "{0}='{1}'" + " AND " + "{2}='{3}'", iRI.ParentColumnName(), EscapeFilterValue( sParentId ), iRI.ChildColumnName(),
				  EscapeFilterValue( sChildId ) ), String.Format( "{0} DESC", iRI.ChildColumnName() ),
				  dvrs );
			}   
		}

		public static DataTable GetAssociations( IRelationsInteractions iRI, string sParentId )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );

			Hashtable ht = new Hashtable();
			// The parameter key is the parent parameter name prefixed with @, and it carries the
			// parent id, which may be null or empty, to the retrieval command.
			ht[ "@" + iRI.ParentParameterName() ] = sParentId;

			// The entity service returns a DataSet and only the table named after the relationship
			// is used. It stays attached to that DataSet, so later UpdateEntity calls can write it
			// back.
			DataTable dt = iRI.EntityService().GetEntity( iRI.RelationshipName(),
			iRI.RelationshipRetrievalEntityCommand(), ht ).Tables[ iRI.RelationshipName() ];

			if( !String.IsNullOrEmpty( sParentId ) )
			{
				// New rows created from this table get the parent id automatically, so callers
				// adding rows need not set it.
				dt.Columns[ iRI.ParentColumnName() ].DefaultValue = sParentId;
			}

			// the database marks these columns as NOT NULL because it doesn't 
			// know any better, but they should be nullable, so we do that here.
			// prevents AOF from crashing in the case of a blank entry in the grid
			foreach( DataColumn dc in dt.Columns )
			{
				// Only the parent and child columns keep their NOT NULL and uniqueness settings;
				// every other column is relaxed.
				if( dc.ColumnName != iRI.ParentColumnName() && dc.ColumnName != iRI.ChildColumnName() && dc.AllowDBNull == false )
				{
					dc.AllowDBNull = true;
					dc.Unique = false;
				}
			}
			return dt;
		}

		public static void AddAssociation( IRelationsInteractions iRI, string sParentId, string sChildId )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );

			// only need to check for existence here, not from the table version of this method below,
			// thus, only throw the exception here.
			if( AssociationExists( iRI, sParentId, sChildId ) )
			{
				throw new InvalidOperationException( "Cannot add new association when association already exists." );
			}
			// AssociationExists already loaded a table for its check; a fresh one is fetched here,
			// and this second copy is the one changed and saved.
			DataTable dt = GetAssociations( iRI, sParentId );

			AddAssociation( iRI, sParentId, sChildId, dt );

			// Persists the staged row through the table's DataSet; logging happens only after the
			// update returns without throwing.
			iRI.EntityService().UpdateEntity( dt.DataSet );

			iRI.LogAssociationsAdded( sParentId, sChildId );
		}

		public static void AddAssociation( IRelationsInteractions iRI, string sParentId, string sChildId, DataTable dt )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dt, "data table", typeof( RelationsEntityInteractionHelpers ).Name );

			// Looks in this table for a row with the same pair that is pending deletion.
			DataRow[] rows = FilterDataTable( dt, iRI, sParentId, sChildId, DataViewRowState.Deleted );

			//Accomodates cases like user 1 & user 2 nearly simultaneously adding 
			//group1 to parent x. 
			if( rows.Length == 1 )
			{
				// With exactly one such row, undoing its delete restores the existing association
				// instead of adding a second row with the same pair. Zero or several matches fall
				// through to adding a new row.
				rows[ 0 ].RejectChanges();
			}
			else
			{
				DataRow dr = dt.NewRow();
				dr[ iRI.ParentColumnName() ] = sParentId;
				dr[ iRI.ChildColumnName() ] = sChildId;
				dt.Rows.Add( dr );
			}

		}

		public static void AddAssociations( IRelationsInteractions iRI, string sParentId, DataTable dtAssociations )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dtAssociations, "data table", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dtAssociations.DataSet, "data table's parenting dataset", typeof( RelationsEntityInteractionHelpers ).Name );

			foreach( DataRow dr in dtAssociations.Rows )
			{
				string actualParentId = null;
				// With no parent id given, each row supplies its own. Deleted rows only expose
				// their Original values, so those are read instead of Current.
				if( string.IsNullOrEmpty( sParentId ) ) actualParentId = dr[ iRI.ParentColumnName(), DataRowState.Deleted == dr.RowState ? DataRowVersion.Original : DataRowVersion.Default ].ToString();
				else actualParentId = sParentId;

				// Unchanged rows are neither logged nor touched; Added and Modified rows are both
				// logged as additions.
				if( DataRowState.Added == dr.RowState || DataRowState.Modified == dr.RowState )
				{
					iRI.LogAssociationsAdded( actualParentId, dr[ iRI.ChildColumnName() ].ToString() );
					// Rows still lacking a parent get this method's parent id before saving.
					if( string.IsNullOrEmpty( dr[ iRI.ParentColumnName() ].ToString() ) )
					{
						dr[ iRI.ParentColumnName() ] = sParentId;
					}
				}
				else if( DataRowState.Deleted == dr.RowState )
				{
					// The child id of a deleted row is only readable from its Original version.
					iRI.LogAssociationsDeleted( actualParentId, dr[ iRI.ChildColumnName(), DataRowVersion.Original ].ToString() );
				}
			}

			// One update call persists every pending change in the DataSet, including any this
			// loop did not log.
			iRI.EntityService().UpdateEntity( dtAssociations.DataSet );
		}

		public static void RemoveAssociation( IRelationsInteractions iRI, string sParentId, string sChildId )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );

			// Throws before any change when the pair is not found; AssociationExists loads its own
			// copy of the table for this check.
			if( false == AssociationExists( iRI, sParentId, sChildId ) )
			{
				throw new InvalidOperationException( "Cannot remove non-existent association." );
			}
			DataTable dt = GetAssociations( iRI, sParentId );

			RemoveAssociation( iRI, sParentId, sChildId, dt );

			iRI.EntityService().UpdateEntity( dt.DataSet );

			iRI.LogAssociationsDeleted( sParentId, sChildId );
		}


		public static void RemoveAssociation( IRelationsInteractions iRI, string sParentId, string sChildId, DataTable dt )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dt, "data table", typeof( RelationsEntityInteractionHelpers ).Name );

			// CurrentRows excludes rows already marked deleted, so a pair deleted earlier is not
			// matched again. Every current match is deleted, not just the first.
			DataRow[] drRemoves = FilterDataTable( dt, iRI, sParentId, sChildId, DataViewRowState.CurrentRows );

			foreach( DataRow dr in drRemoves )
			{
				// Rows that were Added and never saved are removed from the table outright; saved
				// rows stay marked Deleted until the DataSet is updated.
				dr.Delete();
			}
		}

		public static void RemoveAssociations( IRelationsInteractions iRI, string sParentId, DataTable dtAssociations )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dtAssociations, "data table", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dtAssociations.DataSet, "data table's parenting dataset", typeof( RelationsEntityInteractionHelpers ).Name );

			// Iterates backwards because deleting an Added row removes it from Rows, which would
			// shift later indexes in a forward loop.
			for( int i = dtAssociations.Rows.Count - 1; i >= 0; i-- )
			{
				DataRow dr = dtAssociations.Rows[ i ];
				if( null != dr && DataRowState.Deleted != dr.RowState )
				{
					string existingParentId = dr[ iRI.ParentColumnName() ].ToString();
					// Rows with a blank parent are removed together with rows of this parent; rows
					// of other parents are kept.
					if( string.IsNullOrEmpty( existingParentId ) || sParentId == existingParentId )
					{
						// The log always uses sParentId, even for blank-parent rows. A row in the
						// Added state has no Original version, so its Current value is read.
						iRI.LogAssociationsDeleted( sParentId, dr[ iRI.ChildColumnName(), dr.HasVersion( DataRowVersion.Original ) ? DataRowVersion.Original : DataRowVersion.Current ].ToString() );
						dr.Delete();
					}
				}
			}

			iRI.EntityService().UpdateEntity( dtAssociations.DataSet );
		}

		public static bool AssociationExists( IRelationsInteractions iRI, string sParentId, string sChildId )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( iRI.EntityService(), "entity service", typeof( RelationsEntityInteractionHelpers ).Name );

			// Loads the parent's table fresh from the entity service, so rows staged only in a
			// caller's table are not seen.
			return AssociationExists( iRI, sParentId, sChildId, GetAssociations( iRI, sParentId ) );
		}

		public static bool AssociationExists( IRelationsInteractions iRI, string sParentId, string sChildId, DataTable dt )
		{
			// Because GetAssociationRow returns null on duplicates, two current rows with the same
			// pair report false.
			return null != GetAssociationRow( iRI, sParentId, sChildId, dt );
		}

		/// <summary>
		/// Get the association row associated with the given parent and child in the given datatable.
		/// </summary>
		/// <param name="iRI">the entity interactions for that association</param>
		/// <param name="sParentId">the id of the parent</param>
		/// <param name="sChildId">the id of the child</param>
		/// <param name="dt">the relevant table of associations for the given parent</param>
		/// <returns>the sought-after DataRow</returns>
		public static DataRow GetAssociationRow( IRelationsInteractions iRI, string sParentId, string sChildId, DataTable dt )
		{
			ArgumentValidator.ValidateNonNullReference( iRI, "relations interactions", typeof( RelationsEntityInteractionHelpers ).Name );
			ArgumentValidator.ValidateNonNullReference( dt, "data table", typeof( RelationsEntityInteractionHelpers ).Name );

			DataRow[] drs = FilterDataTable( dt, iRI, sParentId, sChildId, DataViewRowState.CurrentRows );

			// Only a single exact match counts; zero matches, or two or more current matches,
			// return null.
			if( 1 == drs.Length )
			{
				return drs[ 0 ];
			}
			else
			{
				return null;
			}
		}
	}
}
