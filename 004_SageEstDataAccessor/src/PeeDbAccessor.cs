using System.Data.Common;

namespace Sage.EstDataAccessor
{
	/// <summary>
	/// Wraps an EstimatingDbAccessor and exposes one factory method per typed Pee table. Every
	/// method follows the same rule: it creates a new table, hands it to BuildFillTable together
	/// with the caller's fillTable flag, and returns the table only when that call reports true. A
	/// false result always gives the caller null, so callers must check for null before using any
	/// returned table.
	/// </summary>
	public class PeeDbAccessor
	{
		/// <summary>
		/// Set once in the constructor and never reassigned. Every method here dereferences it
		/// without a null check.
		/// </summary>
		EstimatingDbAccessor	m_dbAccessor;

		/// <summary>
		/// The accessor is stored as given, with no null check here. A null accessor is only
		/// noticed later, when the first Build method calls BuildFillTable.
		/// </summary>
		public PeeDbAccessor( EstimatingDbAccessor accessor )
		{
			m_dbAccessor = accessor;
		}

		/// <summary>
		/// This is the pattern that every other method in this class repeats. Each call builds a
		/// new table instance, so two calls never return the same object. The fillTable flag is
		/// passed through unchanged. Its meaning belongs to BuildFillTable.
		/// </summary>
		public EstBusinessObjects.Pee.PeeSprdShtLgthsDataTable BuildPeeSprdShtLgthsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSprdShtLgthsDataTable PeeSprdShtLgthsTable = new EstBusinessObjects.Pee.PeeSprdShtLgthsDataTable();
			// The comparison with true is the only success test. On false, the table just created
			// is dropped and never reaches the caller, even if part of it was set up.
			if ( m_dbAccessor.BuildFillTable( PeeSprdShtLgthsTable, fillTable ) == true )
				return PeeSprdShtLgthsTable;
			else return null;
		}
		// The record layout of PeeTotalsDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// Unlike most methods here, this one wraps the success branch in braces. The result is the
		/// same: the table on true, null on false.
		/// </summary>
		public EstBusinessObjects.Pee.PeeTotalsDataTable BuildPeeTotalsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTotalsDataTable PeeTotalsTable = new EstBusinessObjects.Pee.PeeTotalsDataTable();
            // This line is indented with spaces, while the rest of the file uses tabs. Apart from
            // that, the call is the same BuildFillTable call used everywhere else.
            if (m_dbAccessor.BuildFillTable(PeeTotalsTable, fillTable) == true)
			{
				return PeeTotalsTable;
			}
			else return null;
		}
#endif
		/// <summary>
		/// Same braced form as the totals method. The table is returned only when BuildFillTable
		/// succeeds.
		/// </summary>
		public EstBusinessObjects.Pee.PeeWBSDataTable BuildPeeWBSDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeWBSDataTable PeeWBSTable = new EstBusinessObjects.Pee.PeeWBSDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeWBSTable, fillTable ) == true )
			{
				return PeeWBSTable;
			}
			else return null;
		}
		public EstBusinessObjects.Pee.PeeCoverpgSetupDataTable BuildPeeCoverpgSetupDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCoverpgSetupDataTable PeeCoverpgSetupTable = new EstBusinessObjects.Pee.PeeCoverpgSetupDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCoverpgSetupTable, fillTable ) == true )
				return PeeCoverpgSetupTable;
			else return null;
		}
		/// <summary>
		/// The audit trail setup table is built on its own. Nothing here links it to the TOAudit
		/// header, action, item or dim tables further down. Any relation between those tables must
		/// be set up by the caller.
		/// </summary>
		public EstBusinessObjects.Pee.PeeTOAuditTrailSetupDataTable BuildPeeTOAuditTrailSetupDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTOAuditTrailSetupDataTable PeeTOAuditTrailSetupTable = new EstBusinessObjects.Pee.PeeTOAuditTrailSetupDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeTOAuditTrailSetupTable, fillTable ) == true )
				return PeeTOAuditTrailSetupTable;
			else return null;
		}
		// The record layout of PeeSchedulingDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeSchedulingDataTable BuildPeeSchedulingDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSchedulingDataTable PeeSchedulingTable = new EstBusinessObjects.Pee.PeeSchedulingDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSchedulingTable, fillTable ) == true )
				return PeeSchedulingTable;
			else return null;
		}
