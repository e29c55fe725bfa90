using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.CRE.AccountsPayable.SessionManager
{
	/// <summary>
	/// Defines the methods(s) used to replace token with custom descriptions
	/// </summary>
	[ComVisible(true), AutomationProxy(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[GuidAttribute("05AD2AD4-85EA-4cdd-BF1B-B036C49F78F6")]
	public interface ICustomDescriptionProvider
	{
		string ReplaceCustomDescriptions(string rawText);
	}
}
