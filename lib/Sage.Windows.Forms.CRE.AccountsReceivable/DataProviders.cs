/*
 * Supplies the accounts-receivable customer list that combo drop grids choose from. The provider's
 * constructor sets its headings, the command that reads the rows, the table names and the value
 * member. DataProviders hands out a new provider on each read of its property.
 */
using System;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.AccountsReceivable
{
    /// <summary>The customers of accounts receivable, as a list of the screens.</summary>
    public class CustomerComboDropGridDataProvider : ListDataProvider, IDisposable
    {
        public CustomerComboDropGridDataProvider()
        {
            ColumnHeadings.Add("Customer");
            ColumnHeadings.Add("Name");
            // The command that reads the customers; its rows come back in the table named next.
            Command = "AR_Entity_Commands:GetARCustomers";
            ReturnTableName = "ARCustomers";
            // The combo's value is a row's CUSTOMER, not its name.
            ValueMember = "CUSTOMER";
            SourceTableName = "ARM_MASTER_CUSTOMER";
        }

        /// <summary>Lets go of the rows read.</summary>
        public void Dispose()
        {
            Requery();
        }
    }

    public sealed class DataProviders
    {
        /// <summary>
        /// A new provider on every get, so each caller owns the instance it gets and its disposal.
        /// </summary>
        public static CustomerComboDropGridDataProvider CustomersDataProvider
        {
            get { return new CustomerComboDropGridDataProvider(); }
        }

        /// <summary>
        /// Private, so that DataProviders is used only through its static member.
        /// </summary>
        private DataProviders()
        {
        }
    }
}
