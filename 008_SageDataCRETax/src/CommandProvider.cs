/*
 * Maps a command name to a "call" string built from a resolved assembly path, a type name and a
 * stored procedure name, for callers using IDbCommands.
 */
using Sage.Configuration;
using Sage.Data.AOF;

namespace Sage.Data.CRE.Tax
{
	public class CommandProvider
		: IDbCommands
	{
		private string _defaultAssembly = "tsPath://Shared/Sage.Data.CRE.Tax.StoredProcedures.dll";
		private string _defaultType = "Sage.Data.CRE.Tax.StoredProcedures";

		public CommandProvider()
		{
		}

		public string Command(string commandName)
		{
			string cmd = "";
			string asm = PathRegistrar.ResolveUrl(this._defaultAssembly);

			// Names match case-sensitively; any other name, including null, matches no case, and
			// the empty string is returned.
			switch (commandName) {
				case "TXTaxGroups":
					cmd = string.Format("call {0};{1};spTXTaxGroups", this.DefaultAssembly, this.DefaultType);
					break;
				case "TXGroups":
					cmd = string.Format("call {0};{1};spTXGroups", this.DefaultAssembly, this.DefaultType);
					break;
				case "TXRates":
					cmd = string.Format("call {0};{1};spTXRates", this.DefaultAssembly, this.DefaultType);
					break;
				case "CreateTXM":
					cmd = string.Format("call {0};{1};spCreateTXM", this.DefaultAssembly, this.DefaultType);
					break;
			}

			return cmd;
		}

		private string DefaultAssembly
		{
			get
			{
				return PathRegistrar.ResolveUrl(this._defaultAssembly);
			}
		}

		private string DefaultType
		{
			get
			{
				return this._defaultType;
			}
		}
	}
}
