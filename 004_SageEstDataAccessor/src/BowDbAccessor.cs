/*
 * Builds the BOW work file tables, including item sort settings, totals, WBS, work file
 * information and the WS estimate, quote, assembly, phase, vendor and adjustment tables. Every
 * method follows one pattern: create a new typed table, and ask the owning EstimatingDbAccessor's
 * BuildFillTable to check it and optionally load its rows from the open file. It then returns the
 * table, or null on failure.
 */
using Sage.EstPervasiveDriver.PInvoke;
using Sage.EstPervasiveDriver.Record;
using Sage.EstBusinessObjects.Bow;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// The Pervasive BOW DB accessor object.
	/// </summary>
	public class BowDbAccessor
	{
		/// <summary>
		/// The DbAccessor that owns this object.
		/// </summary>
		private EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// Constructor for the DbAccessor, which requires the owning acccessor.
		/// </summary>
		/// <param name="accessor"></param>
		public BowDbAccessor(EstimatingDbAccessor accessor)
		{
			// Every Build method dereferences this reference at call time, so a null owner makes
			// each call throw.
			m_dbAccessor = accessor;
		}

		#region Changed DataTables
		/// <summary>
		/// Example: with an open owner, BuildItemSortSettingsDataTable(false) returns an empty
		/// BowItemSortSettingsDataTable, while BuildItemSortSettingsDataTable(true) returns one
		/// holding every row from the file. With a closed owner, both return null.
		/// </summary>
		public BowItemSortSettingsDataTable BuildItemSortSettingsDataTable(bool fillTable)
		{
			BowItemSortSettingsDataTable dataTable = new BowItemSortSettingsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// Totals are read as stored in the file; nothing here computes them from other tables.
		/// </summary>
		public BowTotalsDataTable BuildTotalsDataTable(bool fillTable)
		{
			BowTotalsDataTable dataTable = new BowTotalsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BowWBSDataTable BuildWBSDataTable(bool fillTable)
		{
			BowWBSDataTable dataTable = new BowWBSDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of BowWorkfileInformationDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BowWorkfileInformationDataTable BuildWorkfileInformationDataTable(bool fillTable)
		{
			BowWorkfileInformationDataTable dataTable = new BowWorkfileInformationDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		public BowWSAddressBookLookupDataTable BuildWSAddressBookLookupDataTable(bool fillTable)
		{
			BowWSAddressBookLookupDataTable dataTable = new BowWSAddressBookLookupDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BowWSAssemblyDataTable BuildBWSAssemblyDataTable(bool fillTable)
		{
			BowWSAssemblyDataTable dataTable = new BowWSAssemblyDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BowWSBuyoutItemsDataTable BuildWSBuyoutItemsDataTable(bool fillTable)
		{
			BowWSBuyoutItemsDataTable dataTable = new BowWSBuyoutItemsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BowWSEstAdjustmentItemsDataTable BuildWSEstAdjustmentItemsDataTable(bool fillTable)
		{
			BowWSEstAdjustmentItemsDataTable dataTable = new BowWSEstAdjustmentItemsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// A table that is not an IPervasiveRecord makes BuildFillTable clear it and return false,
		/// so null here may also mean the typed table lacks that interface.
		/// </summary>
		public BowWSEstimateDataTable BuildWSEstimateDataTable(bool fillTable)
		{
			BowWSEstimateDataTable dataTable = new BowWSEstimateDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		public BowWSKeyFactoryDataTable BuildWSKeyFactoryDataTable(bool fillTable)
		{
			BowWSKeyFactoryDataTable dataTable = new BowWSKeyFactoryDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of BowWSOneTimeVendorsDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BowWSOneTimeVendorsDataTable BuildWSOneTimeVendorsDataTable(bool fillTable)
		{
			BowWSOneTimeVendorsDataTable dataTable = new BowWSOneTimeVendorsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		// The record layout of BowWSPhaseDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BowWSPhaseDataTable BuildWSPhaseDataTable(bool fillTable)
		{
			BowWSPhaseDataTable dataTable = new BowWSPhaseDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		public BowWSPOTermsDataTable BuildWSPOTermsDataTable(bool fillTable)
		{
			BowWSPOTermsDataTable dataTable = new BowWSPOTermsDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		/// <summary>
		/// The quote, quote item and quote summary tables are loaded by separate calls, and each
		/// holds the rows read at the moment of its own call.
		/// </summary>
		public BowWSQuoteDataTable BuildWSQuoteDataTable(bool fillTable)
		{
			BowWSQuoteDataTable dataTable = new BowWSQuoteDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}

		// The record layout of BowWSQuoteItemDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public BowWSQuoteItemDataTable BuildWSQuoteItemDataTable(bool fillTable)
		{
			BowWSQuoteItemDataTable dataTable = new BowWSQuoteItemDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
#endif

		/// <summary>
		/// A ConstraintException while loading rows, such as a duplicate key in the typed schema,
		/// also ends in null rather than an exception.
		/// </summary>
		public BowWSQuoteSummaryDataTable BuildWSQuoteSummmaryDataTable(bool fillTable)
		{
			BowWSQuoteSummaryDataTable dataTable = new BowWSQuoteSummaryDataTable();
			if (m_dbAccessor.BuildFillTable(dataTable, fillTable))
			{
				return dataTable;
			}
			return null;
		}
		#endregion
	}
}
