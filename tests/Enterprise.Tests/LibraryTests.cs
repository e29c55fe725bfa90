/*
 * Checks two library lookups: the cash-management application image and the AP task classification
 * and naming helpers.
 */
using System.Drawing;
using Sage.Business.CRE.AccountsPayable;
using Sage.Windows.Forms.CRE.CashManagement;
using Xunit;

namespace Enterprise.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CashManagementImageComesFromTheAssembly()
        {
            using (Image image = PresentationElements.ApplicationImage)
            {
                Assert.NotNull(image);
            }
        }

        [Fact]
        public void ApTaskIdentityClassifiesAndNamesTasks()
        {
            Assert.True(TaskIdentity.IsAPInvoiceEntryTask(TaskIdentity.TaskID.APID_EDIT_INVOICES));
            // The same task ID that counts as invoice entry also counts as a posting task.
            Assert.True(TaskIdentity.IsAPPostInvoiceTask(TaskIdentity.TaskID.APID_EDIT_INVOICES));
            Assert.False(TaskIdentity.IsAPSelectInvoiceTask(TaskIdentity.TaskID.APID_ENTER_INVOICES));
            Assert.Equal("Payments", TaskIdentity.GetTaskName("XX", TaskIdentity.TaskID.GENERIC_PAYMENT_TASK));
        }
    }
}