#endif
		/// <summary>
		/// The crew info table is independent of the crew header, detail and resource tables. Each
		/// is filled by a separate call, and no relations are set between them here.
		/// </summary>
		public EstBusinessObjects.Pee.PeeCrewInfoDataTable BuildPeeCrewInfoDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCrewInfoDataTable PeeCrewInfoTable = new EstBusinessObjects.Pee.PeeCrewInfoDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCrewInfoTable, fillTable ) == true )
				return PeeCrewInfoTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeESUserDefinedFldNamesDataTable BuildPeeESUserDefinedFldNamesDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeESUserDefinedFldNamesDataTable PeeESUserDefinedFldNamesTable = new EstBusinessObjects.Pee.PeeESUserDefinedFldNamesDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeESUserDefinedFldNamesTable, fillTable ) == true )
				return PeeESUserDefinedFldNamesTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeMiscAdministrativeInfoDataTable BuildPeeMiscAdministrativeInfoDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeMiscAdministrativeInfoDataTable PeeMiscAdministrativeInfoTable = new EstBusinessObjects.Pee.PeeMiscAdministrativeInfoDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeMiscAdministrativeInfoTable, fillTable ) == true )
				return PeeMiscAdministrativeInfoTable;
			else return null;
		}
		/// <summary>
		/// Every call runs a separate BuildFillTable. Callers that need the same item data twice
		/// should reuse the returned table rather than call again.
		/// </summary>
		public EstBusinessObjects.Pee.PeeItemDataTable BuildPeeItemDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeItemDataTable PeeItemTable = new EstBusinessObjects.Pee.PeeItemDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeItemTable, fillTable ) == true )
				return PeeItemTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeLocationDataTable BuildPeeLocationDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeLocationDataTable PeeLocationTable = new EstBusinessObjects.Pee.PeeLocationDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeLocationTable, fillTable ) == true )
				return PeeLocationTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeAddonDataTable BuildPeeAddonDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeAddonDataTable PeeAddonTable = new EstBusinessObjects.Pee.PeeAddonDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeAddonTable, fillTable ) == true )
				return PeeAddonTable;
			else return null;
		}
		// The record layout of PeeOverlineDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeOverlineDataTable BuildPeeOverlineDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeOverlineDataTable PeeOverlineTable = new EstBusinessObjects.Pee.PeeOverlineDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeOverlineTable, fillTable ) == true )
				return PeeOverlineTable;
			else return null;
		}
#endif
		// The record layout of PeeAssemblyHdrDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// The assembly header and detail tables come from separate methods. Building one never
		/// builds the other, so callers that need both must call both and check each result for
		/// null.
		/// </summary>
		public EstBusinessObjects.Pee.PeeAssemblyHdrDataTable BuildPeeAssemblyHdrDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeAssemblyHdrDataTable PeeAssemblyHdrTable = new EstBusinessObjects.Pee.PeeAssemblyHdrDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeAssemblyHdrTable, fillTable ) == true )
				return PeeAssemblyHdrTable;
			else return null;
		}
#endif
		// The record layout of PeeAssemblyDtlDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeAssemblyDtlDataTable BuildPeeAssemblyDtlDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeAssemblyDtlDataTable PeeAssemblyDtlTable = new EstBusinessObjects.Pee.PeeAssemblyDtlDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeAssemblyDtlTable, fillTable ) == true )
				return PeeAssemblyDtlTable;
			else return null;
		}
