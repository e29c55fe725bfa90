using System;
using System.Collections;
using System.Data;
using System.Linq;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The modules' business agents as the screens reach them: "&lt;XX&gt;_Entity_Commands:&lt;Name&gt;" run by the
    /// entity service on a company folder, its factory found through the shipped agent-factory
    /// configuration, its rows in the test database.
    /// </summary>
    [Collection("CompanyData")]
    public class ModuleAgentsTests
    {
        private static readonly string Folder = Suite.TempFolder();

#pragma warning disable 618
        private static Hashtable Run(string command, Hashtable inputs, params string[] outputs)
        {
            return new EntityService(new AccountingConnectionInfo(Folder, "", "")).ExecuteAndReturn(command, inputs, outputs);
        }
#pragma warning restore 618

        private static void PutIn(string table, params object[] values)
        {
            Hashtable fields = new Hashtable();
            for (int i = 0; i < values.Length; i += 2)
            {
                fields[values[i]] = values[i + 1];
            }
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                bridge.ExecuteNonQuery(table, string.Empty, new Hashtable(), fields, QueryType.Insert, out count);
            }
        }

        [Fact]
        public void BillingInvoiceFormatsComeThroughTheEntityService()
        {
            string format = CompanyData.Key("F");
            PutIn("BLS_STANDARD_INVOICE_FORMAT", "IFORMAT", format, "IFBTYPE", (short)2);
            DataTable formats = (DataTable)Run("BL_Entity_Commands:GetBLInvoiceFormats", null, "BLInvoiceFormats")["BLInvoiceFormats"];
            Assert.Contains(format, formats.Rows.Cast<DataRow>().Select(r => (string)r["IFORMAT"]));
        }

        [Fact]
        public void CommandNoFactoryKnowsEndsInTheFrameworksError()
        {
            ArgumentException e = Assert.Throws<ArgumentException>(() => Run("BL_Entity_Commands:GetNoSuchRows", null));
            Assert.Contains("did not provide agent for command 'GetNoSuchRows'", e.Message);
        }
    }
}
