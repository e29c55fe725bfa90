/*
 * Turns a command name into a call string made of three semicolon-separated parts: the
 * stored-procedure assembly path, resolved through PathRegistrar, the type name, and a procedure
 * name. Names it does not recognise yield an empty string.
 */
using System;
using Sage.Configuration;

namespace Sage.Data.CRE.Billing
{
    public class CommandProvider : Sage.Data.AOF.IDbCommands
    {
        /// <summary>
        /// This is kept unresolved; DefaultAssembly resolves it each time it is read.
        /// </summary>
        private string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.Billing.StoredProcedures.dll";
        private string _defaultType = "Sage.Data.CRE.Billing.StoredProcedures";

        public CommandProvider()
        {
        }
        public string Command(string commandName)
        {
            string retVal = "";
            string dll = PathRegistrar.ResolveUrl(_defaultAssembly);
            // Matching is exact and case-sensitive, so "blsettings" matches no case and retVal
            // stays "".
            switch (commandName)
            {
                case "BLInvoiceFormats":
                    retVal = String.Format("call {0};{1};spBLInvoiceFormats", DefaultAssembly, DefaultType);
                    break;
                case "BLInvoiceFormatByID":
                    // This is the only command here with a parameter. It ends with a bracketed
                    // String placeholder for @InvoiceFormat.
                    retVal = String.Format("Call {0};{1};spBLInvoiceFormatByID [!String:@InvoiceFormat]", DefaultAssembly, DefaultType);
                    break;
                case "BLStandardAddOns":
                    retVal = String.Format("call {0};{1};spBLStandardAddOns", DefaultAssembly, DefaultType);
                    break;
                case "BLSettings":
                    // For example, "BLSettings" gives "call <resolved
                    // path>;Sage.Data.CRE.Billing.StoredProcedures;spBLSettings".
                    retVal = String.Format("call {0};{1};spBLSettings", DefaultAssembly, DefaultType);
                    break;
                case "CreateBLM":
                    retVal = String.Format("call {0};{1};spCreateBLM", DefaultAssembly, DefaultType);
                    break;
                case "CreateBLS":
                    retVal = String.Format("call {0};{1};spCreateBLS", DefaultAssembly, DefaultType);
                    break;
            }

            return retVal;
        }
        private string DefaultAssembly
        {
            // ResolveUrl runs on every read, so each formatted command resolves the path again.
            get { return PathRegistrar.ResolveUrl(_defaultAssembly); }
        }
        private string DefaultType
        {
            get { return _defaultType; }
        }
    }
}
