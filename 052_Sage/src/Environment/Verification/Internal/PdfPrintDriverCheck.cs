/*
 * Verifies the PDF print driver by calling PDFDriverInit, DriverInit and then EnablePrinter on a
 * CDIntfControl, with names and codes taken from DalreTra. The first call that returns false
 * records the control's last error message and produces a fail result, and the calls after it are
 * skipped. A DllNotFoundException also gives a fail result. The UnhandledExceptionResult override
 * returns the same fail result.
 */
using System;
using System.Globalization;
using Sage.Environment.Verification.ObjectModel;
using DalviRia;
using CDIntf;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Check to determine if the Sage Virtual Print Driver for PDF Files is installed.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.PreUninstall)]
    internal sealed class PdfPrintDriverCheck : SystemCheck
    {
        public PdfPrintDriverCheck()
            : base(Strings.PdfPrintDriverCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            // Null means no outcome yet. Each step runs only while this is still null, so the
            // first failure stops the chain.
            ISystemCheckResult systemCheckResult = null;

            try
            {
                CDIntfControl cdIntfControl = new CDIntfControl();

                if (null == systemCheckResult && false == cdIntfControl.PDFDriverInit(DalreTra.PdfPrintDriverName))
                {
                    AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "'PDFDriverInit()' failed;  last error message is '{0}'.", cdIntfControl.GetLastErrorMsg()));

                    systemCheckResult = SystemCheckResult.CreateFailResult(this, Strings.PdfPrintDriverCheckFailed);
                }

                if (null == systemCheckResult && false == cdIntfControl.DriverInit(DalreTra.PdfPrintDriverName))
                {
                    AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "'DriverInit()' failed;  last error message is '{0}'.", cdIntfControl.GetLastErrorMsg()));

                    systemCheckResult = SystemCheckResult.CreateFailResult(this, Strings.PdfPrintDriverCheckFailed);
                }

                // Unlike the two init calls, EnablePrinter takes the company name and the
                // activation code rather than the driver name.
                if (null == systemCheckResult && false == cdIntfControl.EnablePrinter(DalreTra.PdfCompanyName, DalreTra.PdfActivationCode))
                {
                    AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "'EnablePrinter()' failed;  last error message is '{0}'.", cdIntfControl.GetLastErrorMsg()));

                    systemCheckResult = SystemCheckResult.CreateFailResult(this, Strings.PdfPrintDriverCheckFailed);
                }

                // This is reached with null only when all three calls returned true.
                if (null == systemCheckResult)
                {
                    systemCheckResult = SystemCheckResult.CreatePassResult(this, Strings.PdfPrintDriverCheckPassed);
                }
            }
            catch (DllNotFoundException)
            {
                // Only DllNotFoundException is caught here, as when the driver's library cannot be
                // loaded. Other exceptions leave this method.
                AddDetailsItem("PDF Print Driver not found.");

                systemCheckResult = SystemCheckResult.CreateFailResult(this, Strings.PdfPrintDriverCheckFailed);
            }

            return systemCheckResult;
        }

        public override ISystemCheckResult UnhandledExceptionResult
        {
            get
            {
                return SystemCheckResult.CreateFailResult(this, Strings.PdfPrintDriverCheckFailed);
            }
        }
    }
}