#endif
		/// <summary>
		/// Same rule as the assembly pair: the crew header and crew detail tables are built
		/// independently.
		/// </summary>
		public EstBusinessObjects.Pee.PeeCrewHeaderDataTable BuildPeeCrewHeaderDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCrewHeaderDataTable PeeCrewHeaderTable = new EstBusinessObjects.Pee.PeeCrewHeaderDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCrewHeaderTable, fillTable ) == true )
				return PeeCrewHeaderTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeCrewDetailDataTable BuildPeeCrewDetailDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCrewDetailDataTable PeeCrewDetailTable = new EstBusinessObjects.Pee.PeeCrewDetailDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCrewDetailTable, fillTable ) == true )
				return PeeCrewDetailTable;
			else return null;
		}
		/// <summary>
		/// The schedule rate table, task and resource tables are separate calls. A failure in one
		/// does not affect the others, so each result can be null on its own.
		/// </summary>
		public EstBusinessObjects.Pee.PeeSchedRateTableDataTable BuildPeeSchedRateTableDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSchedRateTableDataTable PeeSchedRateTableTable = new EstBusinessObjects.Pee.PeeSchedRateTableDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSchedRateTableTable, fillTable ) == true )
				return PeeSchedRateTableTable;
			else return null;
		}
		// The record layout of PeeSchedTaskDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeSchedTaskDataTable BuildPeeSchedTaskDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSchedTaskDataTable PeeSchedTaskTable = new EstBusinessObjects.Pee.PeeSchedTaskDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSchedTaskTable, fillTable ) == true )
				return PeeSchedTaskTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeeSchedResourceDataTable BuildPeeSchedResourceDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSchedResourceDataTable PeeSchedResourceTable = new EstBusinessObjects.Pee.PeeSchedResourceDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSchedResourceTable, fillTable ) == true )
				return PeeSchedResourceTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeCutsAddsDataTable BuildPeeCutsAddsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCutsAddsDataTable PeeCutsAddsTable = new EstBusinessObjects.Pee.PeeCutsAddsDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCutsAddsTable, fillTable ) == true )
				return PeeCutsAddsTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeSubBidsDataTable BuildPeeSubBidsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSubBidsDataTable PeeSubBidsTable = new EstBusinessObjects.Pee.PeeSubBidsDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSubBidsTable, fillTable ) == true )
				return PeeSubBidsTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeBidGroupsDataTable BuildPeeBidGroupsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeBidGroupsDataTable PeeBidGroupsTable = new EstBusinessObjects.Pee.PeeBidGroupsDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeBidGroupsTable, fillTable ) == true )
				return PeeBidGroupsTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeSelfPerformsDataTable BuildPeeSelfPerformsDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSelfPerformsDataTable PeeSelfPerformsTable = new EstBusinessObjects.Pee.PeeSelfPerformsDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSelfPerformsTable, fillTable ) == true )
				return PeeSelfPerformsTable;
			else return null;
		}
		/// <summary>
		/// The local variable here starts with a lower-case letter, unlike most of the others. The
		/// behaviour is the same.
		/// </summary>
		public EstBusinessObjects.Pee.PeeExtDataDataTable BuildPeeExtDataDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeExtDataDataTable	peeExtDataTable = new EstBusinessObjects.Pee.PeeExtDataDataTable();
			if ( m_dbAccessor.BuildFillTable( peeExtDataTable, fillTable ) == true )
				return peeExtDataTable;
			else return null;
		}
		// The record layout of PeeBasisAddonDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// The local name differs from the table type name. Only the returned object matters to
		/// callers.
		/// </summary>
		public EstBusinessObjects.Pee.PeeBasisAddonDataTable BuildPeeBasisAddonDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeBasisAddonDataTable eeBasisAddonTable = new EstBusinessObjects.Pee.PeeBasisAddonDataTable();
			if ( m_dbAccessor.BuildFillTable( eeBasisAddonTable, fillTable ) == true )
				return eeBasisAddonTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeePhaseDataTable BuildPeePhaseDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeePhaseDataTable PeePhaseTable = new EstBusinessObjects.Pee.PeePhaseDataTable();
			if ( m_dbAccessor.BuildFillTable( PeePhaseTable, fillTable ) == true )
				return PeePhaseTable;
			else return null;
		}
		// The record layout of PeeSubcontractorDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeSubcontractorDataTable BuildPeeSubcontractorDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSubcontractorDataTable PeeSubcontractorTable = new EstBusinessObjects.Pee.PeeSubcontractorDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSubcontractorTable, fillTable ) == true )
				return PeeSubcontractorTable;
			else return null;
		}
