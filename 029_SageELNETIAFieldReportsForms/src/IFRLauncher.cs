using System;
using System.Runtime.InteropServices;
using Sage.Messaging;

namespace Sage.ELNETIA.FieldReportsForms
{
	/// <summary>
	/// COM interface used to launch Field Reports.
	/// </summary>
	[Guid("7A992235-7786-410f-B0E8-41B89983CF93")]
	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IFRLauncher
	{
		void LaunchFieldReports();
		void SetMessageBoard(IMessageBoard messageBoard);
	}
}
