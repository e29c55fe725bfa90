/*
 * Supplies a ready-made list data provider for billing invoice formats; each read of the static
 * property builds a new ListDataProvider set with command, tables and value column.
 */
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.Billing
{
    public sealed class DataProviders
    {

        public static ListDataProvider BLInvoiceFormatsDataProvider
        {
            get
            {
                return
                   new ListDataProvider
                   {
                      Command = "BL_Entity_Commands:GetBLInvoiceFormats",
                      ReturnTableName = "BLInvoiceFormats",
                      ValueMember = "IFORMAT",
                      SourceTableName = "BLS_STANDARD_INVOICE_FORMAT",
                   };
            }
        }

        /// <summary>
        /// The private constructor blocks outside instantiation, so callers use only the static
        /// property.
        /// </summary>
        private DataProviders()
        {
        }

    }
}
