/*
 * Builds a configured Canadian EFT object for accounts payable. It creates the generic EFT
 * implementation, gives it the two label strings below and a new APCanadianEFTSettings, and
 * returns the result, so callers get a ready object from one call.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.Business.CRE.AccountsPayable
{
    [CLSCompliant(false)]
    [Guid("F6D1225F-F087-40CC-90DD-823A5B8C3420")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("APCanadianEFT")]
    public class APCanadianEFT : IAPCanadianEFT
    {
        const string electronicFilePathText = "electronic payment";
        const string settingsLocationText = "Electronic Payments Options window";

        public Sage.Business.CRE.ElectronicFundsTransfer.ICanadianEFT GetCanadianEFTPtr()
        {
            Sage.Business.CRE.ElectronicFundsTransfer.ICanadianEFT apEFT = new Sage.Business.CRE.ElectronicFundsTransfer.CanadianEFT();
            APCanadianEFTSettings apEFTSettings = new APCanadianEFTSettings();
            apEFT.ElectronicFilePathText = electronicFilePathText;
            apEFT.SettingsLocationText = settingsLocationText;
            // The settings object is handed over before its Load has been called; nothing here
            // calls Load.
            apEFT.SetEFTSettings(apEFTSettings);

            return apEFT;
        }
    }
}
