/*
 * Builds call strings for account-payable stored procedures. Each string joins the resolved
 * assembly path, the type name and a procedure name, separated by semicolons. Command maps known
 * logical names to procedures with an "sp" prefix and passes any other name through unchanged.
 * Both private properties feed every string.
 */
using System;
using Sage.Configuration;

namespace Sage.Data.CRE.AccountsPayable
{
  public class CommandProvider : Sage.Data.AOF.IDbCommands
  {
    /// <summary>
    /// A tsPath-scheme path that PathRegistrar turns into a usable location before it goes into a
    /// command.
    /// </summary>
    private string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.AccountsPayable.StoredProcedures.dll";
    private string _defaultType = "Sage.Data.CRE.AccountsPayable.StoredProcedures";

    public CommandProvider() { }

    public string Command(string commandName)
    {
      string command = "";
      PathRegistrar.ResolveUrl(_defaultAssembly);

      switch (commandName)
      {
        case "APAccountingPeriods":
          // For example, this yields "call <resolved
          // path>;Sage.Data.CRE.AccountsPayable.StoredProcedures;spAPAccountingPeriods".
          command = string.Format("call {0};{1};spAPAccountingPeriods", this.DefaultAssembly, this.DefaultType);
          break;
        case "APGLAccounts":
          command = string.Format("call {0};{1};spAPGLAccounts", this.DefaultAssembly, this.DefaultType);
          break;
        case "APIntercompanyAccounts":
          command = string.Format("call {0};{1};spAPIntercompanyAccounts", this.DefaultAssembly, this.DefaultType);
          break;
        case "APTaxUsageCount":
          command = string.Format("call {0};{1};spAPTaxUsageCount", this.DefaultAssembly, this.DefaultType);
          break;
        case "APControls":
          command = string.Format("call {0};{1};spAPControls", this.DefaultAssembly, this.DefaultType);
          break;
        case "CreateAPM":
          command = string.Format("call {0};{1};spCreateAPM", this.DefaultAssembly, this.DefaultType);
          break;
        case "CreateAPL":
          command = string.Format("call {0};{1};spCreateAPL", this.DefaultAssembly, this.DefaultType);
          break;
        case "APVendorsCountForVendorId":
          // This case and LockVendor are the only ones that add the [!String:@vendorId] token
          // after the procedure name.
          command = string.Format("call {0};{1};spVendorsCountForVendorId [!String:@vendorId]", this.DefaultAssembly, this.DefaultType);
          break;
        case "APVendors":
          command = string.Format("call {0};{1};spVendors", this.DefaultAssembly, this.DefaultType);
          break;
        case "NonSummaryVendors":
          command = string.Format("call {0};{1};spNonSummaryVendors", this.DefaultAssembly, this.DefaultType);
          break;
        case "LockVendor":
          command = string.Format("Call {0};{1};spAPLockVendor [!String:@vendorId]", this.DefaultAssembly, this.DefaultType);
          break;
        case "UnlockVendor":
          command = string.Format("Call {0};{1};spAPUnLockVendor", this.DefaultAssembly, this.DefaultType);
          break;
        default:
          // Unknown names get no "sp" prefix, so "Foo" becomes "CALL <resolved path>;<type>;Foo".
          command = string.Format("CALL {0};{1};{2}", this.DefaultAssembly, this.DefaultType, commandName);
          break;
      }
      return command;
    }

    private string DefaultAssembly
    {
      // The path is resolved again on each read rather than cached.
      get { return PathRegistrar.ResolveUrl(_defaultAssembly); }
    }

    private string DefaultType
    {
      get { return _defaultType; }
    }
  }
}
