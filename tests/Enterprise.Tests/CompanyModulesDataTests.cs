/*
 * Tests stored procedures of four company-data modules: cash management, tax, billing and
 * contracts. Each test opens a bridge from CompanyData and inserts a record under a fresh key from
 * CompanyData.Key, so rows from other runs cannot match. It then reads or counts that record back
 * through the module's own procedures, called by name with name/value argument pairs. Most tests
 * end by checking that the module's CommandProvider maps a command name to the expected procedure.
 * The shared "CompanyData" collection keeps these tests from running alongside the others that use
 * the same test database.
 */
using System;
using System.Data;
using System.Linq;
using Sage.Data.CRE;
using Xunit;
using Billing = Sage.Data.CRE.Billing;
using CashManagement = Sage.Data.CRE.CashManagement;
using Contracts = Sage.Data.CRE.Contracts;
using Tax = Sage.Data.CRE.Tax;

namespace Enterprise.Tests
{
    /// <summary>
    /// Cash management (012/037), tax (017/008), billing (036/035) and contracts (039/038):
    /// procedures and their command providers.
    /// </summary>
    [Collection("CompanyData")]
    public class CompanyModulesDataTests
    {
        [Fact]
        public void BankAccountPutInIsCountedById()
        {
            // CompanyData.Call finds the procedure by name on this type, so a misspelt name fails
            // at run time rather than at compile time.
            Type procedures = typeof(CashManagement.StoredProcedures);
            using (DataBridge bridge = CompanyData.Open())
            {
                // The fresh key both isolates the row and lets the later count expect exactly one
                // match.
                string account = CompanyData.Key("B");
                CompanyData.Call(procedures, "spCMBankAccounts_INSERT", bridge, "BANKACC", account, "BDESC", "Operating", "BNKBLNC", 100.25);
                // The count procedure's result has a single row whose COUNT_RESULTS cell must be a
                // boxed Int32 holding 1, because Assert.Equal compares it with an int as objects.
                DataTable count = CompanyData.Call(procedures, "spBankAccountsCountForBankAccountId", bridge, "bankAccountId", account);
                Assert.Equal(1, count.Rows[0]["COUNT_RESULTS"]);
                Assert.Contains(CompanyData.Call(procedures, "spCMBankAccounts", bridge).Rows.Cast<DataRow>(), r => (string)r["BANKACC"] == account);
            }
            // The provider check needs no open bridge, so it runs after the using block has closed
            // it.
            CashManagement.CommandProvider provider = new CashManagement.CommandProvider();
            CompanyData.AssertCallsProcedure(provider.Command("GetBankAccountsCountForBankAccountId"), "spBankAccountsCountForBankAccountId");
        }

        [Fact]
        public void TaxRateIsPutInUpdatedAndDeleted()
        {
            Type procedures = typeof(Tax.StoredProcedures);
            using (DataBridge bridge = CompanyData.Open())
            {
                string tax = CompanyData.Key("X");
                CompanyData.Call(procedures, "spTXRates_INSERT", bridge, "TAX", tax, "TDESC", "State", "TRATE", 6.25);
                // The update finds the row by its old key in the key parameter and changes the
                // description and rate, 6.25 becoming 7.5.
                CompanyData.Call(procedures, "spTXRates_UPDATE", bridge, "Original_TAX", tax, "TDESC", "State and county", "TRATE", 7.5);
                // Single also proves the update did not add a second row under the same key.
                DataRow rate = CompanyData.Call(procedures, "spTXRates", bridge).Rows.Cast<DataRow>().Single(r => (string)r["TAX"] == tax);
                Assert.Equal("State and county", rate["TDESC"]);
                Assert.Equal(7.5, rate["TRATE"]);
                // The delete is keyed the same way as the update; the next listing must no longer
                // contain the key.
                CompanyData.Call(procedures, "spTXRates_DELETE", bridge, "Original_TAX", tax);
                Assert.DoesNotContain(CompanyData.Call(procedures, "spTXRates", bridge).Rows.Cast<DataRow>(), r => (string)r["TAX"] == tax);
            }
            Tax.CommandProvider provider = new Tax.CommandProvider();
            CompanyData.AssertCallsProcedure(provider.Command("TXRates"), "spTXRates");
        }

        [Fact]
        public void TaxGroupIsFoundByItsGroupField()
        {
            Type procedures = typeof(Tax.StoredProcedures);
            using (DataBridge bridge = CompanyData.Open())
            {
                string group = CompanyData.Key("G");
                // The group's key field is GROUP, which is why the read-back compares against that
                // column.
                CompanyData.Call(procedures, "spTXGroups_INSERT", bridge, "GROUP", group, "GDESC", "City", "GRATE", 1.5);
                // This procedure takes its key in taxGroupID, and Assert.Single fails if the
                // lookup returns anything other than the one inserted group.
                DataRow found = Assert.Single(CompanyData.Call(procedures, "TaxGroupsByID", bridge, "taxGroupID", group).Rows.Cast<DataRow>());
                Assert.Equal(group, found["GROUP"]);
            }
        }

        [Fact]
        public void StandardAddOnPutInIsListed()
        {
            Type procedures = typeof(Billing.StoredProcedures);
            using (DataBridge bridge = CompanyData.Open())
            {
                string addOn = CompanyData.Key("A");
                // The percentage is written but not read back; only the description is checked.
                CompanyData.Call(procedures, "spBLStandardAddOns_INSERT", bridge, "ADDON", addOn, "ADESC", "Retainage", "APCT", 10.0);
                DataRow row = CompanyData.Call(procedures, "spBLStandardAddOns", bridge).Rows.Cast<DataRow>().Single(r => (string)r["ADDON"] == addOn);
                Assert.Equal("Retainage", row["ADESC"]);
            }
            Billing.CommandProvider provider = new Billing.CommandProvider();
            CompanyData.AssertCallsProcedure(provider.Command("BLStandardAddOns"), "spBLStandardAddOns");
        }

        [Fact]
        public void ContractPutInIsReadAndCounted()
        {
            Type procedures = typeof(Contracts.StoredProcedures);
            using (DataBridge bridge = CompanyData.Open())
            {
                string contract = CompanyData.Key("C");
                // The total count is a single unnamed cell read by position, and the cast requires
                // it to come back as an Int32.
                int before = (int)CompanyData.Call(procedures, "spCNContractCount", bridge).Rows[0][0];
                // CCSTAT is given as an int, 1; the insert procedure is left to store it in the
                // field's own type.
                CompanyData.Call(procedures, "spCNContractByContractID_INSERT", bridge, "CCC", contract, "CCDESC", "Tower shell", "CCSTAT", 1);
                Assert.Equal("Tower shell", Assert.Single(CompanyData.Call(procedures, "spCNContractByContractID", bridge, "contract", contract).Rows.Cast<DataRow>())["CCDESC"]);
                Assert.Equal(1, CompanyData.Call(procedures, "spCNContractCountByContractID", bridge, "contract", contract).Rows[0]["COUNT_RESULTS"]);
                // Expects a rise of exactly one, which holds only if nothing else adds contracts
                // between the two counts.
                Assert.Equal(before + 1, CompanyData.Call(procedures, "spCNContractCount", bridge).Rows[0][0]);
            }
            Contracts.CommandProvider provider = new Contracts.CommandProvider();
            // The provider check uses a different command, LockContract, from the procedures
            // exercised above.
            CompanyData.AssertCallsProcedure(provider.Command("LockContract"), "spCNLockContract");
        }
    }
}
