/*
 * Puts two vendors, a GL account, a tax group and one AP control row into the company data, then
 * opens the AP setup wizard on a working set that carries the company connection. It finds the
 * vendor page and checks that the page's working set and the grid's drop-down cell models hold the
 * rows put in. A tax group is then picked in a cell as a user would, committed by moving to
 * another row, and saved with Finish, and the vendors are read back through an entity command.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.CRE;
using Sage.Windows.Forms.CRE.AccountsPayable.SetupWizard.WizardPages;
using Sage.Windows.Forms.CRE.SetupCentral;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>061's vendor page in the AP setup wizard (APSETUP) of the setup-wizard host, on a company: its vendors, their GL debit account and tax group drop-downs.</summary>
    [Collection("CompanyData")]
    public class APSetupWizardTests
    {
        [Fact]
        public void VendorPageListsTheCompanysVendorsAccountsAndTaxGroupsAndSavesATaxGroupOnFinish()
        {
            // Each key is its prefix plus eight characters of a new GUID, so rows left by earlier
            // runs do not match the filters below.
            string vendor = CompanyData.Key("V");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", vendor, "VNAME", "Acme Supply");
            string other = CompanyData.Key("W");
            ModuleAgentsTests.PutIn("APM_MASTER_VENDOR", "VENDOR", other, "VNAME", "Bay Concrete");
            string account = CompanyData.Key("A");
            ModuleAgentsTests.PutIn("GLM_MASTER_ACCOUNT", "ACCOUNT", account, "ATITLE", "Materials expense");
            string taxGroup = CompanyData.Key("T");
            ModuleAgentsTests.PutIn("TXM_MASTER_TAX_GROUP", "GROUP", taxGroup, "GDESC", "Oregon sales tax");
            // a company that codes tax groups (TAXUSE 2), so the grid has its tax group column
            using (DataBridge bridge = CompanyData.Open())
            {
                int count;
                bridge.ExecuteNonQuery("APM_MASTER_AP_CONTROLS", string.Empty, new Hashtable(), new Hashtable(), QueryType.Delete, out count);
            }
            ModuleAgentsTests.PutIn("APM_MASTER_AP_CONTROLS", "TAXUSE", (short)2);
            // The folder is set on the shared session before its connection is read on the next
            // line.
            CRESessionFactory.GetCRESession().CompanyDataFolder = Suite.TempFolder();
            AccountingConnectionInfo company = CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
            WorkingSet host = new WorkingSet();
            host.SetValue("AccountingConnection", company);

            using (Form window = SetupWizards.CreateWindow("APSETUP", host))
            {
                // DoEvents lets the messages queued by Show run before the window's controls are
                // searched.
                window.Show();
                Application.DoEvents();
                // Single fails the test unless exactly one vendor page is among the controls
                // found.
                VendorSetupWindow page = SecurityScreensTests.All(window).OfType<VendorSetupWindow>().Single();
                DataSet ap = (DataSet)((WorkingSet)page.WorkingSetReferenceAsObject).GetValue("APData");
                DataRow row = Assert.Single(ap.Tables["APVendors"].Select("VENDOR = '" + vendor + "'"));
                Assert.Equal("Acme Supply", row["VNAME"]);
                GridDataBoundGrid grid = SecurityScreensTests.All(page).OfType<GridDataBoundGrid>().Single();
                Assert.Contains(account, Choices(grid, "GLDebitAccount", "ACCOUNT"));
                Assert.Contains(taxGroup, Choices(grid, "DefaultTaxGroup", "GROUP"));
                // the tax group picked in the vendor's drop-down cell, then another vendor's row clicked, as a user would
                DataGridView view = grid;
                // Single needs exactly one row whose VENDOR cell equals the key; comparing from
                // the key's side means a null cell simply does not match.
                int index = view.Rows.Cast<DataGridViewRow>().Single(r => vendor.Equals(r.Cells["VENDOR"].Value)).Index;
                view.CurrentCell = view.Rows[index].Cells["VTAXGRP"];
                view.BeginEdit(true);
                ((ComboBox)view.EditingControl).SelectedValue = taxGroup;
                Application.DoEvents();
                // Moving the current cell to another vendor's row ends the edit. The assertion
                // below reads the bound DataRow, so it checks that the value reached the DataSet
                // and not only the cell.
                view.CurrentCell = view.Rows.Cast<DataGridViewRow>().Single(r => other.Equals(r.Cells["VENDOR"].Value)).Cells["VNAME"];
                Application.DoEvents();
                Assert.Equal(taxGroup, row["VTAXGRP"]);
                // the click on Finish takes the focus from the grid
                Button finish = SecurityScreensTests.All(window).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Finish");
                finish.Focus();
                finish.PerformClick();
                // Messages raised by the click are processed before the using block disposes the
                // window.
                Application.DoEvents();
            }

            // A new EntityService on the same connection reads the vendors again, apart from the
            // page's in-memory DataSet, so the tax group shows here only if Finish stored it.
            DataSet saved = (DataSet)new EntityService(company).ExecuteAndReturn("AP_Entity_Commands:GetAPVendors", null, new[] { "APData" })["APData"];
            Assert.Equal(taxGroup, Assert.Single(saved.Tables["APVendors"].Select("VENDOR = '" + vendor + "'"))["VTAXGRP"]);
        }

        /// <summary>The values that a drop-down cell type of the grid offers.</summary>
        private static string[] Choices(GridDataBoundGrid grid, string cellType, string valueField)
        {
            // The ListBox only receives the choices and is disposed on return. Its DataSource must
            // be a DataTable whose valueField column holds strings, or the casts throw.
            using (ListBox choices = new ListBox())
            {
                bool exclusive;
                ((GridComboBoxCellModel)grid.Model.CellModels[cellType]).FillWithChoices(choices, null, out exclusive);
                return ((DataTable)choices.DataSource).Rows.Cast<DataRow>().Select(r => (string)r[valueField]).ToArray();
            }
        }
    }
}
