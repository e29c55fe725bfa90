/*
 * Supplies a list provider for tax groups, set up with two column headings, a command name, a
 * return table, a source table and a value column.
 */
namespace Sage.Windows.Forms.CRE.Tax
{
    public class DataProviders
    {

        public static Sage.Windows.Forms.CRE.Controls.IListDataProvider TXTaxGroupsDataProvider
        {
            get
            {
                // Each read of the property builds a new provider, so callers never share one
                // instance or its headings.
                Sage.Windows.Forms.CRE.Shared.ListDataProvider _ldp = new Sage.Windows.Forms.CRE.Shared.ListDataProvider();
                _ldp.ColumnHeadings.Add("Tax Group");
                _ldp.ColumnHeadings.Add("Tax Group Description");
                _ldp.Command = "TX_Entity_Commands:GetTXTaxGroups";
                _ldp.ReturnTableName = "TXTaxGroups";
                _ldp.ValueMember = "GROUP";
                _ldp.SourceTableName = "TXM_MASTER_TAX_GROUP";
                return _ldp;
            }
        }

    }
}
