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
		private Thread t=null;

		public void LaunchFieldReports()
		{
	if(myDRhelper==null)
		myDRhelper=new FRLauncherHelper();
	myDRhelper._messagebrd=_messageBoard;
 
			if(t==null)
			{
				t=new Thread(new ThreadStart(myDRhelper.ShowFR));
				//Required because this will contain a form that is thread affine with this aparance
				t.ApartmentState=ApartmentState.STA;

				t.Start();
			}
			else if((t.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested))!=0)
			{
			t.Resume();
			}
		
		}

		public void LaunchModal()
		{
		
	FRList f=new FRList();

	if(f.CheckFiles())
				f.ShowDialog();
	f.Dispose();


		
		}

		public void SetMessageBoard(Sage.Messaging.IMessageBoard	messageBoard)
		{
			 _messageBoard=messageBoard;
		}
	}
}
