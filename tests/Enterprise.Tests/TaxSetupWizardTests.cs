/*
 * Opens the sales-tax page of the tax setup wizard on a new company folder, ticks five Yes answers
 * and leaves the page forward. It then reads back the AR, AP and CM settings records to see what
 * was saved. Settings runs a module's get command through the entity service and returns the first
 * row of the named table, or null when the table is empty. The first loop uses that null to put in
 * any missing settings record, so the page has a record to update.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms;
using Sage.Windows.Forms.CRE.Shared;
using Sage.Windows.Forms.CRE.Tax.SetupWizard.WizardPages;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>018's sales-tax page of the tax setup wizard on a company: the answers are saved on leaving the page.</summary>
    [Collection("CompanyData")]
    public class TaxSetupWizardTests
    {
        [Fact]
        public void SalesTaxPageSavesTheTaxTrackingOfARAPAndCM()
        {
#pragma warning disable 618
            AccountingConnectionInfo company = new AccountingConnectionInfo(Suite.TempFolder(), "", "");
#pragma warning restore 618
            EntityService service = new EntityService(company);
            // the company's settings records, made with its AR, AP and CM files
            foreach (string[] settings in new[] { new[] { "AR", "GetARSettings", "ARSettings", "ARM_MASTER_AR_SETTINGS" },
                new[] { "AP", "GetAPControls", "APControls", "APM_MASTER_AP_CONTROLS" }, new[] { "CM", "GetCMSettings", "CMSettings", "CMM_MASTER_CM_SETTINGS" } })
            {
                if (Settings(service, settings[0], settings[1], settings[2]) == null)
                {
                    ModuleAgentsTests.PutIn(settings[3]);
                }
            }
            WorkingSet ws = new WorkingSet();
            ws.SetValue("ServiceProxy", new ServiceProxy(company));
            ws.SetValue("PreviewMode", false);
            ws.SetValue("ARInstalled", true);
            SalesTaxSettingsPage page = new SalesTaxSettingsPage(ws);
            // Initialization runs before the controls are looked up. Find searches nested
            // controls, and Single demands exactly one match per name.
            page.OnOneTimeInitialization();
            foreach (string answer in new[] { "rbYes1_1", "rbYes1_2", "rbYes2_1", "rbYes2_2", "rbYes3_1" })
            {
                ((RadioButton)page.Controls.Find(answer, true).Single()).Checked = true;
            }
            // Leaving with Next returns true, and that step writes the answers.
            Assert.True(page.OnElementDeactivate(ElementDeactivationDirection.Next));

            DataRow ar = Settings(service, "AR", "GetARSettings", "ARSettings");
            DataRow ap = Settings(service, "AP", "GetAPControls", "APControls");
            DataRow cm = Settings(service, "CM", "GetCMSettings", "CMSettings");
            Assert.True((bool)ar["STAXES"]);
            Assert.True((bool)ar["STAXRET"]);
            // TAXUSE is stored as a short, so the expected value is cast to match.
            Assert.Equal((short)3, ap["TAXUSE"]);
            Assert.True((bool)cm["CTRKTAX"]);
        }

        private static DataRow Settings(EntityService service, string module, string command, string table)
        {
            string data = module + "Data";
            DataTable rows = ((DataSet)service.ExecuteAndReturn(module + "_Entity_Commands:" + command, null, new[] { data })[data]).Tables[table];
            return rows.Rows.Count == 0 ? null : rows.Rows[0];
        }
    }
}
