/*
 * Adds derived pre-tax columns to AP invoice tables. Activate chooses its work by table name. The
 * invoice table gains PreTax = Amount − Tax and PreTaxPaid = AmountPaid − TaxPaid. The
 * distribution table gains PreTax = Amount − Tax. Any other table is left untouched. Errors are
 * written to the event log under the agent's name and then rethrown.
 */
using System;
using System.Data;
using System.Resources;
using System.Reflection;
using AOF = Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.Diagnostics;
using CIE = Sage.Business.CRE.Entities.PayableInvoices;

namespace Sage.Business.CRE.AccountsPayable
{
    public class APPretaxAgent
    {
        private static readonly ResourceManager _resources = new ResourceManager("Sage.Business.CRE.AccountsPayable.StringTable", Assembly.GetExecutingAssembly());

        #region Constructor

        public APPretaxAgent()
        {
        }

        #endregion

        /// <summary>
        /// Precondition: call this once per table. A second call tries to add a column name that
        /// already exists, and DataTable.Columns.Add rejects that.
        /// </summary>
        public void Activate(Sage.AOF.WorkingSet workingset, DataTable table)
        {
            string newFieldName = "";
            string firstFieldName = "";
            string secondFieldName = "";

            try
            {
                // pretax is amount - tax
                if (table.TableName == CIE.InvoiceTable.Name)
                {
                    newFieldName = CIE.InvoiceTable.Fields.PreTax;
                    firstFieldName = CIE.InvoiceTable.Fields.Amount;
                    secondFieldName = CIE.InvoiceTable.Fields.Tax;
                    subtractSecondColumnFromFirst(table, newFieldName, firstFieldName, secondFieldName);

                    newFieldName = CIE.InvoiceTable.Fields.PreTaxPaid;
                    firstFieldName = CIE.InvoiceTable.Fields.AmountPaid;
                    secondFieldName = CIE.InvoiceTable.Fields.TaxPaid;
                    subtractSecondColumnFromFirst(table, newFieldName, firstFieldName, secondFieldName);
                }
                else if (table.TableName == CIE.DistributionTable.Name)
                {
                    newFieldName = CIE.DistributionTable.Fields.PreTax;
                    firstFieldName = CIE.DistributionTable.Fields.Amount;
                    secondFieldName = CIE.DistributionTable.Fields.Tax;
                    subtractSecondColumnFromFirst(table, newFieldName, firstFieldName, secondFieldName);
                }
            }
            catch (Exception ex)
            {
                // The log message names the table and the method before the original exception is
                // rethrown to the caller.
                string errorMessage = String.Format(StringTable.ERROR_OCCURED_ACTIVATING_PRETAX_AGENT, table.TableName, "Activate");
                EventLogger.WriteMessage("APPretaxAgent", errorMessage, MessageType.Error);
                throw ex;
            }
        }

        private static void subtractSecondColumnFromFirst(DataTable table, string newFieldName, string firstFieldName, string secondFieldName)
        {
            // The column is added before the loop so every existing row receives a value. Example:
            // a row with Amount 115.00 and Tax 15.00 gets 100.00. The casts require both source
            // values to be boxed doubles, so DBNull or any other type throws InvalidCastException,
            // which Activate's handler logs.
            table.Columns.Add(newFieldName, typeof(Double));
            foreach (DataRow row in table.Rows)
            {
                row[newFieldName] = (Double)row[firstFieldName] - (Double)row[secondFieldName];
            }
        }
    }
}
