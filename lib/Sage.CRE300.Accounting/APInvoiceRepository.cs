/*
 * Lists, adds, updates and deletes rows of a single table through the Repository base. Each filter
 * names positional placeholders, where __param0 and __param1 take the arguments that follow the
 * filter, in order. A vendor and invoice pair selects all rows of that invoice, matching the
 * vendor against PRIMARYVENDOR. A single record is updated or deleted by its RecordId, matched
 * against RECORDID.
 */
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The quick receive choices kept in the AP invoice file (API) of a company
    /// (API_NEW_QUICK_RECEIVE_LIEN_WAIVER) for the lien waivers of invoices being entered.
    /// </summary>
    public class APInvoiceRepository : Repository
    {
        private const string QuickReceiveTable = "API_NEW_QUICK_RECEIVE_LIEN_WAIVER";

        public IEnumerable<LienWaiverQuickReceive> GetQuickReceiveLienWaiversByVendorInvoice(string vendor, string invoice)
        {
            return Read<LienWaiverQuickReceive>(QuickReceiveTable, "PRIMARYVENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }

        public void RemoveQuickReceiveLienWaiversByVendorInvoice(string vendor, string invoice)
        {
            Delete(QuickReceiveTable, "PRIMARYVENDOR = __param0 AND INVOICE = __param1", vendor, invoice);
        }

        public void Add(LienWaiverQuickReceive lienWaiver)
        {
            Insert(QuickReceiveTable, lienWaiver);
        }

        public void Update(LienWaiverQuickReceive lienWaiver)
        {
            // The record's own RecordId picks the row, so the record passed in decides which row
            // is overwritten.
            Update(QuickReceiveTable, lienWaiver, "RECORDID = __param0", lienWaiver.RecordId);
        }

        public void Remove(LienWaiverQuickReceive lienWaiver)
        {
            Delete(QuickReceiveTable, "RECORDID = __param0", lienWaiver.RecordId);
        }
    }
}
