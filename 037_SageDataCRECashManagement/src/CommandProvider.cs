/*
 * Turns a command name into a call text of the form "call <assembly>;<type>;<procedure>", which
 * names a stored procedure in a shared assembly. The assembly location is a tsPath URL that
 * PathRegistrar.ResolveUrl resolves each time the DefaultAssembly property is read. Unknown or
 * null names yield an empty string.
 */
namespace Sage.Data.CRE.CashManagement
{
    using Sage.Configuration;
    using Sage.Data.AOF;

    public class CommandProvider : IDbCommands
    {
        public CommandProvider()
        {
        }

        public string Command(string commandName)
        {
            // Stays empty when commandName is null or matches no case, so callers get "" rather
            // than an exception.
            string commandText = "";
            PathRegistrar.ResolveUrl(this._defaultAssembly);

            string str = commandName;
            if (str != null)
            {
                switch (str)
                {
                    case "CMAccountingPeriods":
                        // For example, "CMAccountingPeriods" gives "call <resolved
                        // path>;Sage.Data.CRE.CashManagement.StoredProcedures;spCMAccountingPeriods".
                        commandText = string.Format("call {0};{1};spCMAccountingPeriods", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "CMGLAccounts":
                        commandText = string.Format("call {0};{1};spCMGLAccounts", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "CMIntercompanyAccounts":
                        commandText = string.Format("call {0};{1};spCMIntercompanyAccounts", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "GetBankAccountsCountForBankAccountId":
                        // The only command with a parameter token: a string parameter named
                        // @bankAccountId, which the caller must supply.
                        commandText = string.Format("call {0};{1};spBankAccountsCountForBankAccountId [!String:@bankAccountId]", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "CMBankAccounts":
                        commandText = string.Format("call {0};{1};spCMBankAccounts", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "CMSettings":
                        commandText = string.Format("call {0};{1};spCMSettings", (this.DefaultAssembly), (this.DefaultType));
                        break;
                    case "CreateCMM":
                        commandText = string.Format("call {0};{1};spCreateCMM", (this.DefaultAssembly), (this.DefaultType));
                        break;
                }
            }
            return commandText;
        }

        /// <summary>
        /// Stored unresolved; DefaultAssembly converts it through PathRegistrar.
        /// </summary>
        string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.CashManagement.StoredProcedures.dll";
        string _defaultType = "Sage.Data.CRE.CashManagement.StoredProcedures";

        #region Properties

        string DefaultAssembly
        {
            get
            {
                // Resolved again on every read, not cached, so each Command call resolves the path
                // anew.
                return PathRegistrar.ResolveUrl(this._defaultAssembly);
            }
        }

        string DefaultType
        {
            get
            {
                return this._defaultType;
            }
        }

        #endregion
    }
}
