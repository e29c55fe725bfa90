/*
 * Declares a COM-visible dual interface, so callers can bind through its vtable or late-bind
 * through IDispatch, to three parameterless launch operations that return nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    /// <summary>
    /// The public interface for credit card management utilities
    /// </summary>
    [Guid("64E216B8-E298-4c81-9DAA-9562D24504AB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationProxy(true)]
    public interface IAPCreditCardManagementUtility
    {
        void LaunchAPCreditCardSetup();
        void LaunchAPChangeLienWaivers();
        void LaunchAPVerifyStatementBalance();
    }
}
