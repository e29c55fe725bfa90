
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.AB;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Exposes one Build method per contact, company, person and group table. Every method follows
	/// one rule: create a new typed table, hand it to the shared EstimatingDbAccessor, and return
	/// null when that call reports false.
	/// </summary>
	public class ABDbAccessor
	{
		EstimatingDbAccessor m_dbAccessor;

		/// <summary>
		/// The accessor is stored without a null check. A null accessor is only noticed when a
		/// Build method first calls BuildFillTable, which then throws NullReferenceException.
		/// </summary>
		public ABDbAccessor(EstimatingDbAccessor accessor)
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// Each call returns a new table instance, so two callers never share rows. Callers must
		/// check for null, because a false result from BuildFillTable discards the table.
		/// </summary>
		public MasterContactDataTable BuildMasterContactDataTable(bool fillTable)
		{
			MasterContactDataTable table = new MasterContactDataTable();
			// fillTable is passed through unchanged. Whether rows are loaded is decided inside
			// BuildFillTable, not here.
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of MasterCompanyDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterCompanyDataTable BuildMasterCompanyDataTable(bool fillTable)
		{
			MasterCompanyDataTable table = new MasterCompanyDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		public MasterCompanycustomfieldsDataTable BuildMasterCompanycustomfieldsDataTable(bool fillTable)
		{
			MasterCompanycustomfieldsDataTable table = new MasterCompanycustomfieldsDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MasterCompanyTradeDataTable BuildMasterCompanyTradeDataTable(bool fillTable)
		{
			MasterCompanyTradeDataTable table = new MasterCompanyTradeDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MasterCompanyPersonAddressDataTable BuildMasterCompanyPersonAddressDataTable(bool fillTable)
		{
			MasterCompanyPersonAddressDataTable table = new MasterCompanyPersonAddressDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		public MasterPersonDataTable BuildMasterPersonDataTable(bool fillTable)
		{
			MasterPersonDataTable table = new MasterPersonDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
		// The record layout of MasterPersoncustomfieldsDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterPersoncustomfieldsDataTable BuildMasterPersoncustomfieldsDataTable(bool fillTable)
		{
			MasterPersoncustomfieldsDataTable table = new MasterPersoncustomfieldsDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		// The record layout of MasterGroupDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterGroupDataTable BuildMasterGroupDataTable(bool fillTable)
		{
			MasterGroupDataTable table = new MasterGroupDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
		// The record layout of MasterGroupMemberDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public MasterGroupMemberDataTable BuildMasterGroupMemberDataTable(bool fillTable)
		{
			MasterGroupMemberDataTable table = new MasterGroupMemberDataTable();
			if (m_dbAccessor.BuildFillTable(table, fillTable) == false) return null;
			return table;
		}
#endif
	}
}
