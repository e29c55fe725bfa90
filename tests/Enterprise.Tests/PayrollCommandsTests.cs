/*
 * Puts in a state tax group, points the session at a fresh company folder, and reads the payroll
 * GL accounts through the entity service's GetPRGLAccounts command. It changes HEARN and HDME on
 * the first row and saves the whole data set with UpdatePRGLAccounts. A fresh read must then show
 * both changes. The state tax group data provider's grid source must hold the group, found by its
 * STGROUP key.
 */
using System.Collections;
using System.Data;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.Payroll;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// PR_Entity_Commands as the screens run them: the GL setup wizard's payroll accounts read, changed and
    /// saved, and Job Central's pick list of state tax groups.
    /// </summary>
    [Collection("CompanyData")]
    public class PayrollCommandsTests
    {
        [Fact]
        public void SavedPayrollAccountsShowInTheNextReadAndTaxGroupsFillTheJobsPickList()
        {
            string group = CompanyData.Key("S");
            ModuleAgentsTests.PutIn("PRX_TAX_STATE_TAX_GROUP", "STGROUP", group, "STDESC", "Oregon");
            CRESessionFactory.GetCRESession().CompanyDataFolder = Suite.TempFolder();
            EntityService service = new EntityService(CRESessionFactory.GetCRESession().CompanyDataFolderConnection);
            // With no settings row, Rows[0] below would throw, so a settings record is put in and
            // the accounts are read again.
            if (Accounts(service).Rows.Count == 0)
            {
                ModuleAgentsTests.PutIn("PRS_SYSTEM_GL_ENTRY_SETTINGS");
            }
            DataTable accounts = Accounts(service);
            string earnings = CompanyData.Key("5");
            accounts.Rows[0]["HEARN"] = earnings;
            accounts.Rows[0]["HDME"] = true;
            // The whole data set goes back under the PRData key, the same key the read returned it
            // under.
            service.ExecuteAndReturn("PR_Entity_Commands:UpdatePRGLAccounts", new Hashtable { { "PRData", accounts.DataSet } }, new[] { "PRData" });

            DataRow saved = Accounts(service).Rows[0];
            Assert.Equal(earnings, saved["HEARN"]);
            Assert.True((bool)saved["HDME"]);
            Assert.Equal("Oregon", Assert.Single(DataProviders.PRStateTaxGroupComboDropGridDataProvider.GridDataSource.Select("STGROUP = '" + group + "'"))["STDESC"]);
        }

        private static DataTable Accounts(EntityService service)
        {
            return ((DataSet)service.ExecuteAndReturn("PR_Entity_Commands:GetPRGLAccounts", null, new[] { "PRData" })["PRData"]).Tables["PRGLAccounts"];
        }
    }
}
