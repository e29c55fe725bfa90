/*
 * Hosts a borderless FRList inside the shell's content window, giving it the shell and turning off
 * persistence; closing is allowed only when FRList.CanClose agrees.
 */
using System.Windows.Forms;

using Sage.UI.AppShell;

namespace Sage.ELNETIA.FieldReportsForms
{
	public class FRContentWindow : FormContentWindow
	{
		private FRList _myFR;

		protected override Form CreateContentWindow()
		{
			_myFR = new FRList();
			_myFR.AppShell = AppShell;
			_myFR.FormBorderStyle=FormBorderStyle.None;
			_myFR.PersistanceEnabled = false;
			return _myFR;
		}
		protected override bool OnCanClose()
		{
			return _myFR.CanClose();
		}
		
	}
}
