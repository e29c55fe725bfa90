/*
 * Turns a command name into call text that names a stored procedure inside an assembly, so callers
 * using IDbCommands get command text by name instead of building it themselves. Command switches
 * on the name. Each known name yields text made of the call keyword, the resolved assembly URL,
 * the type name and the procedure name, separated by semicolons. Bracketed parameter tokens follow
 * when the procedure takes arguments. The assembly path is resolved through PathRegistrar whenever
 * DefaultAssembly is read.
 */
using Sage.Configuration;
using Sage.Data.AOF;
using System;

namespace Sage.Data.CRE.Contracts
{
    /// <summary>
    /// Implements Resource IDbCommands interface.
    /// </summary>
    public class CommandProvider : IDbCommands
    {



        /// <summary>
        /// Registrar path rather than a file path; it becomes a usable URL only through
        /// PathRegistrar.ResolveUrl in DefaultAssembly.
        /// </summary>
        private string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.Contracts.StoredProcedures.dll";
        private string _defaultType = "Sage.Data.CRE.Contracts.StoredProcedures";


        public CommandProvider()
        {
        }

        public string Command(string commandName) {
            // Starting empty means an unrecognised or null name matches no case and returns an
            // empty string instead of throwing.
            var command = string.Empty;
            var resolvedURL = PathRegistrar.ResolveUrl(_defaultAssembly);

            switch(commandName)
            {
                case "CNAccountingPeriods":
                    command = $"call {DefaultAssembly};{DefaultType};spCNAccountingPeriods";
                    break;
                case "ActiveContract":
                    // Bracketed tokens such as [!String:@contract] mark the parameters the
                    // procedure takes, here a single @contract value.
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractByContractID [!String:@contract]";
                    break;
                case "ActiveContractCountByContractId":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractCountByContractID [!String:@contract]";
                    break;
                case "ActiveContractCount":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractCount";
                    break;
                case "ActiveContractItems":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractItemsByContractID [!String:@contract]";
                    break;
                case "ActiveContractItemCountByContractAndItemId":
                    // Two parameter tokens in this order: @contract first, then @contractItem.
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractItemCountByContractAndItemID [!String:@contract] [!String:@contractItem]";
                    break;
                case "ActiveContractDerived":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractDerivedByContractID [!String:@contract]";
                    break;
                case "ActiveContractItemDerived":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNContractItemDerivedByContractID [!String:@contract]";
                    break;
                case "LockContract":
                    command = $"Call {DefaultAssembly};{DefaultType};spCNLockContract [!String:@contract]";
                    break;
                case "UnlockContract":
                    // Unlike LockContract, this call text carries no @contract parameter token.
                    command = $"Call {DefaultAssembly};{DefaultType};spCNUnlockContract";
                    break;
                case "CreateCNS":
                    command = $"Call {DefaultAssembly};{DefaultType};spCreateCNS";
                    break;
                case "CreateCNC":
                    command = $"Call {DefaultAssembly};{DefaultType};spCreateCNC";
                    break;
                case "CreateCNA":
                    command = $"Call {DefaultAssembly};{DefaultType};spCreateCNA";
                    break;
            }

            return command;
        }

        /// <summary>
        /// Resolves on every read, so each call string built in Command triggers its own ResolveUrl
        /// call.
        /// </summary>
        private string DefaultAssembly => PathRegistrar.ResolveUrl(_defaultAssembly);        
        private string DefaultType => _defaultType;
    }
}
