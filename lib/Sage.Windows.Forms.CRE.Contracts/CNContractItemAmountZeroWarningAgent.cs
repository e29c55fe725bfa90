/*
 * Warns when a contract item's amount is set to zero. On activation the agent finds the active
 * contract item table in the working set's "CNData" data set and listens for its column changes.
 * Each change of IIOCNT to a value that converts to zero sends a Warning message on the working
 * set's message board. Disposal stops the listening.
 */
using System;
using System.Data;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Messaging;

namespace Sage.Windows.Forms.CRE.Contracts
{
    /// <summary>
    /// Warns (the working set's "Warning" message) when a contract item's amount (IIOCNT of the
    /// working set's CNData items) is set to zero.
    /// </summary>
    public class CNContractItemAmountZeroWarningAgent : Agent
    {
        private DataTable _items;

        protected override void OnActivate()
        {
            DataSet contract = workingSet.GetValue("CNData") as DataSet;
            if (contract != null && contract.Tables.Contains("CNC_ACTIVE_CONTRACT_ITEM"))
            {
                _items = contract.Tables["CNC_ACTIVE_CONTRACT_ITEM"];
                // The table outlives a single screen's use, so the handler must be removed in
                // Dispose or the table keeps this agent alive.
                _items.ColumnChanged += Items_ColumnChanged;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _items != null)
            {
                _items.ColumnChanged -= Items_ColumnChanged;
                _items = null;
            }
            base.Dispose(disposing);
        }

        private void Items_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // DBNull is ruled out first, so clearing the amount gives no warning; any number equal
            // to zero warns, such as a decimal 0.00.
            if (e.Column.ColumnName == "IIOCNT" && !(e.ProposedValue is DBNull) && Convert.ToDouble(e.ProposedValue) == 0)
            {
                // The message carries the row and column, so the warning can be tied to that cell.
                workingSet.MessageBoard().SendMessage(new MessageTypeDescriptor("Warning").Xml,
                    new RowColumnException(e.Row, "IIOCNT", "The amount of this contract item is zero.", DataRowAction.Change, RowColumnException.MessageType.Warning));
            }
        }
    }
}
