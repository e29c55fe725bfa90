/*
 * Fails when no printer is installed, otherwise lists every installed printer in the check's
 * details and passes only when the default printer's settings are valid. It runs only in the
 * workstation execution context.
 */
using System.Drawing.Printing;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Checks that a printer is installed and the default printer can be used, for the product's reports.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    sealed class PrintersCheck : SystemCheck
    {
        public PrintersCheck()
            : base(Strings.PrintersCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            // With no printers installed the check fails at once and its result carries a
            // resolution.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PrintersCheckNoPrintersFailed,
                    new SystemCheckFailureInfo(Strings.PrintersCheckNoPrintersResolution));
            }

            // The printers are listed before the default printer check, so they show even when
            // that check fails.
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                AddDetailsItem(printer);
            }

            // A new PrinterSettings refers to the machine's default printer.
            PrinterSettings defaultPrinter = new PrinterSettings();
            // IsValid is false when the default printer can't be used, and the check then fails
            // without a resolution.
            if (!defaultPrinter.IsValid)
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PrintersCheckFailed);
            }

            return SystemCheckResult.CreatePassResult(this, Strings.PrintersCheckPassed);
        }
    }
}
