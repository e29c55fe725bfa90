/*
 * Each test puts in a record and points a pick list's data provider at a connection on a fresh
 * temp folder. The provider's GridDataSource must then hold the record. Validating a text box
 * holding its key must not cancel, and validating the key with "X" added must cancel.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.Shared;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The screens' pick lists (013's invoice formats, 010's tax groups) read through the entity service on a company.</summary>
    [Collection("CompanyData")]
    public class PickListsTests
    {
        [Fact]
        public void InvoiceFormatsListShowsTheFormatsPutInAndRefusesAnother()
        {
            string format = CompanyData.Key("P");
            ModuleAgentsTests.PutIn("BLS_STANDARD_INVOICE_FORMAT", "IFORMAT", format, "IFBTYPE", (short)2);
            ListDataProvider list = Sage.Windows.Forms.CRE.Billing.DataProviders.BLInvoiceFormatsDataProvider;
#pragma warning disable 618
            // The AccountingConnectionInfo constructor raises the obsolete warning 618, so that
            // warning is turned off around this line only.
            list.Connection = new AccountingConnectionInfo(Suite.TempFolder(), "", "");
#pragma warning restore 618

            Assert.Contains(format, list.GridDataSource.Rows.Cast<DataRow>().Select(r => (string)r["IFORMAT"]));
            CancelEventArgs typed = new CancelEventArgs();
            list.Validate(new TextBox { Text = format }, typed);
            Assert.False(typed.Cancel);
            // The same args are reused, so Cancel turning true here comes from this call: the
            // first call left it false.
            list.Validate(new TextBox { Text = format + "X" }, typed);
            Assert.True(typed.Cancel);
        }

        [Fact]
        public void TaxGroupsListShowsTheGroupsPutInAndRefusesAnUnknownCode()
        {
            string group = CompanyData.Key("T");
            ModuleAgentsTests.PutIn("TXM_MASTER_TAX_GROUP", "GROUP", group, "GDESC", "County sales tax");
            ListDataProvider list = (ListDataProvider)Sage.Windows.Forms.CRE.Tax.DataProviders.TXTaxGroupsDataProvider;
#pragma warning disable 618
            list.Connection = new AccountingConnectionInfo(Suite.TempFolder(), "", "");
#pragma warning restore 618

            // Assert.Single with a predicate fails if the group is listed twice or not at all.
            DataRow shown = Assert.Single(list.GridDataSource.Rows.Cast<DataRow>(), r => (string)r["GROUP"] == group);
            Assert.Equal("County sales tax", shown["GDESC"]);
            CancelEventArgs typed = new CancelEventArgs();
            list.Validate(new TextBox { Text = group }, typed);
            Assert.False(typed.Cancel);
            // The key with "X" added is a code the list does not hold, so Validate must cancel.
            list.Validate(new TextBox { Text = group + "X" }, typed);
            Assert.True(typed.Cancel);
        }
    }
}
