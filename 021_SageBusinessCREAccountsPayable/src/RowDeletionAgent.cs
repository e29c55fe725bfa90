/*
 * Guards deletion of payable invoice rows and saves the deletions it allows. Activate hooks
 * RowDeleting on the given table, and for the invoice table it also hooks RowDeleted. Deleting a
 * pending invoice sets a flag in the DataSet's extended properties, and that flag lets dependent
 * rows be deleted too. Any other deletion throws through ReportError. After the invoice row is
 * deleted, the flag is cleared and the whole DataSet is saved through the entity service inside a
 * transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Resources;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE.Entities.PayableInvoices;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;

namespace Sage.Business.CRE.AccountsPayable {
    public class RowDeletionAgent {
        private IEntityService _entityService;
        private Hashtable _parameters;

        public RowDeletionAgent() {}

        public void Activate(WorkingSet workingset, DataTable table) {
            _entityService = EntityServiceFactory.Create(CRESessionFactory.GetCRESession());
            // The cast fails if the working set is not a WorkingSetV1. The parameters read here
            // are passed unchanged to every later save.
            _parameters = (Hashtable)((WorkingSetV1)workingset).GetValue(EntityServiceWorkingSetKeys.EntityServiceParameters);
            table.RowDeleting += Table_RowDeleting;
            if (table.TableName == InvoiceTable.Name) table.RowDeleted += Table_RowDeleted;
        }

        private void Table_RowDeleted(object sender, DataRowChangeEventArgs e) {
            var table = (DataTable)sender;
            if (table.TableName == InvoiceTable.Name && table.DataSet.ExtendedProperties.Contains("@SuppressValidation")) {
                table.DataSet.ExtendedProperties.Remove("@SuppressValidation");
                _entityService.BeginTransaction();
                try {
                    _entityService.UpdateEntity(table.DataSet, _parameters);
                    _entityService.CommitTransaction();
                }
                catch (Exception ex) {
                    if (_entityService.IsInTransaction)
                        _entityService.RollbackTransaction();
                    throw ex;
                }
            }
        }

        private void Table_RowDeleting(object sender, DataRowChangeEventArgs e) {
            var table = (DataTable)sender;
            // Unboxing to short requires the State column to hold an Int16. Add throws if the flag
            // is already present, so Table_RowDeleted must clear it before another pending invoice
            // is deleted.
            if (table.TableName == InvoiceTable.Name && (short)e.Row[InvoiceTable.Fields.State] == (short)CntrlActions.Pending) {
                table.DataSet.ExtendedProperties.Add("@SuppressValidation", "true");
                return;
            }
            if (table.TableName == InvoiceTable.Name) {
                ReportError(e.Row, InvoiceTable.Fields.State, string.Format(StringTable.ERROR_DELETE_NOT_ALLOWED, InvoiceTable.Fields.State));
                return;
            }
            // Rows of other tables may be deleted only while the flag is set, which means only
            // during the deletion of a pending invoice.
            if (!table.DataSet.ExtendedProperties.Contains("@SuppressValidation"))
                ReportError(e.Row, InvoiceTable.Fields.State, string.Format(StringTable.ERROR_DELETE_NOT_ALLOWED, InvoiceTable.Fields.State));
        }

        private void ReportError(DataRow row, string columnID, string strError) {
            EventLogger.WriteMessage("RowDeletingAgent", strError, MessageType.Error);
            // Throwing from the RowDeleting handler stops the deletion, so the row keeps its
            // current state.
            var err = new RowColumnException(row, columnID, strError, DataRowAction.Nothing, RowColumnException.MessageType.Error);
            throw err;
        }

        private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());
    }
}