#endif
		// The record layout of PeeSubcategoryDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeSubcategoryDataTable BuildPeeSubcategoryDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeSubcategoryDataTable PeeSubcategoryTable = new EstBusinessObjects.Pee.PeeSubcategoryDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeSubcategoryTable, fillTable ) == true )
				return PeeSubcategoryTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeeMaterialClassDataTable BuildPeeMaterialClassDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeMaterialClassDataTable PeeMaterialClassTable = new EstBusinessObjects.Pee.PeeMaterialClassDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeMaterialClassTable, fillTable ) == true )
				return PeeMaterialClassTable;
			else return null;
		}
		// The record layout of PeeWBSRecordDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeWBSRecordDataTable BuildPeeWBSRecordDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeWBSRecordDataTable PeeWBSRecordTable = new EstBusinessObjects.Pee.PeeWBSRecordDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeWBSRecordTable, fillTable ) == true )
				return PeeWBSRecordTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeeUnitofMeasureDataTable BuildPeeUnitofMeasureDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeUnitofMeasureDataTable PeeUnitofMeasureTable = new EstBusinessObjects.Pee.PeeUnitofMeasureDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeUnitofMeasureTable, fillTable ) == true )
				return PeeUnitofMeasureTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeCrewResourceDataTable BuildPeeCrewResourceDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCrewResourceDataTable PeeCrewResourceTable = new EstBusinessObjects.Pee.PeeCrewResourceDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCrewResourceTable, fillTable ) == true )
				return PeeCrewResourceTable;
			else return null;
		}

		// The record layout of PeeRTHeaderDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// RT header, detail and column head tables are independent builds. Each one can come back
		/// null regardless of the others.
		/// </summary>
		public EstBusinessObjects.Pee.PeeRTHeaderDataTable BuildPeeRTHeaderDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeRTHeaderDataTable PeeRTHeaderTable = new EstBusinessObjects.Pee.PeeRTHeaderDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeRTHeaderTable, fillTable ) == true )
				return PeeRTHeaderTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeeRTDetailDataTable BuildPeeRTDetailDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeRTDetailDataTable PeeRTDetailTable = new EstBusinessObjects.Pee.PeeRTDetailDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeRTDetailTable, fillTable ) == true )
				return PeeRTDetailTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeRTColumnHeadDataTable BuildPeeRTColumnHeadDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeRTColumnHeadDataTable PeeRTColumnHeadTable = new EstBusinessObjects.Pee.PeeRTColumnHeadDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeRTColumnHeadTable, fillTable ) == true )
				return PeeRTColumnHeadTable;
			else return null;
		}

		/// <summary>
		/// The four TOAudit tables below are each built and filled separately. A null from one says
		/// nothing about the others.
		/// </summary>
		public EstBusinessObjects.Pee.PeeTOAuditHeaderDataTable BuildPeeTOAuditHeaderDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTOAuditHeaderDataTable PeeTOAuditHeaderTable = new EstBusinessObjects.Pee.PeeTOAuditHeaderDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeTOAuditHeaderTable, fillTable ) == true )
				return PeeTOAuditHeaderTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeTOAuditActionDataTable BuildPeeTOAuditActionDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTOAuditActionDataTable PeeTOAuditActionTable = new EstBusinessObjects.Pee.PeeTOAuditActionDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeTOAuditActionTable, fillTable ) == true )
				return PeeTOAuditActionTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeTOAuditItemDataTable BuildPeeTOAuditItemDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTOAuditItemDataTable PeeTOAuditItemTable = new EstBusinessObjects.Pee.PeeTOAuditItemDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeTOAuditItemTable, fillTable ) == true )
				return PeeTOAuditItemTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeTOAuditDimDataTable BuildPeeTOAuditDimDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeTOAuditDimDataTable PeeTOAuditDimTable = new EstBusinessObjects.Pee.PeeTOAuditDimDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeTOAuditDimTable, fillTable ) == true )
				return PeeTOAuditDimTable;
			else return null;
		}
		/// <summary>
		/// Returns null when BuildFillTable fails, as for every table here. Callers must not treat
		/// null as an empty table.
		/// </summary>
		public EstBusinessObjects.Pee.PeeDatabasesDataTable BuildPeeDatabasesDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeDatabasesDataTable PeeDatabasesTable = new EstBusinessObjects.Pee.PeeDatabasesDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeDatabasesTable, fillTable ) == true )
				return PeeDatabasesTable;
			else return null;
		}
		/// <summary>
		/// The model tables that follow share no state. Each call creates and fills its own
		/// instance through the shared accessor.
		/// </summary>
		public EstBusinessObjects.Pee.PeeModelDataTable BuildPeeModelDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelDataTable PeeModelTable = new EstBusinessObjects.Pee.PeeModelDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelTable, fillTable ) == true )
				return PeeModelTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeModelLineDataTable BuildPeeModelLineDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelLineDataTable PeeModelLineTable = new EstBusinessObjects.Pee.PeeModelLineDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelLineTable, fillTable ) == true )
				return PeeModelLineTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeModelFieldDataTable BuildPeeModelFieldDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelFieldDataTable PeeModelFieldTable = new EstBusinessObjects.Pee.PeeModelFieldDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelFieldTable, fillTable ) == true )
				return PeeModelFieldTable;
			else return null;
		}
		
		public EstBusinessObjects.Pee.PeeModelListItemDataTable BuildPeeModelListItemDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelListItemDataTable PeeModelListItemTable = new EstBusinessObjects.Pee.PeeModelListItemDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelListItemTable, fillTable ) == true )
				return PeeModelListItemTable;
			else return null;
		}
		
		public EstBusinessObjects.Pee.PeeModelVariableDataTable BuildPeeModelVariableDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelVariableDataTable PeeModelVariableTable = new EstBusinessObjects.Pee.PeeModelVariableDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelVariableTable, fillTable ) == true )
				return PeeModelVariableTable;
			else return null;
		}

		/// <summary>
		/// Here the local shares its name with the table type. That is legal in C# and has no
		/// effect on behaviour.
		/// </summary>
		public EstBusinessObjects.Pee.PeeModelTakeoffPasDataTable BuildPeeModelTakeoffPasDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelTakeoffPasDataTable PeeModelTakeoffPasDataTable = new EstBusinessObjects.Pee.PeeModelTakeoffPasDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelTakeoffPasDataTable, fillTable ) == true )
				return PeeModelTakeoffPasDataTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeModelFieldValDataTable BuildPeeModelFieldValDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelFieldValDataTable peeModelFieldValTable = new EstBusinessObjects.Pee.PeeModelFieldValDataTable();
			if ( m_dbAccessor.BuildFillTable( peeModelFieldValTable, fillTable ) == true )
				return peeModelFieldValTable;
			else return null;
		}

		public EstBusinessObjects.Pee.PeeModelVarPassDataTable BuildPeeModelVarPassDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelVarPassDataTable PeeModelVarPassDataTable = new EstBusinessObjects.Pee.PeeModelVarPassDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelVarPassDataTable, fillTable ) == true )
				return PeeModelVarPassDataTable;
			else return null;
		}
		// The record layout of PeeModelVarValueDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeModelVarValueDataTable BuildPeeModelVarValueDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelVarValueDataTable PeeModelVarValueDataTable = new EstBusinessObjects.Pee.PeeModelVarValueDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelVarValueDataTable, fillTable ) == true )
				return PeeModelVarValueDataTable;
			else return null;
		}
