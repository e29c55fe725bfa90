/*
 * Makes the invoice State column read-only once Activate has hooked the table's ColumnChanging
 * event.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;
using Sage.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.Entities;
using Sage.Data.AOF;
using Sage.Diagnostics;

namespace Sage.Business.CRE.AccountsPayable
{
	public class InvoiceStateAgent
	{
		private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

		public InvoiceStateAgent()
		{
		}

		public void Activate(WorkingSet workingset, DataTable table)
		{
			// Each call adds another handler, so activating the same table twice makes the check
			// run twice.
			table.ColumnChanging += new DataColumnChangeEventHandler(this.Table_ColumnChanging);
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
		}

		private void Table_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			DataTable dt = (DataTable)sender;

			if (e.Column.ColumnName == Entities.PayableInvoices.InvoiceTable.Fields.State && !dt.ExtendedProperties.ContainsKey("@SuppressValidation")) 
			{
				ReportError(e.Row, Entities.PayableInvoices.InvoiceTable.Fields.State, String.Format(StringTable.ERROR_FIELD_IS_READ_ONLY, Entities.PayableInvoices.InvoiceTable.Fields.State));
			}
		}

		/// <summary>
		/// Logs the text, then throws RowColumnException carrying the row and column so the caller
		/// can point at the field; this never returns normally.
		/// </summary>
		private void ReportError(DataRow row, string columnID, string strError)
		{
			EventLogger.WriteMessage("InvoiceStateAgent", strError, MessageType.Error);
			RowColumnException excp = new RowColumnException(row, columnID, strError, DataRowAction.Nothing, RowColumnException.MessageType.ErrorWithOK);
			throw excp;
		}
	}	// end of class InvoiceStateAgent
}
