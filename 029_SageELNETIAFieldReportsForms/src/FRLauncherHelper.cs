/*
 * Thread body for the non-modal launch: each pass builds a new FRList and checks its files. If the
 * check passes, the list runs in its own message loop. Open HTML Help windows are then closed and
 * the thread suspends until FRLauncher resumes it.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Sage.Messaging;
using Sage.UI.Help;

namespace Sage.ELNETIA.FieldReportsForms
{
	public class FRLauncherHelper
	{
		private FRList myDR;
public Sage.Messaging.IMessageBoard _messagebrd;
		public void ShowFR()
		{
	while(true)
	{
		
		myDR=new FRList();
		myDR.MessageBoard=_messagebrd;
		bool successfullyCheckedFiles=true;
		if(!myDR.CheckFiles())
		{
			//If we are being launched by a message, post the
			//closing message
			if(_messagebrd!=null)
			{
				// Tells listeners the form will not open, since Application.Run is skipped.
				_messagebrd.PostMessage(new MessageTypeDescriptor("PJFieldReportsIsClosing").Xml,null,null);
			}
			successfullyCheckedFiles=false;
			myDR.Dispose();
		}
		if(successfullyCheckedFiles)
		{
		Application.Run(myDR);
		}
		HtmlHelpWrapper.CloseAllOpenHtmlHelpFiles(System.IntPtr.Zero); 
		System.Threading.Thread.CurrentThread.Suspend();
	}
		}
	}
}
