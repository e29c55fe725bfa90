/*
 * COM-visible entry point that opens the field reports list either modally on the caller's thread
 * or on a dedicated STA thread kept between launches. SetMessageBoard should be called before
 * LaunchFieldReports, which copies the board to the helper on each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace Sage.ELNETIA.FieldReportsForms
{
	[Guid("118F281E-80A7-4b72-B7CF-5963FDDA9437")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("FRLauncher")]
	[ComVisible(true)]
	public class FRLauncher:IFRLauncher
	{
		private Sage.Messaging.IMessageBoard _messageBoard=null;		
		private FRLauncherHelper myDRhelper=null ;
		private Thread frThread=null;

		public void LaunchFieldReports()
		{
	if(myDRhelper==null)
		myDRhelper=new FRLauncherHelper();
	myDRhelper._messagebrd=_messageBoard;
 
			if(frThread==null)
			{
				frThread=new Thread(new ThreadStart(myDRhelper.ShowFR));
				//Required because this will contain a form that is thread affine with this aparance
				frThread.ApartmentState=ApartmentState.STA;

				frThread.Start();
			}
			else if((frThread.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested))!=0)
			{
			frThread.Resume();
			}
		
		}

		public void LaunchModal()
		{
		
	FRList frList=new FRList();

	// The dialog appears only if the file check passes; the form is disposed either way.
	if(frList.CheckFiles())
				frList.ShowDialog();
	frList.Dispose();


		
		}

		public void SetMessageBoard(Sage.Messaging.IMessageBoard	messageBoard)
		{
			 _messageBoard=messageBoard;
		}
	}
}
