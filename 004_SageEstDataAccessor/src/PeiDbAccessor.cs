/*
 * Builds the PEI estimate item tables. Each method creates a new empty strongly typed table and
 * passes it to the owning EstimatingDbAccessor's BuildFillTable, which reads rows from the owner's
 * open file when asked. On success the method returns the table; on any failure reported by
 * BuildFillTable it returns null.
 */
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using Sage.EstBusinessObjects.Pei;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// The Pervasive PEI DB accessor object.
	/// </summary>
	public class PeiDbAccessor
	{
		/// <summary>
		/// The DbAccessor that owns this object.
		/// </summary>
		private EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Constructor for the DbAccessor, which requires the owning acccessor.
		/// </summary>
		/// <param name="accessor"></param>
		public PeiDbAccessor(EstimatingDbAccessor accessor)
		{
			// Every Build method calls through this reference, so it must not be null.
			m_dbAccessor = accessor;
		}

		#region Data Table varients that return null if unsuccessful.
		/// <summary>
		/// fillTable false returns an empty table with only its schema; true also loads every row.
		/// Example: on an owner that was never opened, both forms return null.
		/// </summary>
		public PeiItemSerialDataTable BuildPeiItemSerialDataTable(bool fillTable)
		{
			PeiItemSerialDataTable dataTable = new PeiItemSerialDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiMiscellaneousDataTable BuildPeiMiscellaneousDataTable(bool fillTable)
		{
			PeiMiscellaneousDataTable dataTable = new PeiMiscellaneousDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiMultipleProdPriceDataTable BuildPeiMultipleProdPriceDataTable(bool fillTable)
		{
			PeiMultipleProdPriceDataTable dataTable = new PeiMultipleProdPriceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// A new table is built on each call, so two calls give two independent copies of the rows,
		/// and edits to one are not seen in the other.
		/// </summary>
		public PeiItemDataTable BuildPeiItemDataTable(bool fillTable)
		{
			PeiItemDataTable dataTable = new PeiItemDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of PeiWBSDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public PeiWBSDataTable BuildPeiWBSDataTable(bool fillTable)
		{
			PeiWBSDataTable dataTable = new PeiWBSDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		public PeiExtDataDataTable BuildPeiExtDataDataTable(bool fillTable)
		{
			PeiExtDataDataTable dataTable = new PeiExtDataDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiCCIHeaderDataTable BuildPeiCCIHeaderDataTable(bool fillTable)
		{
			PeiCCIHeaderDataTable dataTable = new PeiCCIHeaderDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiCCIDetailDataTable BuildPeiCCIDetailDataTable(bool fillTable)
		{
			PeiCCIDetailDataTable dataTable = new PeiCCIDetailDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of PeiSourceDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		// The record layout of PeiSourceDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// A table with no rows in the file still comes back non-null and empty, since
		/// BuildFillTable treats an empty driver result as success.
		/// </summary>
		public PeiSourceDataTable BuildPeiSourceDataTable(bool fillTable)
		{
			PeiSourceDataTable dataTable = new PeiSourceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif
#endif

		public PeiSourceTableDataTable BuildPeiSourceTableDataTable(bool fillTable)
		{
			PeiSourceTableDataTable dataTable = new PeiSourceTableDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiSourceItemUPCDataTable BuildPeiSourceItemUPCDataTable(bool fillTable)
		{
			PeiSourceItemUPCDataTable dataTable = new PeiSourceItemUPCDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public PeiSourcePriceDataTable BuildPeiSourcePriceDataTable(bool fillTable)
		{
			PeiSourcePriceDataTable dataTable = new PeiSourcePriceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// Returns null when any step in BuildFillTable fails, including constraint violations
		/// raised while the rows are loaded.
		/// </summary>
		public PeiSourceProductivityDataTable BuildPeiSourceProductivityDataTable(bool fillTable)
		{
			PeiSourceProductivityDataTable dataTable = new PeiSourceProductivityDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
		#endregion
	}
}
