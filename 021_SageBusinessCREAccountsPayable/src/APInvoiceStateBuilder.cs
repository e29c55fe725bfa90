/*
 * Builds the entity data for an AP invoice's state alone, without its dependent tables. The work
 * is delegated to APInvoiceBuilderCommon with the state operation set and fetchDepandantTables set
 * to false. The result holds the invoice table, plus the computed State column when a row is
 * found. Failures other than DataRetrievalException are wrapped in one that carries a formatted
 * message.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Reflection;
using AOF = Sage.Business.AOF;
using Sage.Data.CRE;
using CIE = Sage.Business.CRE.Entities.PayableInvoices;

namespace Sage.Business.CRE.AccountsPayable
{
    public class APInvoiceStateBuilder : Sage.Business.AOF.IEntityBuilder
    {
        #region Variables

        private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

        DataSet _invoiceEntity;

        #endregion

        #region Constructor

        public APInvoiceStateBuilder()
        {
        }

        #endregion

        #region IEntityBuilder Members

        public DataSet BuildEntityData(AOF.IEntityService entityService, string entityName, string operationSet, Hashtable parameters, Sage.AOF.WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            try
            {
                APInvoiceBuilderCommon builderCommon = new APInvoiceBuilderCommon(entityService, parameters, sessionState, readOnly, useLocks);
                // Passing false skips the distribution, tax and payment merges. The state step can
                // still fetch the distribution flags or the payment check it needs on its own.
                _invoiceEntity = builderCommon.BuildInvoiceDataTable(CIE.EntityOperations.GetInvoiceStateFilename_Raw, false);

            }
            catch (Sage.Business.AOF.DataRetrievalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                string errorMessage = String.Format(StringTable.ERROR_OCCURED_BUILDING_PAYABLE_INVOICE, "BuildEntityData");
                throw new Sage.Business.AOF.DataRetrievalException(errorMessage, ex);
            }

            return _invoiceEntity;
        }

        #endregion

    }
}
