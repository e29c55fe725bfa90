using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.CRE.Shared;

namespace Sage.Windows.Forms.CRE.Payroll
{
    /// <summary>The payroll lists of the screens: state and local tax groups, workers' comp groups.</summary>
    public sealed class DataProviders
    {
        public static IListDataProvider PRStateTaxGroupComboDropGridDataProvider
        {
            get { return Provider("GetPRStateTaxGroups", "PRStateTaxGroups", "STGROUP", "State Tax Group"); }
        }

        public static IListDataProvider PRLocalTaxGroupComboDropGridDataProvider
        {
            get { return Provider("GetPRLocalTaxGroups", "PRLocalTaxGroups", "LTGROUP", "Local Tax Group"); }
        }

        /// <summary>The workers' comp groups of the cost code workers' comp table of the payroll file.</summary>
        public static IListDataProvider PRCostCodeWorkersCompGroupComboDropGridDataProvider(string tableName)
        {
            ListDataProvider provider = Provider("GetPRCostCodeWorkersCompGroups", "PRCostCodeWorkersCompGroups", "WCGROUP", "Workers' Comp Group");
            provider.SourceTableName = tableName;
            return provider;
        }

        private static ListDataProvider Provider(string command, string table, string valueMember, string heading)
        {
            ListDataProvider provider = new ListDataProvider();
            provider.ColumnHeadings.Add(heading);
            provider.ColumnHeadings.Add("Description");
            provider.Command = "PR_Entity_Commands:" + command;
            provider.ReturnTableName = table;
            provider.ValueMember = valueMember;
            // the list shows the group itself (a list without a display member shows each row's type name)
            provider.DisplayMember = valueMember;
            return provider;
        }

        private DataProviders()
        {
        }
    }
}
