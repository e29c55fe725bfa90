/*
 * Builds the full AP invoice entity as a DataSet. APInvoiceBuilder asks APInvoiceBuilderCommon for
 * the raw invoice operation set with dependent tables included. The common class looks for the
 * invoice in the Master, then New, then History file, putting the file name in place of the #...#
 * part of each operation set name. When a row is found, it merges distribution and tax
 * distribution tables, and payment and check tables for Master or History, joins them with
 * DataRelations, and adds a State column computed from the file and the rows. Each private step
 * reads and extends the one m_invoiceEntity field, in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Reflection;
using AOF = Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.Business.CRE.Entities;
using CIE = Sage.Business.CRE.Entities.PayableInvoices;


namespace Sage.Business.CRE.AccountsPayable
{
    public class APInvoiceBuilder : Sage.Business.AOF.IEntityBuilder
    {
        #region Variables

        private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

        DataSet _invoiceEntity;

        #endregion

        #region Constructor

        public APInvoiceBuilder()
        {
        }

        #endregion
    
        #region IEntityBuilder Members

        public DataSet BuildEntityData(AOF.IEntityService entityService, string entityName, string operationSet, Hashtable parameters, Sage.AOF.WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            try
            {
                APInvoiceBuilderCommon builderCommon = new APInvoiceBuilderCommon(entityService, parameters, sessionState, readOnly, useLocks);
                // Passing true asks for the dependent tables, unlike the state builder, which
                // passes false.
                _invoiceEntity = builderCommon.BuildInvoiceDataTable(CIE.EntityOperations.GetInvoiceFilename_Raw, true);
               
            }
            catch (Sage.Business.AOF.DataRetrievalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the method name in its message, so callers
                // only have to catch DataRetrievalException.
                string errorMessage = String.Format(StringTable.ERROR_OCCURED_BUILDING_PAYABLE_INVOICE, "BuildEntityData");
                throw new Sage.Business.AOF.DataRetrievalException(errorMessage, ex);
            }

            return _invoiceEntity;
        }

        #endregion

      
    }

    /// <summary>
    /// Holds the inputs for one build. BuildInvoiceDataTable must run first, because every later
    /// step reads the m_invoiceEntity it fills. Each caller in this file creates a new instance per
    /// build.
    /// </summary>
    public class APInvoiceBuilderCommon
    {

        #region Variables

        private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Enum defining what file a populated record was found. 
        /// Used during dependent table fetches.
        /// </summary>
        public enum Files { NotFound, Master, New, History };

        /// <summary>
        /// Filled by the search loop and then grown in place by the merge, relation and state
        /// steps.
        /// </summary>
        protected DataSet m_invoiceEntity;
        protected AOF.IEntityService m_entityService;
        /// <summary>
        /// This is the caller's own Hashtable. The check fetch adds and removes Bank and Check keys
        /// in it, and the last payment's values stay in it afterwards.
        /// </summary>
        protected Hashtable m_parameters;
        protected Sage.AOF.WorkingSet m_sessionState;
        protected bool m_readOnly;
        protected bool m_useLocks;

        #endregion

        public APInvoiceBuilderCommon(AOF.IEntityService entityService, Hashtable parameters, Sage.AOF.WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            m_entityService = entityService;
            m_parameters = parameters;
            m_sessionState = sessionState;
            m_readOnly = readOnly;
            m_useLocks = useLocks;
        }

        /// <summary>
        /// Example: for an invoice found only in History, when the history parameter is set and
        /// VerifyHistory is true, Master returns no rows and New is either skipped or empty.
        /// History then returns the row, so fileLocated ends at History and History tables are
        /// merged.
        /// </summary>
        public DataSet BuildInvoiceDataTable(string operationsSetName, bool fetchDepandantTables)
        {
            try
            {
                Files fileLocated = Files.NotFound;

                // Attempt to fetch the invoice depending on whether it is 
                // posted or not => Master, New, History
                do
                {
                    // Incrementing before the check makes Master the first file tried, so the enum
                    // order is the search order.
                    fileLocated++;
                    // When a file is skipped, m_invoiceEntity keeps the previous empty result, so
                    // the loop condition still sees zero rows and moves on. Master is always
                    // fetched, so the entity is set before the condition first runs.
                    if (CanFetchTable(fileLocated))
                    {
                        // The pattern is greedy: everything from the first # to the last # is
                        // replaced. For example, prefix#x#suffix becomes prefixMastersuffix.
                        string operationSetToFetch = System.Text.RegularExpressions.Regex.Replace(operationsSetName, @"#.*#", GetFileNamefromFileEnum(fileLocated));
                        m_invoiceEntity = m_entityService.GetEntity(CIE.InvoiceTable.Name, operationSetToFetch, m_parameters, m_readOnly, m_useLocks);
                    }

                } while (m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Rows.Count == 0 && fileLocated < Files.History);

                // If we've located our invoice, attempt to fetch any dependant tables
                if (m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Rows.Count > 0)
                {
                    // Is this builder being used to build a complete invoice
                    if (fetchDepandantTables)
                    {
                        // Dependent fetches use the file where the invoice was found, so a History
                        // invoice gets History distributions.
                        FetchandMergeDependantTables(m_entityService, m_parameters, fileLocated, m_sessionState, m_readOnly, m_useLocks);
                    }

                    // This runs only when a row was found. When no file holds the invoice, the
                    // entity is returned without a State column.
                    AddInvoiceStateColumn(fileLocated);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return m_invoiceEntity;
        }

        /// <summary>
        /// Master is always readable. New needs the ParamNewFile key. History needs the
        /// ParamHistoryFile key and a true VerifyHistory flag on the first control row; with no
        /// control row it is not read.
        /// </summary>
        private bool CanFetchTable(Files fileLocated)
        {
            bool canRead = false;
            if (fileLocated == Files.History)
            {
                if (m_parameters.ContainsKey(APFileDetails.API.ParamHistoryFile))
                {
                    DataSet masterControls = m_entityService.GetEntity(APControls.Name, APControls.EntityOperations.GetAllControls, m_parameters, m_readOnly, m_useLocks);
                    if (masterControls.Tables[APControls.Name].Rows.Count > 0)
                    {
                        canRead = (bool)masterControls.Tables[APControls.Name].Rows[0][APControls.Fields.VerifyHistory];
                    }
                }
            }
            else if (fileLocated == Files.New)
            {
                if (m_parameters.ContainsKey(APFileDetails.API.ParamNewFile))
                {
                    canRead = true;
                }
            }
            else
            {
                canRead = true;
            }
            return canRead;
        }

        /// <summary>
        /// Sets State on the first invoice row only. New gives Posted for a non-pending invoice,
        /// and otherwise a pending state based on distribution completion. Master gives
        /// OldFindPaymentsMaster for status Posted, else PaidMaster when any payment row exists,
        /// else OldMaster. History gives AuditedHistory.
        /// </summary>
        private void AddInvoiceStateColumn(Files file)
        {
            DataTable invoiceTable = m_invoiceEntity.Tables[CIE.InvoiceTable.Name];

            // The column is added without a check, so this must run at most once per entity.
            // BuildInvoiceDataTable calls it once, after the search.
            invoiceTable.Columns.Add(CIE.InvoiceTable.Fields.State, typeof(Int16));

            CIE.InvoiceTable.StateType state = new CIE.InvoiceTable.StateType();
            if (invoiceTable.Rows.Count > 0)
            {
                if (file == Files.New)
                {
                    // is pending invoice
                    if ((bool)invoiceTable.Rows[0][CIE.InvoiceTable.Fields.PendingInvoice])
                    {
                        bool distFullyDistributed = true;
                        bool distCompletelyNotDistributed = true;

                        DataTable distribTable;

                        // Distributions already merged by FetchandMergeDependantTables are reused.
                        // The state-only build has none, so it fetches just the completion flags
                        // from the New file.
                        if (m_invoiceEntity.Tables.Contains(CIE.DistributionTable.Name))
                        {
                            distribTable = m_invoiceEntity.Tables[CIE.DistributionTable.Name];
                        }
                        else
                        {
                            DataSet distLinesEntity = m_entityService.GetEntity(CIE.DistributionTable.Name, CIE.EntityOperations.GetDistributionsCompleteFlagNew_Raw, m_parameters, m_readOnly, m_useLocks);
                            distribTable = distLinesEntity.Tables[CIE.DistributionTable.Name];
                        }

                        // are distributable amounts for pending invoice fully distributed ?
                        foreach (DataRow row in distribTable.Rows)
                        {
                            // Each completed line clears the "none distributed" flag and each open
                            // line clears the "fully distributed" flag. Example: flags true and
                            // false give PendingPartial, all true give PendingFull, and all false
                            // give PendingNoDistributions. With no lines, both flags stay true,
                            // and the full check comes first, so the result is PendingFull.
                            if ((bool)row[CIE.DistributionTable.Fields.Completed])
                            {
                                distCompletelyNotDistributed = false;
                            }
                            else
                            {
                                distFullyDistributed = false;
                            }
                        }

                        if (distFullyDistributed)
                        {
                            state = CIE.InvoiceTable.StateType.PendingFull;
                        }
                        else if (distCompletelyNotDistributed)
                        {
                            state = CIE.InvoiceTable.StateType.PendingNoDistributions;
                        }
                        else
                        {
                            state = CIE.InvoiceTable.StateType.PendingPartial;
                        }
                    }
                    else // not pending invoice
                    {
                        state = CIE.InvoiceTable.StateType.Posted;
                    }

                }
                else if (file == Files.Master)
                {
                    // posted
                    if ((Int16)invoiceTable.Rows[0][CIE.InvoiceTable.Fields.Status] == (Int16)CIE.InvoiceTable.InvoiceStatusType.Posted)
                    {
                        state = CIE.InvoiceTable.StateType.OldFindPaymentsMaster;
                    }
                    else
                    {
                        DataTable paymentsTable;

                        // As with distributions, merged payments are reused. Otherwise a master
                        // payment check is fetched, and only its row count is used.
                        if (m_invoiceEntity.Tables.Contains(CIE.InvoicePaymentTable.Name))
                        {
                            paymentsTable = m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name];
                        }
                        else
                        {
                            DataSet paymentsData = m_entityService.GetEntity(CIE.InvoicePaymentTable.Name, CIE.EntityOperations.GetInvoicePaymentMasterCheck_Raw, m_parameters, m_readOnly, m_useLocks);
                            paymentsTable = paymentsData.Tables[CIE.InvoicePaymentTable.Name];
                        }

                        // invoice is paid
                        if (paymentsTable.Rows.Count > 0)
                        {
                            state = CIE.InvoiceTable.StateType.PaidMaster;
                        }
                        else // old invoice
                        {
                            state = CIE.InvoiceTable.StateType.OldMaster;
                        }
                    }

                }
                else if (file == Files.History)
                {
                    state = CIE.InvoiceTable.StateType.AuditedHistory;
                }

                // The @SuppressValidation extended property is present only for this one
                // assignment and is removed right after it.
                invoiceTable.ExtendedProperties.Add("@SuppressValidation", "true");
                invoiceTable.Rows[0][CIE.InvoiceTable.Fields.State] = state;
                invoiceTable.ExtendedProperties.Remove("@SuppressValidation");
            }
        }

        private string GetFileNamefromFileEnum(Files file)
        {
            string filename = "";

            if (file == Files.Master)
            {
                filename = "Master";
            }
            else if (file == Files.New)
            {
                filename = "New";
            }
            else if (file == Files.History)
            {
                filename = "History";
            }

            return filename;
        }

        /// <summary>
        /// Distributions and tax distributions are merged for every file; payments and their checks
        /// only for Master or History. The order matters because each relation needs its parent
        /// table already in the entity: distributions before tax distributions, and payments before
        /// checks.
        /// </summary>
        private void FetchandMergeDependantTables(AOF.IEntityService entityService, Hashtable parameters, Files fileLocated, Sage.AOF.WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            string dependantOperationSetToFetch = System.Text.RegularExpressions.Regex.Replace(CIE.EntityOperations.GetDistributionsFilename_Raw, @"#.*#", GetFileNamefromFileEnum(fileLocated));
            FetchandMergeTable(entityService, parameters, CIE.DistributionTable.Name, dependantOperationSetToFetch, sessionState, readOnly, useLocks);

            dependantOperationSetToFetch = System.Text.RegularExpressions.Regex.Replace(CIE.EntityOperations.GetTaxDistributionsFilename_Raw, @"#.*#", GetFileNamefromFileEnum(fileLocated));
            FetchandMergeTable(entityService, parameters, CIE.TaxDistributionTable.Name, dependantOperationSetToFetch, sessionState, readOnly, useLocks);

            // Try to fetch invoices payment info only in Master or History invoices
            if (fileLocated == Files.Master || fileLocated == Files.History)
            {
                dependantOperationSetToFetch = System.Text.RegularExpressions.Regex.Replace(CIE.EntityOperations.GetInvoicePaymentFilename_Raw, @"#.*#", GetFileNamefromFileEnum(fileLocated));
                FetchandMergeTable(entityService, parameters, CIE.InvoicePaymentTable.Name, dependantOperationSetToFetch, sessionState, readOnly, useLocks);

                // Try to fetch invoices payment check details info only in Master or History
                // If there are rows in invoices payment check 'again' fetch it as we need bank+check info as parameters.
                foreach (DataRow paymentRow in m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name].Rows)
                {
                    // remove old entries if existed , most of the time during refresh a stale entry of different
                    // check is still there.
                    if (parameters.ContainsKey(CIE.EntityOperations.EntityOperationsParameters.Bank))
                    {
                        parameters.Remove(CIE.EntityOperations.EntityOperationsParameters.Bank);
                    }

                    if (parameters.ContainsKey(CIE.EntityOperations.EntityOperationsParameters.Check))
                    {
                        parameters.Remove(CIE.EntityOperations.EntityOperationsParameters.Check);
                    }

                    // Hashtable.Add throws on an existing key, which is why both keys are removed
                    // first. Each pass then fetches the check for this payment row's bank and
                    // check number.
                    parameters.Add(CIE.EntityOperations.EntityOperationsParameters.Bank, Convert.ToString(paymentRow[CIE.InvoicePaymentTable.Fields.Bank]));
                    parameters.Add(CIE.EntityOperations.EntityOperationsParameters.Check, Convert.ToInt32(paymentRow[CIE.InvoicePaymentTable.Fields.Check]));

                    dependantOperationSetToFetch = System.Text.RegularExpressions.Regex.Replace(CIE.EntityOperations.GetCheckFilename_Raw, @"#.*#", GetFileNamefromFileEnum(fileLocated));
                    // The first call creates the Check table and its relation; later calls import
                    // their rows into it. Example: two payments with checks 101 and 102 on the
                    // same bank give two fetches and one Check table holding both rows.
                    FetchandMergeTable(entityService, parameters, CIE.CheckTable.Name, dependantOperationSetToFetch, sessionState, readOnly, useLocks);
                }
            }
        }

        /// <summary>
        /// If the entity has no table of this name yet, the fetched table itself is added and
        /// related. Otherwise its rows are copied with ImportRow, which keeps their values and row
        /// state.
        /// </summary>
        private void FetchandMergeTable(AOF.IEntityService entityService, Hashtable parameters, string entityName, string entityOperationSetName, Sage.AOF.WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            DataSet dependantTableEntity = entityService.GetEntity(entityName, entityOperationSetName, parameters, sessionState, readOnly, useLocks);
            DataTable dependantTable = dependantTableEntity.Tables[entityName];
            // Removing the table from the fetched DataSet is needed before Tables.Add, which
            // rejects a table that still belongs to another DataSet.
            dependantTableEntity.Tables.Remove(entityName);

            // If we have no real information for this table, simply add the 
            // table 
            if (!m_invoiceEntity.Tables.Contains(dependantTable.TableName))
            {
                m_invoiceEntity.Tables.Add(dependantTable);
                AddRelationsForNewTable(entityName);
            }
            else
            {
                foreach (DataRow dependantTableRow in dependantTable.Rows)
                {
                    m_invoiceEntity.Tables[entityName].ImportRow(dependantTableRow);
                }
            }
        }

        /// <summary>
        /// Links each newly added table to its parent on a compound key. Invoice to distribution
        /// and invoice to payment use Vendor and Invoice. Distribution to tax distribution uses
        /// Vendor, Invoice and Sequence. Payment to check uses Bank and Check.
        /// </summary>
        private void AddRelationsForNewTable(string tableName)
        {
            if (tableName == CIE.DistributionTable.Name)
            {
                DataColumn[] parentCol = new DataColumn[2];
                DataColumn[] childCol = new DataColumn[2];
                parentCol[0] = m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Columns[CIE.InvoiceTable.Fields.Vendor];
                childCol[0] = m_invoiceEntity.Tables[CIE.DistributionTable.Name].Columns[CIE.DistributionTable.Fields.Vendor];

                parentCol[1] = m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Columns[CIE.InvoiceTable.Fields.Invoice];
                childCol[1] = m_invoiceEntity.Tables[CIE.DistributionTable.Name].Columns[CIE.DistributionTable.Fields.Invoice];

                CreateRelationsForNewTable(CIE.EntityRelations.InvoiceToDistribution, parentCol, childCol);
            }
            else if (tableName == CIE.TaxDistributionTable.Name)
            {
                DataColumn[] parentCol = new DataColumn[3];
                DataColumn[] childCol = new DataColumn[3];
                parentCol[0] = m_invoiceEntity.Tables[CIE.DistributionTable.Name].Columns[CIE.DistributionTable.Fields.Vendor];
                childCol[0] = m_invoiceEntity.Tables[CIE.TaxDistributionTable.Name].Columns[CIE.TaxDistributionTable.Fields.Vendor];

                parentCol[1] = m_invoiceEntity.Tables[CIE.DistributionTable.Name].Columns[CIE.DistributionTable.Fields.Invoice];
                childCol[1] = m_invoiceEntity.Tables[CIE.TaxDistributionTable.Name].Columns[CIE.TaxDistributionTable.Fields.Invoice];

                parentCol[2] = m_invoiceEntity.Tables[CIE.DistributionTable.Name].Columns[CIE.DistributionTable.Fields.Sequence];
                childCol[2] = m_invoiceEntity.Tables[CIE.TaxDistributionTable.Name].Columns[CIE.TaxDistributionTable.Fields.Sequence];

                CreateRelationsForNewTable(CIE.EntityRelations.DistributionToDistributionTax, parentCol, childCol);
            }
            else if (tableName == CIE.InvoicePaymentTable.Name)
            {
                DataColumn[] parentCol = new DataColumn[2];
                DataColumn[] childCol = new DataColumn[2];
                parentCol[0] = m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Columns[CIE.InvoiceTable.Fields.Vendor];
                childCol[0] = m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name].Columns[CIE.InvoicePaymentTable.Fields.Vendor];

                parentCol[1] = m_invoiceEntity.Tables[CIE.InvoiceTable.Name].Columns[CIE.InvoiceTable.Fields.Invoice];
                childCol[1] = m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name].Columns[CIE.InvoicePaymentTable.Fields.Invoice];

                CreateRelationsForNewTable(CIE.EntityRelations.InvoiceToInvoicePayment, parentCol, childCol);
            }
            else if (tableName == CIE.CheckTable.Name)
            {
                // The name check means this relation is added only once, since
                // DataRelationCollection rejects a duplicate name.
                if (!m_invoiceEntity.Relations.Contains(CIE.EntityRelations.InvoicePaymentToCheck))
                {
                    DataColumn[] parentCol = new DataColumn[2];
                    DataColumn[] childCol = new DataColumn[2];
                    parentCol[0] = m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name].Columns[CIE.InvoicePaymentTable.Fields.Bank];
                    childCol[0] = m_invoiceEntity.Tables[CIE.CheckTable.Name].Columns[CIE.CheckTable.Fields.Bank];

                    parentCol[1] = m_invoiceEntity.Tables[CIE.InvoicePaymentTable.Name].Columns[CIE.InvoicePaymentTable.Fields.Check];
                    childCol[1] = m_invoiceEntity.Tables[CIE.CheckTable.Name].Columns[CIE.CheckTable.Fields.Check];

                    CreateRelationsForNewTable(CIE.EntityRelations.InvoicePaymentToCheck, parentCol, childCol);
                }
            }
        }

        /// <summary>
        /// This DataRelation constructor also creates constraints: a unique constraint on the
        /// parent columns and a foreign key on the child columns. Child rows without a matching
        /// parent therefore make Relations.Add throw.
        /// </summary>
        private void CreateRelationsForNewTable(string relationName, DataColumn[] parentCol, DataColumn[] childCol)
        {
            DataRelation relation = new DataRelation(relationName, parentCol, childCol);
            m_invoiceEntity.Relations.Add(relation);
        }

    }
}