#endif
		public EstBusinessObjects.Pee.PeeModelFormulaDataTable BuildPeeModelFormulaDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeModelFormulaDataTable PeeModelFormulaDataTable = new EstBusinessObjects.Pee.PeeModelFormulaDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeModelFormulaDataTable, fillTable ) == true )
				return PeeModelFormulaDataTable;
			else return null;
		}

		/// <summary>
		/// Image data goes through the same BuildFillTable path as every other table. No separate
		/// handling is applied here.
		/// </summary>
		public EstBusinessObjects.Pee.PeeImageDataDataTable BuildPeeImageDataDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeImageDataDataTable PeeImageDataDataTable = new EstBusinessObjects.Pee.PeeImageDataDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeImageDataDataTable, fillTable ) == true )
				return PeeImageDataDataTable;
			else return null;
		}
		/// <summary>
		/// CI header and detail tables are built independently, like the other header and detail
		/// pairs.
		/// </summary>
		public EstBusinessObjects.Pee.PeeCIHeaderDataTable BuildPeeCIHeaderDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCIHeaderDataTable PeeCIHeaderTable = new EstBusinessObjects.Pee.PeeCIHeaderDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCIHeaderTable, fillTable ) == true )
				return PeeCIHeaderTable;
			else return null;
		}
		public EstBusinessObjects.Pee.PeeCIDetailDataTable BuildPeeCIDetailDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeCIDetailDataTable PeeCIDetailTable = new EstBusinessObjects.Pee.PeeCIDetailDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeCIDetailTable, fillTable ) == true )
				return PeeCIDetailTable;
			else return null;
		}

		/// <summary>
		/// Storage and stream tables are separate builds. Callers needing both must make two calls
		/// and null-check each result.
		/// </summary>
		public EstBusinessObjects.Pee.PeeStorageDataTable BuildPeeStorageDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeStorageDataTable PeeStorageDataTable = new EstBusinessObjects.Pee.PeeStorageDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeStorageDataTable, fillTable ) == true )
				return PeeStorageDataTable;
			else return null;
		}
		// The record layout of PeeStreamDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		public EstBusinessObjects.Pee.PeeStreamDataTable BuildPeeStreamDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeStreamDataTable PeeStreamTable = new EstBusinessObjects.Pee.PeeStreamDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeStreamTable, fillTable ) == true )
				return PeeStreamTable;
			else return null;
		}
#endif
		// The record layout of PeeMultiCurrencyConversionDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
		/// <summary>
		/// The currency conversion table follows the same create, fill and return-or-null rule. No
		/// conversion happens in this method.
		/// </summary>
		public EstBusinessObjects.Pee.PeeMultiCurrencyConversionDataTable BuildPeeMultiCurrencyConversionDataTable( bool fillTable )
		{
			EstBusinessObjects.Pee.PeeMultiCurrencyConversionDataTable PeeMultiCurrencyConversionTable = new EstBusinessObjects.Pee.PeeMultiCurrencyConversionDataTable();
			if ( m_dbAccessor.BuildFillTable( PeeMultiCurrencyConversionTable, fillTable ) == true )
				return PeeMultiCurrencyConversionTable;
			else return null;
		}
#endif
	}
}
