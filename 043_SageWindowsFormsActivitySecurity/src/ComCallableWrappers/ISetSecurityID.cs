using System;
using System.Runtime.InteropServices;

namespace Sage.Windows.Forms.ActivitySecurity.ComCallableWrappers
{
	/// <summary>
	/// Interface for getting/setting the securityID GUID
	/// </summary>
	[Guid("9DF2DBAF-D284-4320-93B4-127073898EFA")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface ISetSecurityID
	{
		/// <summary>
		/// Shows the dialog
		/// </summary>
		/// <returns></returns>
		[DispId(1)]
		bool ShowList();

		/// <summary>
		/// Gets the selected item
		/// </summary>
		/// <param name="guid">Workgoup GUID</param>
		/// <param name="name">Workgroupd Name</param>
		[DispId(2)]
		void GetSelectedItem(out string guid, out string name);

		/// <summary>
		/// Sets the selected item
		/// </summary>
		/// <param name="guid">Workgroup GUID</param>
		[DispId(3)]
		void SetSelectedItem(string guid);
	}
}
