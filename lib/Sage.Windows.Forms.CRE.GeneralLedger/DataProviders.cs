/*
 * Builds the general ledger lists that screens bind to. Each member returns a new ListDataProvider
 * set with two column headings, the entity command that reads the rows, the name of the returned
 * table, the value column and the source table. Only the prefix list is given a connection, which
 * its caller supplies.
 */
using Sage.Data.AOF;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.GeneralLedger
{
    /// <summary>The GL lists of the screens: base accounts, full accounts and full prefixes (divisions).</summary>
    public sealed class DataProviders
    {
        public static IListDataProvider BaseAccountsDataProvider
        {
            get
            {
                // A new provider on every get, so no two callers share one instance.
                ListDataProvider provider = new ListDataProvider();
                provider.ColumnHeadings.Add("Base Account");
                provider.ColumnHeadings.Add("Title");
                provider.Command = "GL_Entity_Commands:GetGLBaseAccounts";
                provider.ReturnTableName = "GLBaseAccounts";
                // No display member is set on these providers; only the value column is named.
                provider.ValueMember = "BSBASE";
                provider.SourceTableName = "GLM_MASTER_BASE_ACCOUNT";
                return provider;
            }
        }

        public static IListDataProvider FullAccountDataProvider
        {
            get
            {
                ListDataProvider provider = new ListDataProvider();
                provider.ColumnHeadings.Add("Account");
                provider.ColumnHeadings.Add("Title");
                provider.Command = "GL_Entity_Commands:GetAccounts";
                provider.ReturnTableName = "GLAccounts";
                provider.ValueMember = "ACCOUNT";
                provider.SourceTableName = "GLM_MASTER_ACCOUNT";
                return provider;
            }
        }

        /// <summary>The full prefixes (the divisions) read on the connection.</summary>
        public static IListDataProvider FullPrefixDataProvider(IConnectionInfo connection)
        {
            ListDataProvider provider = new ListDataProvider();
            provider.ColumnHeadings.Add("Prefix");
            provider.ColumnHeadings.Add("Description");
            provider.Command = "GL_Entity_Commands:GetGLDivisions";
            provider.ReturnTableName = "GLDivisions";
            provider.ValueMember = "PBPRFX";
            provider.SourceTableName = "GLM_MASTER_ACCOUNT_PREFIX_AB";
            // The caller's connection is the one the divisions are read on.
            provider.Connection = connection;
            return provider;
        }

        /// <summary>
        /// The private constructor keeps the class from being instantiated; it is used only through
        /// its static members.
        /// </summary>
        private DataProviders()
        {
        }
    }
}
