/*
 * Exposes three window launchers to COM callers. Each call builds a new window and shows it
 * without waiting, so repeated calls open separate windows and return at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
	/// <summary>
	/// With ClassInterfaceType.None, COM clients reach these methods only through
	/// IAPCreditCardManagementUtility.
	/// </summary>
	[ComVisible(true)]
	[ProgId("APCreditCardManagementUtility")]
	[Guid("2D484AD8-20E6-42fc-9643-B4A4E5B592E3")]
	[ClassInterface(ClassInterfaceType.None)]
	public class APCreditCardManagementUtility : IAPCreditCardManagementUtility
	{
		/// <summary>
		/// Launches the Credit Card Setup Window
		/// </summary>
		public void LaunchAPCreditCardSetup()
		{
			CreditCardSetup creditCardSetup = new CreditCardSetup();
			creditCardSetup.Show();
		}

		/// <summary>
		/// Launches the Change Lien Waiver Window
		/// </summary>
		public void LaunchAPChangeLienWaivers()
		{
			ChangeLienWaiver operation = new ChangeLienWaiver();
			// Only this launcher switches to the wait cursor; it does so after the window is
			// constructed and before it is shown.
			Cursor.Current = Cursors.WaitCursor;
			operation.Show();
		}

        /// <summary>
        /// Launches the Verify Statement Balance Window
        /// </summary>
        public void LaunchAPVerifyStatementBalance()
        {
            VerifyStatementBalanceForm operation = new VerifyStatementBalanceForm();
            operation.Show();
        }
	}
}
