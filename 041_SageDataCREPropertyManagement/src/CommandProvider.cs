/*
 * Maps a command name to the procedure call string the data layer runs: each known name yields
 * "call <assembly>;<type>;<procedure>" with any parameter tokens appended. The assembly path is
 * resolved through PathRegistrar on every lookup, while the type name is fixed. Unknown names
 * yield an empty string rather than an error, and the class keeps no state between calls, so any
 * order of calls gives the same results.
 */
namespace Sage.Data.CRE.PropertyManagement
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
            string commandText = "";

            switch (commandName)
            {
                case "AllProperties_NameGLPrefixOpBank":
                    commandText = string.Format("call {0};{1};spProperties_NameGLPrefixOpBank", this.DefaultAssembly, this.DefaultType);
                    break;
                case "AllTenantsWithName":
                    // Several command names differ from the procedure they call, as here where
                    // AllTenantsWithName calls spTenantsWithName, so the name passed in is not the
                    // procedure name.
                    commandText = string.Format("call {0};{1};spTenantsWithName", this.DefaultAssembly, this.DefaultType);
                    break;
                case "AllLeaseRevs_ForArchiveLeases_SelectLeasesGrid":
                    commandText = string.Format("call {0};{1};spLeaseRevs_ForArchiveLeases_SelectLeasesGrid", this.DefaultAssembly, this.DefaultType);
                    break;
                case "LeaseRevsThatCantBeArchived":
                    commandText = string.Format("call {0};{1};spLeaseRevs_LeasesThatCantBeArchived", this.DefaultAssembly, this.DefaultType);
                    break;
                case "ArchivedLeasesDataSchema":
                    commandText = string.Format("call {0};{1};spArchivedLeasesDataSchema", this.DefaultAssembly, this.DefaultType);
                    break;
                case "AllArchivedLeases":
                    commandText = string.Format("call {0};{1};spArchivedLeases", this.DefaultAssembly, this.DefaultType);
                    break;
                case "ArchivedLeaseInLeasePML":
                    commandText = string.Format("call {0};{1};spArchivedLeaseInLeasePML", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindNonClosedIssuesForLease":
                    commandText = string.Format("call {0};{1};spFindNonClosedIssuesForLease [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindOIsForLease":
                    // These lease lookups take two tokens, the payment table name first and the
                    // lease ID second, and the string lists them in that order.
                    commandText = string.Format("call {0};{1};spFindOIsForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindTransForLease":
                    commandText = string.Format("call {0};{1};spFindTransForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindLAsForLease":
                    commandText = string.Format("call {0};{1};spFindLAsForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindEscTransForLease":
                    commandText = string.Format("call {0};{1};spFindEscTransForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindFPsForLease":
                    commandText = string.Format("call {0};{1};spFindFPsForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "FindSVsForLease":
                    commandText = string.Format("call {0};{1};spFindSVsForLease [!String:@pmtTableName] [!String:@leaseID]", this.DefaultAssembly, this.DefaultType);
                    break;
                case "CreatePMS":
                    commandText = string.Format("call {0};{1};spCreatePMS", this.DefaultAssembly, this.DefaultType);
                    break;
            }
            // Empty for any unmatched name, so a caller has to test for empty text rather than
            // catch an exception.
            return commandText;
        }

        /// <summary>
        /// Unresolved tsPath location of the procedures assembly; only DefaultAssembly turns it
        /// into a real path.
        /// </summary>
        string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.PropertyManagement.StoredProcedures.dll";
        string _defaultType = "Sage.Data.CRE.PropertyManagement.StoredProcedures";

        string DefaultAssembly
        {
            get
            {
                // Resolved on every access, so each Command call uses whatever
                // PathRegistrar.ResolveUrl returns at that moment.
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
    }
}
