/*
 * Part of APScreensTests. These tests use its Id, Vendor and Job values and its PutIn, Value,
 * Button and WhenShown helpers. Each test calls an APWinFormLauncher method, or one
 * LienWaiverEntity lookup, and checks either the record values saved or what the opened window
 * shows.
 */
using System.Linq;
using System.Windows.Forms;
using Sage.Windows.Forms.CRE.AccountsPayable;
using Xunit;
using TaskID = Sage.Business.CRE.AccountsPayable.TaskIdentity.TaskID;

namespace Enterprise.Tests
{
    /// <summary>060's launcher methods as the desktop calls them, on the company folder of APScreensTests.</summary>
    public partial class APScreensTests
    {
        [Fact]
        public void StatementBalanceMarksThePaymentsCheckedVerified()
        {
            string issuer = CompanyData.Key("V");
            // The card ID is Id + 1 and the two payments use Id and Id + 1; each series of IDs
            // stays in its own table.
            double card = Id + 1;
            string verified = CompanyData.Key("R"), left = CompanyData.Key("R");
            // Vendor type 6 is what lets this vendor be chosen as the card issuer in the window's
            // combo box.
            PutIn("APM_MASTER_VENDOR", "VENDOR", issuer, "VNAME", "Card Bank", "VTYPE", (short)6, "VINACT", "0");
            PutIn("APM_MASTER_CREDIT_CARD", "CCID", card, "CCCARD", CompanyData.Key("4111"), "CCVNDR", issuer);
            // Both payments start with status 1; only the row marked Verified is expected to
            // change.
            PutIn("APM_MASTER_CREDIT_CARD_PAYMENT", "CPPMTID", Id, "CPCCID", card, "CPCCVND", issuer, "CPVEND", Vendor, "CPREF", verified, "CPAMT", 120.5d, "CPSTAT", (short)1);
            PutIn("APM_MASTER_CREDIT_CARD_PAYMENT", "CPPMTID", Id + 1, "CPCCID", card, "CPCCVND", issuer, "CPVEND", Vendor, "CPREF", left, "CPAMT", 79.5d, "CPSTAT", (short)1);

            new APWinFormLauncher().LaunchAPVerifyStatementBalance();
            using (VerifyStatementBalanceForm window = Application.OpenForms.OfType<VerifyStatementBalanceForm>().Single())
            {
                Application.DoEvents();
                // Choosing the issuer loads that card's payments into the grid.
                SecurityScreensTests.All(window).OfType<ComboBox>().Single().SelectedValue = issuer;
                DataGridView payments = SecurityScreensTests.All(window).OfType<DataGridView>().Single();
                DataGridViewRow first = payments.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["CPREF"].Value == verified);
                first.Cells["Verified"].Value = true;
                Button(window, "Save").PerformClick();
                window.Close();
            }

            // The verified payment is saved with status 2, and the other keeps status 1.
            Assert.Equal((short)2, Value("APM_MASTER_CREDIT_CARD_PAYMENT", "CPSTAT", "CPREF", verified));
            Assert.Equal((short)1, Value("APM_MASTER_CREDIT_CARD_PAYMENT", "CPSTAT", "CPREF", left));
        }

        [Fact]
        public void SubcontractorComplianceWithTheVendorLockedOpensOnTheJobAndVendorGiven()
        {
            PutIn("JCM_MASTER_JOB", "JOB", Job, "JDESC", "Tower", "JSTATUS", (short)1);
            // Where security is on, the window takes a user allowed subcontractor compliance.
            string clerk = CompanyData.Key("clerk");
            // As admin, a role with compliance rights and a user in it are made, then the test
            // signs in as that user.
            SecurityServicesStore.SignInAsAdmin();
            SecurityServicesStore.NewRole("Compliance " + clerk, SecurityServicesStore.Compliance);
            SecurityServicesStore.NewUser(clerk, "Cl3rk!pass", false, "Compliance " + clerk);
            bool signedIn;
            SecurityServicesStore.SignIn(clerk, "Cl3rk!pass", out signedIn);
            string vendorShown = null;

            bool opened = false;
            WhenShown<ComplianceMgmtModalForm>(form =>
            {
                vendorShown = SecurityScreensTests.All(form).OfType<ComboBox>().Single(c => c.Name == "comboBoxVendor").Text;
                form.Close();
            }, () => opened = new APWinFormLauncher().LaunchAPSubComplianceFromAnotherTaskWithVendorLock((short)TaskID.APID_PRINT_CHECKS, 0, 0, Job, Vendor, 7));

            Assert.True(opened);
            // The locked vendor is shown as its key, a dash and its name.
            Assert.Equal(Vendor + " - Late Concrete", vendorShown);
        }

