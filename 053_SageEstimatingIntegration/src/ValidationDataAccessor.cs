/*
 * Holds in-memory copies of the Job Costing cost controls, cost codes, categories, standard cost
 * codes, standard categories and extras for one job. It answers validation lookups against those
 * copies and writes edited cost code, category and extra rows back. LoadJCTables must run first:
 * it stores the job id that both the load queries and every job-scoped lookup use, fills each
 * typed table from the company data connection, and sets LoadDataStatus. The Find methods filter
 * the loaded tables in memory with DataTable.Select and return the first match or null, and the
 * Exists methods wrap them. Callers edit rows through the public table properties, and
 * UpdateJCTables then saves those same table instances, with every step recorded in the audit log
 * passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.EstimatingIntegration.Data;

namespace Sage.EstimatingIntegration
{
	/// <summary>
	/// Loads the Job Costing tables used to validate estimate data and searches them.
	/// </summary>
	public class ValidationDataAccessor
	{
        /// <summary>
        /// The SQL to retrieve all the Job Costing controls.
        /// </summary>
        private const String m_jcCostControlsCommand    = "SELECT CCATUSG, IMPCUD FROM JCM_MASTER_JC_COST_CONTROLS";

        /// <summary>
        /// The SQL to retrieve all the JC cost codes for a specific job.
        /// </summary>
        private const String m_jcCostCodeCommand        = "SELECT PJOB, PEXTRA, PHASE, PDESC, PGPHASE, PCTYPE, PCSTACC, POVRHT, PPUDESC, PUDESC, PSNDBL, PUEWSL, PTAXEX, PSTATUS FROM JCM_MASTER_COST_CODE WHERE PJOB = '{0}' AND PGPHASE = False";
        /// <summary>
        /// The SQL to retrieve all the JC standard cost codes.
        /// </summary>
        private const String m_jcStdCostCodeCommand     = "SELECT SPHASE, SPDESC, SPGPHAS, SPCTYPE, SPCACCA, SPCACCB, SPCACCC, SPOVRHT, SPUDESC, SPCUDSC, SPSNDBL, SPUEWSL, SPTAXEX, " + 
                                                         "SPCAT1, SPUD1, SPCAT2, SPUD2, SPCAT3, SPUD3, SPCAT4, SPUD4, SPCAT5, SPUD5, SPCAT6, SPUD6, SPCAT7, SPUD7, SPCAT8, SPUD8, " +
                                                         "SPCAT9, SPUD9, SPCAT10, SPUD10, SPCAT11, SPUD11, SPCAT12, SPUD12 FROM JCM_MASTER_STANDARD_COST_CODE WHERE SPGPHAS = False";
        /// <summary>
        /// The SQL to retrieve all the JC categories for a specific job.
        /// </summary>
        private const String m_jcCatCommand             = "SELECT CJOB, CEXTRA, CPHASE, CAT, CDESC, CCTYPE, CCSTACC, CUDESC, CTAXEX, CSTATUS FROM JCM_MASTER_CATEGORY WHERE CJOB = '{0}'";

        /// <summary>
        /// The SQL to retrieve all the JC standard categories.
        /// </summary>
        private const String m_jcStdCatCommand          = "SELECT SCAT, SCDESC, SCCTYPE, SCCACCA, SCCACCB, SCCACCC, SCUDESC, SCTAXEX FROM JCM_MASTER_STANDARD_CATEGORY";

        /// <summary>
        /// The SQL to retrieve all the JC Extras.
        /// </summary>
        private const String m_jcExtraCommand           = "SELECT XJOB,EXTRA,XDESC,XSTATUS FROM JCM_MASTER_EXTRA";

        /// <summary>
        /// A boolean result indicating whether the accessor has successfully loaded all data tables.
        /// </summary>
        private Boolean m_accessorLoadStatus = false;
        #region Validation Log

        /// <summary>
        /// The automatic audit log data for the import.
        /// </summary>
        EstimatingPJAuditLog m_validationAuditLog;

        #endregion
        #region JC Entities

        /// <summary>
        /// The unique identifier of the JC job to be used for validation.
        /// </summary>
        private String                                                          m_jcJobId                   = "";

        /// <summary>
        /// The description of the JC job to be used for validation.
        /// </summary>
        private String                                                          m_jcJobDescription          = "";

        /// <summary>
        /// Indicates which JC cost account type should be used for validation.
        /// </summary>
        private CostAccount                                                     m_jcCostAccount             = CostAccount.GroupA;

        #endregion
        #region Validation tables

        /// <summary>
        /// The table containing the validation errors.
        /// </summary>
        private ValidationDS.ValidationErrorDataTable                           m_validationErrors          = new ValidationDS.ValidationErrorDataTable();

        /// <summary>
        /// The JC Cost Controls table.
        /// </summary>
        private ValidationDS.JCM_MASTER_JC_COST_CONTROLSDataTable               m_costControlsTable         = new ValidationDS.JCM_MASTER_JC_COST_CONTROLSDataTable();

        /// <summary>
        /// The JC cost code table.
        /// </summary>
        private ValidationDS.JCM_MASTER_COST_CODEDataTable                      m_jcCostCodeTable           = new ValidationDS.JCM_MASTER_COST_CODEDataTable();

        /// <summary>
        /// The JC categories table.
        /// </summary>
        private ValidationDS.JCM_MASTER_CATEGORYDataTable                       m_jcCatTable                = new ValidationDS.JCM_MASTER_CATEGORYDataTable();

        /// <summary>
        /// The JC extras table.
        /// </summary>
        private ValidationDS.JCM_MASTER_EXTRADataTable                          m_jcExtrasTable             = new ValidationDS.JCM_MASTER_EXTRADataTable();

        /// <summary>
        /// The JC standard cost codes table.
        /// </summary>
        private ValidationDS.JCM_MASTER_STANDARD_COST_CODEDataTable             m_jcStdCostCodeTable        = new ValidationDS.JCM_MASTER_STANDARD_COST_CODEDataTable();

        /// <summary>
        /// The JC standard categories table.
        /// </summary>
        private ValidationDS.JCM_MASTER_STANDARD_CATEGORYDataTable              m_jcStdCatTable             = new ValidationDS.JCM_MASTER_STANDARD_CATEGORYDataTable();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationDataAccessor"/> class.
        /// </summary>
        /// <param name="auditLog">The audit log into which the actions of the data accessor are written.</param>
        public ValidationDataAccessor(EstimatingPJAuditLog auditLog)
        {
            // The log is shared by reference with the caller, so entries written here interleave
            // with the caller's own in the same saved file; every public method writes to it, so
            // it must not be null.
            m_validationAuditLog = auditLog;
        }

        #region Public Properties

        /// <summary>
        /// Gets a value indicating whether [load data status].
        /// </summary>
        /// <value><c>true</c> if [load data status]; otherwise, <c>false</c>.</value>
        public Boolean LoadDataStatus
        {
            // False until LoadJCTables has run every loader without an exception; each call resets
            // it to false before loading, so a failed reload reports false even after an earlier
            // successful load.
            get {return m_accessorLoadStatus;}
        }

        /// <summary>
        /// Gets the validation errors.
        /// </summary>
        /// <value>The validation errors.</value>
        public ValidationDS.ValidationErrorDataTable ValidationErrors
        {
            // The accessor only creates this table empty; rows are added by whoever holds the
            // reference returned here.
            get {return m_validationErrors;}
        }

        /// <summary>
        /// Gets a value indicating whether [use JC category].
        /// </summary>
        /// <value><c>true</c> if [use JC category]; otherwise, <c>false</c>.</value>
        public Boolean UseJCCategory
        {
            // Only the first cost controls row is consulted; before LoadJCTables has filled the
            // table, or when the controls table has no rows, the answer is false, which sends
            // FindCategoryUnitDescription down the cost code path.
            get
            {
                // we assume the default of "Cost Code Unit Description" - and troll costControlsTable to find the value of the actual data.
                if (m_costControlsTable.Rows.Count == 0)
                    return false;

                // Only a CCATUSG of exactly 1 selects categories: 1 gives true, while 0, 2 or any
                // other value gives false.
                return ((m_costControlsTable[0].CCATUSG == 1) ? true : false);
            }
        }

        /// <summary>
        /// Gets a value indicating whether [reject if different cost unit description].
        /// </summary>
        /// <value><c>true</c> if [reject if different cost unit description]; otherwise, <c>false</c>.</value>
        public Boolean RejectIfDifferentCostUnitDescription
        {
            // Like UseJCCategory, this reads only the first cost controls row and answers false
            // when no row has been loaded.
            get
            {
                // we assume the default of "Don't Import Cost Unit Description" - and troll costControlsTable to find the value of the actual data.
                if (m_costControlsTable.Rows.Count == 0)
                    return false;

                return m_costControlsTable[0].IMPCUD;
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Loads the JC tables.
        /// </summary>
        /// <param name="jcJobId">The jc job id.</param>
        /// <param name="jcJobDescription">The jc job description.</param>
        /// <param name="jcCostAccount">The jc cost account.</param>
        /// <returns><c>true</c> if all required JC tables were loaded OK; <c>false</c> otherwise.</returns>
        public Boolean LoadJCTables(String jcJobId, String jcJobDescription, CostAccount jcCostAccount)
        {
            // Logged before any state changes, so the audit shows the requested job even when the
            // load later fails.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Preparing to load all required tables using JobId='{0}' and Description='{1}'", jcJobId, jcJobDescription));

            // The job id must be stored before the loaders run, because getCostCodeTable and
            // getCatTable read it back through JCJobId to build their queries, and the job-scoped
            // Find methods use it afterwards.
            m_jcJobId           = jcJobId;
            m_jcJobDescription  = jcJobDescription;
            m_jcCostAccount     = jcCostAccount;
            // Reset so that a failure anywhere below leaves LoadDataStatus false.
            m_accessorLoadStatus = false;
            m_costControlsTable.Clear();
            m_jcStdCostCodeTable.Clear();
            m_jcCostCodeTable.Clear();
            m_jcCatTable.Clear();
            m_jcStdCatTable.Clear();
            m_jcExtrasTable.Clear();

            try
            {
                CRESession session = CRESessionFactory.GetCRESession();
                m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, "Preparing to create data accessor on company connection ='{0}'", session.CompanyDataFolderConnection.ConnectionString));
                // One accessor on the company data folder connection is reused by all six loaders.
                DataAccessor dataAccessor = new DataAccessor(session.CompanyDataFolderConnection);

                // Cost controls load first because getCostControlsTable logs UseJCCategory, which
                // reads this table; if any loader throws, the loaders after it are skipped and
                // control jumps to the catch.
                getCostControlsTable(dataAccessor);
                getStdCostCodeTable(dataAccessor);
                getCostCodeTable(dataAccessor);
                getCatTable(dataAccessor);
                getStdCatTable(dataAccessor);
                getExtrasTable(dataAccessor);

                m_validationAuditLog.AddAuditEntry("Successfully loaded all JC table data.");

                // Set only after every loader has returned without throwing.
                m_accessorLoadStatus = true;

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged and the exception is not rethrown, so
                // callers learn of the failure solely from the false return and LoadDataStatus.
                String strError = String.Format(System.Globalization.CultureInfo.CurrentCulture, "*** Error obtaining all JC table data [Msg='{0}']", ex.Message);

                m_validationAuditLog.AddAuditEntry(strError);
            }

            // Reached only on failure, since the success path returns inside the try; the
            // resource-defined failure entry follows the detailed error line.
            m_validationAuditLog.AddAuditEntry(Properties.Resources.AuditFailedToLoadTables);
            return false;
        }

        /// <summary>
        /// Updates the JC tables. This stores any JC codes, categories or extras which have been updated as a result
        /// of the validation.
        /// </summary>
        /// <returns><c>true</c> if all tables were updated; <c>false</c> otherwise.</returns>
        public Boolean UpdateJCTables()
        {
            m_validationAuditLog.AddAuditEntry("UpdateJCTables() function called.");

            try
            {
                // The session and accessor are fetched again here, since LoadJCTables keeps
                // neither.
                DataAccessor dataAccessor = new DataAccessor(CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
                // The table and command arrays are parallel: the table at index i is saved with
                // the command at index i, so cost codes go first, then categories, then extras.
                // Standard cost codes, standard categories and cost controls are never written
                // back, and edits made by callers through JCCostCodeTable, JCCatTable or
                // JCExtrasTable travel in these same instances.
                DataTable[] dataTables      = new DataTable[] {m_jcCostCodeTable, m_jcCatTable, m_jcExtrasTable };
                string[] dataCommands       = new string[] { m_jcCostCodeCommand, m_jcCatCommand, m_jcExtraCommand };

                // If one table's update throws, the tables after it are not attempted, and the
                // method logs the message and returns false.
                for (int i = 0; i < dataTables.Length; i++)
                {
                    // TableName comes from the typed table, so each start and success entry names
                    // the table it concerns.
                    String auditEntry = String.Format(System.Globalization.CultureInfo.CurrentCulture, "Preparing to update table '{0}'", dataTables[i].TableName);

                    m_validationAuditLog.AddAuditEntry(auditEntry);

                    // Update the data table with the specified SQL.
                    dataAccessor.UpdateFromDataTable(dataCommands[i], dataTables[i]);

                    auditEntry = String.Format(System.Globalization.CultureInfo.CurrentCulture, "Successfully updated table '{0}'", dataTables[i].TableName);
                    m_validationAuditLog.AddAuditEntry(auditEntry);
                }

                m_validationAuditLog.AddAuditEntry("Successfully updated all JC tables.");

                return true;
            }
            catch (Exception emValidate)
            {
                String strError = String.Format(System.Globalization.CultureInfo.CurrentCulture, "*** Error in UpdateJCTables ['{0}']", emValidate.Message);

                m_validationAuditLog.AddAuditEntry(strError);
            }
            // Reached only when an update threw; the exception is swallowed and only its message
            // reaches the audit log.
            return false;
        }

        /// <summary>
        /// Finds the specified standard cost code.
        /// </summary>
        /// <param name="jcCostCode">The jc cost code.</param>
        /// <returns>The found cost code on success; <c>null</c> otherwise.</returns>
        public ValidationDS.JCM_MASTER_STANDARD_COST_CODERow FindStdCostCode(String jcCostCode)
        {
            // The standard cost code query has no job filter, so only SPHASE is matched; the
            // loaded rows already exclude those whose SPGPHAS is true.
            String sqlFilter = String.Format(System.Globalization.CultureInfo.CurrentCulture, "SPHASE='{0}'", escapeSqlValue(jcCostCode));

            // Search the standard cost code table for the specified cost code
            DataRow[] drsFound = m_jcStdCostCodeTable.Select(sqlFilter);

            // Only the first matching row is returned and any further matches are ignored; no
            // match gives an empty array and hence null.
            if ((drsFound != null) && (drsFound.Length > 0))
                return (drsFound[0] as ValidationDS.JCM_MASTER_STANDARD_COST_CODERow);

            return null;
        }

        /// <summary>
        /// Determines whether the standard cost code exists..
        /// </summary>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <returns><c>true</c> if the standard cost code exists; <c>false</c> otherwise.</returns>
        public Boolean StdCostCodeExists(String jcCostCode)
        {
            return (FindStdCostCode(jcCostCode) != null);
        }

        /// <summary>
        /// Finds the specified cost code.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <returns>The found cost code on success; <c>null</c> otherwise.</returns>
        public ValidationDS.JCM_MASTER_COST_CODERow FindCostCode(String jcExtra, String jcCostCode)
        {
            // The job comes from the value stored by LoadJCTables; before a load the table is
            // empty and the result is null. Example: after loading job J1, extra E1 and cost code
            // 100 select the row with PJOB J1, PEXTRA E1 and PHASE 100.
            String sqlFilter = String.Format(System.Globalization.CultureInfo.CurrentCulture, "PJOB='{0}' AND PEXTRA='{1}' AND PHASE='{2}'", escapeSqlValue(JCJobId), escapeSqlValue(jcExtra), escapeSqlValue(jcCostCode));

            // Search the cost code table for the specified job, extra and cost code
            DataRow[] drsFound = m_jcCostCodeTable.Select(sqlFilter);

            if ((drsFound != null) && (drsFound.Length > 0))
                return (drsFound[0] as ValidationDS.JCM_MASTER_COST_CODERow);

            return null;
        }

        /// <summary>
        /// Determines whether the cost code exists.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <returns><c>true</c> if the cost code exists; <c>false</c> otherwise.</returns>
        public Boolean CostCodeExists(String jcExtra, String jcCostCode)
        {
            return (FindCostCode(jcExtra, jcCostCode) != null);
        }

        /// <summary>
        /// Finds the production unit description.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <returns>The unit description on success; an empty string otherwise.</returns>
        public String FindProductionUnitDescription(String jcExtra, String jcCostCode)
        {
            // A missing cost code and a row with an empty PPUDESC both yield an empty string.
            ValidationDS.JCM_MASTER_COST_CODERow costCodeRow = FindCostCode(jcExtra, jcCostCode);
            if (costCodeRow != null)
                return costCodeRow.PPUDESC;

            return "";
        }

        /// <summary>
        /// Finds the standard category.
        /// </summary>
        /// <param name="jcCategory">The JC category.</param>
        /// <returns>The found category on success; <c>null</c> otherwise.</returns>
        public ValidationDS.JCM_MASTER_STANDARD_CATEGORYRow FindStdCategory(String jcCategory)
        {
            String sqlFilter = String.Format(System.Globalization.CultureInfo.CurrentCulture, "SCAT='{0}'", escapeSqlValue(jcCategory));

            // Search the standard categories table for the specified category
            DataRow[] drsFound = m_jcStdCatTable.Select(sqlFilter);

            if ((drsFound != null) && (drsFound.Length > 0))
                return (drsFound[0] as ValidationDS.JCM_MASTER_STANDARD_CATEGORYRow);

            return null;
        }

        /// <summary>
        /// Determines whether the standard category exists.
        /// </summary>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns><c>true</c> if the standard category exists; <c>false</c> otherwise.</returns>
        public Boolean StdCategoryExists(String jcCategory)
        {
            return (FindStdCategory(jcCategory) != null);
        }

        /// <summary>
        /// Finds the specified category.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <param name="jcCategory">The JC category.</param>
        /// <returns>The found category on success; <c>null</c> otherwise.</returns>
        public ValidationDS.JCM_MASTER_CATEGORYRow FindCategory(String jcExtra, String jcCostCode, String jcCategory)
        {
            // All four keys must match, so a category is found only within this job, extra and
            // cost code and not anywhere else in the job.
            String sqlFilter = string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                             "CJOB='{0}' AND CEXTRA='{1}' AND CPHASE='{2}' AND CAT='{3}'",
                                             escapeSqlValue(JCJobId), escapeSqlValue(jcExtra), escapeSqlValue(jcCostCode), escapeSqlValue(jcCategory));

            // Search the categories table for the specified job, extra, cost code and category
            DataRow[] drsFound = m_jcCatTable.Select(sqlFilter);

            if ((drsFound != null) && (drsFound.Length > 0))
                return (drsFound[0] as ValidationDS.JCM_MASTER_CATEGORYRow);

            return null;
        }

        /// <summary>
        /// Determines whether the category exists.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The JC cost code.</param>
        /// <param name="jcCategory">The JC category.</param>
        /// <returns><c>true</c> if the category exists; <c>false</c> otherwise.</returns>
        public Boolean CategoryExists(String jcExtra, String jcCostCode, String jcCategory)
        {
            return (FindCategory(jcExtra, jcCostCode, jcCategory) != null);
        }

        /// <summary>
        /// Gets the category case from the job or standard categories table - i.e. "gyp" becomes "GYP".
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The jc cost code.</param>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns>The found category on success; otherwise an empty string.</returns>
        public String GetCategoryCase(String jcExtra, String jcCostCode, String jcCategory)
        {
            // Stays empty when neither the job nor the standard table has the category.
            String unitDescription = String.Empty;

            // The job category is tried first, and the standard table is searched only when the
            // job has no matching row; the value returned is the category as stored in the row,
            // not the caller's text.
            ValidationDS.JCM_MASTER_CATEGORYRow categoryRow = FindCategory(jcExtra, jcCostCode, jcCategory);
            if (categoryRow != null)
            {
                unitDescription = categoryRow.CAT;
            }
            else
            {
                ValidationDS.JCM_MASTER_STANDARD_CATEGORYRow stdCategoryRow = FindStdCategory(jcCategory);
                if (stdCategoryRow != null)
                    unitDescription = stdCategoryRow.SCAT;
            }
            
            return unitDescription;
        }

        /// <summary>
        /// Finds the unit description - it can search the cost code table or the category table - depending
        /// on the value of the UseJCCategory property.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <param name="jcCostCode">The jc cost code.</param>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns>The found unit description on success; otherwise en empty string.</returns>
        public String FindCategoryUnitDescription(String jcExtra, String jcCostCode, String jcCategory)
        {
            // The cost controls flag decides which table is searched, with no fallback between
            // them: with categories on, a missing category gives an empty string even if the cost
            // code has a PUDESC; with categories off, jcCategory is ignored. Example: with
            // UseJCCategory false, extra E1 and cost code 100 return the PUDESC of cost code 100
            // in E1 whatever category is passed.
            if (UseJCCategory)
            {
                ValidationDS.JCM_MASTER_CATEGORYRow categoryRow = FindCategory(jcExtra, jcCostCode, jcCategory);
                if (categoryRow != null)
                    return categoryRow.CUDESC;
            }
            else
            {
                ValidationDS.JCM_MASTER_COST_CODERow costCodeRow = FindCostCode(jcExtra, jcCostCode);
                if (costCodeRow != null)
                    return costCodeRow.PUDESC;
            }

            return "";
        }

        /// <summary>
        /// Determines whether the specified unit description exists.
        /// </summary>
        /// <param name="jcExtra">The jc extra.</param>
        /// <param name="jcCostCode">The jc cost code.</param>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns><c>true</c> if the specified unit description exists; <c>false</c> otherwise.</returns>
        public Boolean CategoryUnitDescriptionExists(String jcExtra, String jcCostCode, String jcCategory)
        {
            // A row whose unit description is empty or null counts as missing, the same as no row
            // at all.
            return (!String.IsNullOrEmpty(FindCategoryUnitDescription(jcExtra, jcCostCode, jcCategory)));
        }

        /// <summary>
        /// Finds the standard unit description.
        /// </summary>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns>The unit description on success; <c>null</c> otherwise.</returns>
        public String FindStdCategoryUnitDescription(String jcCategory)
        {
            // Returns the standard category's SCUDESC column, and null rather than an empty string
            // when no standard category matches.
            ValidationDS.JCM_MASTER_STANDARD_CATEGORYRow categoryRow = FindStdCategory(jcCategory);
            if (categoryRow != null)
                return categoryRow.SCUDESC;

            return null;
        }

        /// <summary>
        /// Determines whether the standard unit description exists.
        /// </summary>
        /// <param name="jcCategory">The jc category.</param>
        /// <returns><c>true</c> if the standard unit description exists; <c>false</c> otherwise.</returns>
        public Boolean StdCategoryUnitDescriptionExists(String jcCategory)
        {
            // IsNullOrEmpty treats the null for a missing category and an empty SCUDESC alike.
            return (!String.IsNullOrEmpty(FindStdCategoryUnitDescription(jcCategory)));
        }

        /// <summary>
        /// Finds the extra.
        /// </summary>
        /// <param name="jcExtra">The jc extra.</param>
        /// <returns>The found extra on success; <c>null</c> otherwise.</returns>
        public ValidationDS.JCM_MASTER_EXTRARow FindExtra(String jcExtra)
        {
            // The extras query loads extras for every job, so this filter narrows by the current
            // JCJobId in memory as well as by the extra code.
            String sqlFilter = String.Format(System.Globalization.CultureInfo.CurrentCulture, "XJOB='{0}' AND EXTRA='{1}'", escapeSqlValue(JCJobId), escapeSqlValue(jcExtra));

            // Search the extras table for the specified job and extra
            DataRow[] drsFound = m_jcExtrasTable.Select(sqlFilter);

            if ((drsFound != null) && (drsFound.Length > 0))
                return (drsFound[0] as ValidationDS.JCM_MASTER_EXTRARow);

            return null;
        }

        /// <summary>
        /// Determines whether the extra exists.
        /// </summary>
        /// <param name="jcExtra">The JC extra.</param>
        /// <returns><c>true</c> if the extra exists; <c>false</c> otherwise.</returns>
        public Boolean ExtraExists(String jcExtra)
        {
            return (FindExtra(jcExtra) != null);
        }

        #endregion

        #region Private data accessor functions

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns>The escaped value.</returns>
        private static String escapeSqlValue(String value)
        {
            // Doubling each single quote keeps the value inside the quoted literal: a job id of
            // O'K becomes O''K, so the query reads PJOB = 'O''K'. Null passes through, and
            // String.Format renders it as empty, giving PJOB = ''.
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Gets the cost controls table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getCostControlsTable(DataAccessor dataAccessor)
        {
            // Cost controls have no job filter and every row is copied, though UseJCCategory and
            // RejectIfDifferentCostUnitDescription only ever consult the first.
            DataTable dataTable = dataAccessor.GetDataTable(m_jcCostControlsCommand);

            // Import each row into the cost controls table
            foreach (DataRow row in dataTable.Rows)
            {
                // ImportRow copies each row's values into the typed table, matching columns by
                // name.
                m_costControlsTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_JC_COST_CONTROLS",
                                                    dataTable.Rows.Count));

            // Check if we must use Categories
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                             "Property 'UseJCCategory' is set to '{0}'",
                                                             UseJCCategory.ToString()));
        }

        /// <summary>
        /// Gets the cost code table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getCostCodeTable(DataAccessor dataAccessor)
        {
            // The escaped job id fills the WHERE clause, and the query also keeps only rows whose
            // PGPHASE is false.
            String sqlCommand = String.Format(m_jcCostCodeCommand, escapeSqlValue(JCJobId));
            DataTable dataTable = dataAccessor.GetDataTable(sqlCommand);

            // Create a new row in the costCode table
            foreach (DataRow row in dataTable.Rows)
            {
                m_jcCostCodeTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_COST_CODE",
                                                    dataTable.Rows.Count));
        }

        /// <summary>
        /// Gets the standard cost code table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getStdCostCodeTable(DataAccessor dataAccessor)
        {
            // Standard cost codes are loaded for all jobs, filtered only by SPGPHAS being false,
            // and they include the twelve category and unit description column pairs.
            DataTable dataTable = dataAccessor.GetDataTable(m_jcStdCostCodeCommand);

            // Create a new row in the standard cost code table
            foreach (DataRow row in dataTable.Rows)
            {
                m_jcStdCostCodeTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_STANDARD_COST_CODE",
                                                    dataTable.Rows.Count));
        }

        /// <summary>
        /// Gets the categories table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getCatTable(DataAccessor dataAccessor)
        {
            // As with cost codes, the escaped job id limits the copy to this job's categories.
            String sqlCommand = String.Format(m_jcCatCommand, escapeSqlValue(JCJobId));
            DataTable dataTable = dataAccessor.GetDataTable(sqlCommand);

            // Create a new row in the categories table
            foreach (DataRow row in dataTable.Rows)
            {
                m_jcCatTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_CATEGORY",
                                                    dataTable.Rows.Count));
        }

        /// <summary>
        /// Gets the standard category table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getStdCatTable(DataAccessor dataAccessor)
        {
            // Standard categories are loaded unfiltered.
            DataTable dataTable = dataAccessor.GetDataTable(m_jcStdCatCommand);

            // Create a new row in the standard categories table
            foreach (DataRow row in dataTable.Rows)
            {
                m_jcStdCatTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_STANDARD_CATEGORY",
                                                    dataTable.Rows.Count));
        }

        /// <summary>
        /// Gets the extras table.
        /// </summary>
        /// <param name="dataAccessor">The data accessor to use.</param>
        private void getExtrasTable(DataAccessor dataAccessor)
        {
            // Extras are read for every job, and FindExtra applies the job filter afterwards.
            DataTable dataTable = dataAccessor.GetDataTable(m_jcExtraCommand);

            // Create a new row in the extras table
            foreach (DataRow row in dataTable.Rows)
            {
                m_jcExtrasTable.ImportRow(row);
            }

            // Add an audit entry.
            m_validationAuditLog.AddAuditEntry(String.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                    "Imported {0} rows from JCM_MASTER_EXTRA",
                                                    dataTable.Rows.Count));
        }

        #endregion

        #region Public JC Entities

        /// <summary>
        /// Gets the JC job id.
        /// </summary>
        /// <value>The JC job id.</value>
        public String JCJobId {get {return m_jcJobId;}}

        /// <summary>
        /// Gets the JC job description.
        /// </summary>
        /// <value>The JC job description.</value>
        public String JCJobDescription {get {return m_jcJobDescription;}}

        /// <summary>
        /// Gets the JC cost account.
        /// </summary>
        /// <value>The JC cost account.</value>
        public CostAccount JCCostAccount {get {return m_jcCostAccount;}}

        #endregion

        #region Public Tables

        /// <summary>
        /// Gets the JC cost code table.
        /// </summary>
        /// <value>The JC cost code table.</value>
        public ValidationDS.JCM_MASTER_COST_CODEDataTable JCCostCodeTable
        {
            // Returns the live table rather than a copy, so row edits made through it are what
            // UpdateJCTables later saves.
            get {return m_jcCostCodeTable;}
        }

        /// <summary>
        /// Gets the JC categories table.
        /// </summary>
        /// <value>The JC categories table.</value>
        public ValidationDS.JCM_MASTER_CATEGORYDataTable JCCatTable
        {
            // The same live instance that UpdateJCTables saves as its second table.
            get {return m_jcCatTable;}
        }

        /// <summary>
        /// Gets the standard JC cost code table.
        /// </summary>
        /// <value>The standard JC cost code table.</value>
        public ValidationDS.JCM_MASTER_STANDARD_COST_CODEDataTable JCStdCostCodeTable
        {
            // Exposed for reading; UpdateJCTables does not save this table.
            get {return m_jcStdCostCodeTable;}
        }

        /// <summary>
        /// Gets the standard JC categories table.
        /// </summary>
        /// <value>The standard JC categories table.</value>
        public ValidationDS.JCM_MASTER_STANDARD_CATEGORYDataTable JCStdCatTable
        {
            // Exposed for reading; UpdateJCTables does not save this table.
            get {return m_jcStdCatTable;}
        }

        /// <summary>
        /// Gets the JC extras table.
        /// </summary>
        /// <value>The JC extras table.</value>
        public ValidationDS.JCM_MASTER_EXTRADataTable JCExtrasTable
        {
            // The same live instance that UpdateJCTables saves last; it holds extras for every
            // job.
            get {return m_jcExtrasTable;}
        }

        #endregion
    }
}
