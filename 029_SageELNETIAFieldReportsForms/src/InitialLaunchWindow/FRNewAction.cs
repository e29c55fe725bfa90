using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow;
using Sage.Windows.Forms.EntityActions;

namespace Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow
{
   /// <summary>
   ///   New action for Field Reports entry form
   /// </summary>
   public class FRNewAction : FRActionBase
   {
      private ArrayList openedFRs;
      private FieldReportFileChecker pjmFileChecker;
      private FieldReportFileChecker prFilesChecker;
      private FieldReportFileChecker jcmFileChecker;

      #region Overrides
      /// <summary>
      /// Event triggers when the action is performed.
      /// </summary>
      /// <param name="args"></param>
      protected override void OnPerform(Sage.Windows.Forms.EntityActions.ActionEventArgs args)
      {
		Cursor current = Cursor.Current;
		Cursor.Current = Cursors.WaitCursor;
	    
		try
		{
			if(args.TaskSession == null)
				args.TaskSession = new TaskSession();

			if (args.TaskSession.Contains("JCMFileChecker"))
			{
				jcmFileChecker = (FieldReportFileChecker)args.TaskSession.GetValue("JCMFileChecker");
			}
			else
			{
				jcmFileChecker = new FieldReportFileChecker();
				args.TaskSession.SetValue("JCMFileChecker", jcmFileChecker);
			}
			if (jcmFileChecker != null && !jcmFileChecker.CheckJCMasterFile(true))
				return;

			if (args.TaskSession.Contains("PJMFileChecker"))
			{
				pjmFileChecker = (FieldReportFileChecker)args.TaskSession.GetValue("PJMFileChecker");
			}
			else
			{
				pjmFileChecker = new FieldReportFileChecker();
				args.TaskSession.SetValue("PJMFileChecker", pjmFileChecker);
			}
			if (pjmFileChecker != null && !pjmFileChecker.CheckPJMasterFile(true))
			{
				if (jcmFileChecker != null)
					jcmFileChecker.CloseJCMIfOpen();
				return;
			}

			if (args.TaskSession.Contains("PRFilesChecker"))
			{
				prFilesChecker = (FieldReportFileChecker)args.TaskSession.GetValue("PRFilesChecker");
			}
			else
			{
				prFilesChecker = new FieldReportFileChecker();
				args.TaskSession.SetValue("PRFilesChecker", prFilesChecker);
			}
			if (prFilesChecker != null && !prFilesChecker.CheckPRFiles(true))
			{
				if (pjmFileChecker != null)
					pjmFileChecker.ClosePJMIfOpen();
				if (jcmFileChecker != null)
					jcmFileChecker.CloseJCMIfOpen();
				return;
			}

			FRMain rpt = new FRMain();
			rpt.dataManager = new FieldReportDataManager(args.DataView, CreateNewFieldReportTaskSession(args.TaskSession));

			// wire new task session info
			if(args.TaskSession != null && args.TaskSession.Contains("PJManagedTaskMessageBoard"))
				rpt.MessageBoard = (Sage.Messaging.IMessageBoard)args.TaskSession.GetValue("PJManagedTaskMessageBoard");

			if(args.TaskSession != null && args.TaskSession.Contains("PJFieldReportAppShell"))
			{
				rpt.AppShell = (Sage.UI.AppShell.IAppShell)args.TaskSession.GetValue("PJFieldReportAppShell");
				// start making the form size / minimize / maximize work
				rpt.HelpButton = false;
				rpt.MinimizeBox = true;
				rpt.MaximizeBox = true;
			}
			// Initialize the data before showing.
			rpt.dataManager.Initialize();
			rpt.BroadcastMainFormClosing += new FRMain.BroadcastMainFormClosingHandler(drEntryForm_BroadcastMainFormClosing);
			rpt.FormClosed += new System.Windows.Forms.FormClosedEventHandler(drEntryForm_FormClosed);
			rpt.Show();

			// Increment/decrement the reference count so the menu and
			// toolbar do not gray out when the form is open.
			FireReferenceCountChanged(this, new ReferenceCountChangeEventArgs((IAction)this, ReferenceCountType.Increment));
			rpt.RefreshJobCombo();

			// if there is a window list in the working set, use it
			if(args.TaskSession.Contains("OpenedFieldReportsWindowList"))
				openedFRs = (ArrayList)args.TaskSession.GetValue("OpenedFieldReportsWindowList");
			else
			{
				// array list of all opened FR Forms
				openedFRs = new ArrayList();
				// insert into the task session, so we can get at it when we close
				args.TaskSession.SetValue("OpenedFieldReportsWindowList", openedFRs);
			}
			openedFRs.Add(rpt.Handle);
		}
		finally
		{
			Cursor.Current = current;
	    }	 
      }
	
      /// <summary>
      /// See if the context is available for the action.
      /// </summary>
      /// <param name="dr">DataRow.</param>
      /// <param name="dc">Datacolumn.</param>
      /// <param name="ts">Session.</param>
      /// <returns>bool - True - Available, False - Not.</returns>
      protected override bool IsAvailable(System.Data.DataRow dr, System.Data.DataColumn dc, Sage.AOF.TaskSession ts)
      {
         return true;
      }
      #endregion

      #region Event Handlers
      private void drEntryForm_BroadcastMainFormClosing(object sender, System.EventArgs e)
      {
		// Increment/decrement the reference count so the menu and
		// toolbar do not gray out when the form is open.
		FireReferenceCountChanged(this, new ReferenceCountChangeEventArgs((IAction)this, ReferenceCountType.Decrement));
      }

     /// <summary>
      /// This event handler handles call from the opened FieldReports entry form fires when it's closed. 
      /// It keeps the cost code transaction file names and, when the last report window
      /// is closed, closes the files opened by the file checkers.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void drEntryForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
      {
			FRMain rptForm = null;
			// Get the DrEntry form that just closed
			rptForm = sender as FRMain;

			if (rptForm.dataManager.NewJCTFileName != null && this.newJCTFileName.Equals(""))
			{
				this.newJCTFileName = rptForm.dataManager.NewJCTFileName;
			}
			if(rptForm.dataManager.CurrentJCTFileName != null && this.currentJCTFileName.Equals(""))
			{
				this.currentJCTFileName = rptForm.dataManager.CurrentJCTFileName;
			}

		  // array list of all open FR Forms
          if(openedFRs != null)
		  {
			  foreach(IntPtr ptr in openedFRs)
			  {
				  if(rptForm.Handle == ptr)
				  {
					  // remove from opened forms array
					  openedFRs.Remove(ptr);
					  if(openedFRs.Count == 0)
					  {
    					  if(pjmFileChecker != null)
							  pjmFileChecker.ClosePJMIfOpen();
						  if(prFilesChecker != null)
							  prFilesChecker.ClosePRFilesIfOpen();
						  if(jcmFileChecker != null)
							  jcmFileChecker.CloseJCMIfOpen();
					  }
					  break;
				  }
			  }
		  }
		  else
		  {
              if(pjmFileChecker != null)
			     pjmFileChecker.ClosePJMIfOpen();
			  if(prFilesChecker != null)
			     prFilesChecker.ClosePRFilesIfOpen();
			  if(jcmFileChecker != null)
			     jcmFileChecker.CloseJCMIfOpen();
		  }
      }
      #endregion
   }
}