        [Fact]
        public void SubcontractorComplianceLaunchedAgainWhileOpenStaysOneWindowAndOpensAgainOnceClosed()
        {
            APWinFormLauncher launcher = new APWinFormLauncher();
            launcher.LaunchAPSubCompliance((short)TaskID.APID_PRINT_CHECKS, "AP");
            ComplianceMgmtForm window = ShownOnItsThread();
            // A second launch while the window is open must not open another window.
            launcher.LaunchAPSubCompliance((short)TaskID.APID_PRINT_CHECKS, "AP");
            // The window runs on its own thread, so Close is invoked on that thread.
            window.Invoke(new MethodInvoker(window.Close));
            // The wait gives the second launch and the close time to finish before the check.
            System.Threading.Thread.Sleep(2000);
            // No visible compliance window is left, so the second launch added none.
            Assert.DoesNotContain(Application.OpenForms.OfType<ComplianceMgmtForm>().ToArray(), f => f.Visible);

            // Once closed, the window can be launched again.
            launcher.LaunchAPSubCompliance((short)TaskID.APID_PRINT_CHECKS, "AP");
            window = ShownOnItsThread();
            window.Invoke(new MethodInvoker(window.Close));
        }

        /// <summary>The modeless compliance window once its own thread shows it.</summary>
        private static ComplianceMgmtForm ShownOnItsThread()
        {
            ComplianceMgmtForm window = null;
            // Polls every 100 ms, up to 100 times (about 10 seconds), for a visible window with a
            // handle.
            for (int i = 0; i < 100 && window == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                window = Application.OpenForms.OfType<ComplianceMgmtForm>().ToArray().FirstOrDefault(f => f.Visible && f.IsHandleCreated);
            }
            Assert.NotNull(window);
            return window;
        }

        [Fact]
        public void AnEftPaymentIsFoundByItsBankAndReference()
        {
            string reference = CompanyData.Key("EFT");
            PutIn("APM_MASTER_ELECTRONIC_PAYMENT", "EPBANK", "B100", "EPREF", reference, "EPPMTID", Id);

            // The payment ID comes back from the bank and reference of the electronic payment row.
            Assert.Equal(Id, LienWaiverEntity.GetPaymentIdForEFT("B100", reference));
        }

        [Fact]
        public void VendorInsuranceReturnsWhetherItWasLeftWithOK()
        {
            // The values start opposite to the expected ones, so the asserts show that the
            // launcher set them.
            bool dirty = true, ok = false;
            string status = null;
            WhenShown<Form>(form =>
            {
                status = SecurityScreensTests.All(form).OfType<ComboBox>().Single(c => c.Name == "comboBoxStatus").Text;
                Button(form, "OK").PerformClick();
            }, () => new APWinFormLauncher().LaunchAPVendorInsurance(7, out dirty, out ok));
            // Insurance record 7 is expected to open with status Outstanding.
            Assert.Equal("Outstanding", status);
            Assert.True(ok);
            Assert.False(dirty);

            // Leaving with Cancel makes the launcher report ok as false.
            WhenShown<Form>(form => Button(form, "Cancel").PerformClick(), () => new APWinFormLauncher().LaunchAPVendorInsurance(7, out dirty, out ok));
            Assert.False(ok);
        }
    }
}
