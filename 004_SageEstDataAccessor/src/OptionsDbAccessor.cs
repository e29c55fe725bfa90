using System.Data.Common;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Options counterpart of PeeDbAccessor. It builds the typed Options tables through the same
	/// EstimatingDbAccessor and applies the same rule: a new table on success, null on failure.
	/// </summary>
	public class OptionsDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// The accessor is stored without a null check. A null value only fails when a Build method
		/// first uses it.
		/// </summary>
		public OptionsDbAccessor( EstimatingDbAccessor accessor )
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// Each call creates a new table and passes fillTable straight to BuildFillTable. A false
		/// result gives null.
		/// </summary>
		public EstBusinessObjects.Options.BowinOptionsStorageDataTable BuildBowinOptionsStorageDataTable( bool fillTable )
		{
			EstBusinessObjects.Options.BowinOptionsStorageDataTable BowinOptionsStorageTable = new EstBusinessObjects.Options.BowinOptionsStorageDataTable();
			if ( m_dbAccessor.BuildFillTable( BowinOptionsStorageTable, fillTable ) == true )
				return BowinOptionsStorageTable;
			else return null;
		}
		public EstBusinessObjects.Options.BowinOptionsStreamDataTable BuildBowinOptionsStreamDataTable( bool fillTable )
		{
			EstBusinessObjects.Options.BowinOptionsStreamDataTable	BowinOptionsStreamTable = new EstBusinessObjects.Options.BowinOptionsStreamDataTable();
			if ( m_dbAccessor.BuildFillTable( BowinOptionsStreamTable, fillTable ) == true )
				return BowinOptionsStreamTable;
			else return null;
		}
		/// <summary>
		/// The Pewin storage and stream tables are built independently of the Bowin ones. Each call
		/// can return null on its own.
		/// </summary>
		public EstBusinessObjects.Options.PewinOptionsStorageDataTable BuildPewinOptionsStorageDataTable( bool fillTable )
		{
			EstBusinessObjects.Options.PewinOptionsStorageDataTable	PewinOptionsStorageTable = new EstBusinessObjects.Options.PewinOptionsStorageDataTable();
			if ( m_dbAccessor.BuildFillTable( PewinOptionsStorageTable, fillTable ) == true )
				return PewinOptionsStorageTable;
			else return null;
		}
		// The record layout of PewinOptionsStreamDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Options.PewinOptionsStreamDataTable BuildPewinOptionsStreamDataTable( bool fillTable )
		{
			EstBusinessObjects.Options.PewinOptionsStreamDataTable PewinOptionsStreamTable = new EstBusinessObjects.Options.PewinOptionsStreamDataTable();
			if ( m_dbAccessor.BuildFillTable( PewinOptionsStreamTable, fillTable ) == true )
				return PewinOptionsStreamTable;
			else return null;
		}
#endif

	}
}
