/*
 * Builds the saved-filter tables (master filter reference, filter, filterable column, criteria
 * term and term value) through the owning EstimatingDbAccessor's BuildFillTable, returning each
 * table or null. Unlike the other group accessors, it runs an assembly check when constructed.
 */
using System.Security.Cryptography;

using Sage.EstBusinessObjects.QYM;

using Sage.Security.Cryptography;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Summary description for QYMDbAccessor.
	/// </summary>
	public class QYMDbAccessor
	{
		/// <summary>
		/// The DbAccessor that owns this object.
		/// </summary>
		private EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Constructor for the DbAccessor, which requires the owning acccessor.
		/// </summary>
		/// <param name="accessor"></param>
		public QYMDbAccessor(EstimatingDbAccessor accessor)
		{
			#region Security Validation
			// The check runs before the owner is stored. If it throws, no object is made, and the
			// owner's lazy QYMDbAccessor property leaves its field null and retries on the next
			// read.
			AssemblySecurityUtility.ValidateCurrentExecutableAssembly();
			#endregion

			m_dbAccessor = accessor;
		}

		#region Data Table varients that return null if unsuccessful.
		// The record layout of MasterFilterReferenceDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		// The record layout of MasterFilterReferenceDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// fillTable false gives the schema-only table without reading the file, and true clears
		/// and loads all rows. Either form returns null if the owner has no open file.
		/// </summary>
		public MasterFilterReferenceDataTable BuildMasterFilterReferenceDataTable(bool fillTable)
		{
			MasterFilterReferenceDataTable dataTable = new MasterFilterReferenceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif
#endif

		// The record layout of MasterFilterDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterFilterDataTable BuildMasterFilterDataTable(bool fillTable)
		{
			MasterFilterDataTable dataTable = new MasterFilterDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		public MasterFilterableColumnDataTable BuildMasterFilterableColumnDataTable(bool fillTable)
		{
			MasterFilterableColumnDataTable dataTable = new MasterFilterableColumnDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public MasterFilterCriteriaTermDataTable BuildMasterFilterCriteriaTermDataTable(bool fillTable)
		{
			MasterFilterCriteriaTermDataTable dataTable = new MasterFilterCriteriaTermDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of MasterFilterCriteriaTermValueDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterFilterCriteriaTermValueDataTable BuildMasterFilterCriteriaTermValueDataTable(bool fillTable)
		{
			MasterFilterCriteriaTermValueDataTable dataTable = new MasterFilterCriteriaTermValueDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif
		#endregion
	}
}
