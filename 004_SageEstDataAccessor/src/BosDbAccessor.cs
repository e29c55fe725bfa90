/*
 * Builds the BOS database settings tables: database, standard price, tax, job cost and item sort
 * settings, plus mat class price, item price, tax group, key factory, JC job, category and phase,
 * PO number and extra data tables. Each method pairs a new typed table with the owning
 * EstimatingDbAccessor's BuildFillTable and returns the table on success or null on failure. The
 * owner's open file and its open or closed state decide every result; this class keeps no state
 * besides the owner.
 */
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using Sage.EstBusinessObjects.Bos;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// The Pervasive BOS DB accessor object.
	/// </summary>
	public class BosDbAccessor
	{
		/// <summary>
		/// The DbAccessor that owns this object.
		/// </summary>
		private EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Constructor for the DbAccessor, which requires the owning acccessor.
		/// </summary>
		/// <param name="accessor"></param>
		public BosDbAccessor(EstimatingDbAccessor accessor)
		{
			// Only stored here. The owner is read on each Build call, so opening or closing it
			// later changes what these methods return.
			m_dbAccessor = accessor;
		}

		#region Changed DataTables
		/// <summary>
		/// fillTable true clears and reloads the table from the file. false skips the read but
		/// still needs an open owner, otherwise null comes back.
		/// </summary>
		public BosDatabaseSettingsDataTable BuildBosDatabaseSettingsDataTable(bool fillTable)
		{
			BosDatabaseSettingsDataTable dataTable = new BosDatabaseSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosStdPriceSettingsDataTable BuildBosStdPriceSettingsDataTable(bool fillTable)
		{
			BosStdPriceSettingsDataTable dataTable = new BosStdPriceSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosTaxSettingsDataTable BuildBosTaxSettingsDataTable(bool fillTable)
		{
			BosTaxSettingsDataTable dataTable = new BosTaxSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosJobCostSettingsDataTable BuildBosJobCostSettingsDataTable(bool fillTable)
		{
			BosJobCostSettingsDataTable dataTable = new BosJobCostSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosItemSortSettingsDataTable BuildBosItemSortSettingsDataTable(bool fillTable)
		{
			BosItemSortSettingsDataTable dataTable = new BosItemSortSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of BosMatClassPriceDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BosMatClassPriceDataTable BuildBosMatClassPriceDataTable(bool fillTable)
		{
			BosMatClassPriceDataTable dataTable = new BosMatClassPriceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		/// <summary>
		/// Nothing is cached: every call makes a new table and, when filling, reads the file again.
		/// </summary>
		public BosItemPriceDataTable BuildBosItemPriceDataTable(bool fillTable)
		{
			BosItemPriceDataTable dataTable = new BosItemPriceDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosTaxGroupDataTable BuildBosTaxGroupDataTable(bool fillTable)
		{
			BosTaxGroupDataTable dataTable = new BosTaxGroupDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosKeyFactoryDataTable BuildBosKeyFactoryDataTable(bool fillTable)
		{
			BosKeyFactoryDataTable dataTable = new BosKeyFactoryDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of BosJCJobDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		// The record layout of BosJCJobDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// Null here can mean the owner is closed, the driver returned no table, or the rows broke
		/// a constraint while loading; the caller cannot tell which.
		/// </summary>
		public BosJCJobDataTable BuildBosJCJobDataTable(bool fillTable)
		{
			BosJCJobDataTable dataTable = new BosJCJobDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif
#endif

		// The record layout of BosJCCategoryDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BosJCCategoryDataTable BuildBosJCCategoryDataTable(bool fillTable)
		{
			BosJCCategoryDataTable dataTable = new BosJCCategoryDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		public BosJCPhaseDataTable BuildBosJCPhaseDataTable(bool fillTable)
		{
			BosJCPhaseDataTable dataTable = new BosJCPhaseDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BosPONumbersDataTable BuildBosPONumbersDataTable(bool fillTable)
		{
			BosPONumbersDataTable dataTable = new BosPONumbersDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// Like every method here, a filled table has had AcceptChanges applied, so its rows start
		/// out Unchanged.
		/// </summary>
		public BosExtDataDataTable BuildBosExtDataDataTable(bool fillTable)
		{
			BosExtDataDataTable dataTable = new BosExtDataDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
		#endregion
	}
}
