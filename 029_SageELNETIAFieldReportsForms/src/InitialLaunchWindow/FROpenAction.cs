using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow;
using Sage.ELNETIA.FieldReportsForms.Properties;
using Sage.Diagnostics;
using Sage.Windows.Forms.EntityActions;
using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;

namespace Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow
{
   /// <summary>
   ///   Open action for FR entry form
   /// </summary>
   public class FROpenAction : FRActionBase
   {
      private ArrayList openedFRs;
      private FieldReportFileChecker pjmFileChecker;
      private FieldReportFileChecker prFilesChecker;
      private FieldReportFileChecker jcmFileChecker;

      /// <summary>
      /// Event triggers when the Open action is performed.
      /// </summary>
      /// <param name="args"></param>
      protected override void OnPerform(Sage.Windows.Forms.EntityActions.ActionEventArgs args)
      {
		Cursor current = Cursor.Current;
		Cursor.Current = Cursors.WaitCursor;

		try
		{
			if (args.SelectedRows != null)
			{
				foreach (DataRow dr in args.SelectedRows)
				{
					if((IsAvailable(dr, null, args.TaskSession)))
					{
						// Get the FR ID
						double tmpFieldReportId = (double)dr[Constants.FieldReport.FieldReportId];
						if(Utilities.DoesFieldReportExist(tmpFieldReportId))
						{
							if(args.TaskSession == null)
								args.TaskSession = new TaskSession();
							// if there is a window list in the working set, open it
							if(args.TaskSession.Contains("OpenedFieldReportsWindowList"))
								openedFRs = (ArrayList)args.TaskSession.GetValue("OpenedFieldReportsWindowList");
							else
							{
								// array list of all opened FR Forms
								openedFRs = new ArrayList();
								// insert into the task session, so we can get at it when we close
								args.TaskSession.SetValue("OpenedFieldReportsWindowList", openedFRs);
							}
							
							if (args.TaskSession.Contains("PJMFileChecker"))
							{
								pjmFileChecker = (FieldReportFileChecker)args.TaskSession.GetValue("PJMFileChecker");	 
							}
							else
							{
								pjmFileChecker = new FieldReportFileChecker();
								args.TaskSession.SetValue("PJMFileChecker", pjmFileChecker);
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

							if (args.TaskSession.Contains("JCMFileChecker"))
							{
								jcmFileChecker = (FieldReportFileChecker)args.TaskSession.GetValue("JCMFileChecker"); 
							}
							else
							{
								jcmFileChecker = new FieldReportFileChecker();
								args.TaskSession.SetValue("JCMFileChecker", jcmFileChecker);
							}
							
							// Find out if this DR is already opened.
							bool alreadyOpened = false;
							foreach(IntPtr ptr in openedFRs)
							{
								// get the object from the IntPtr "From point"
								Control ctrl = Control.FromHandle(ptr);

								// if the control is null, it has been disposed, otherwise, check it.
								if(ctrl != null && ctrl is FRMain)
								{
									FRMain rptForm = ctrl as FRMain;

									double enumDrEntryId = (double)rptForm.dataManager.ParentRow[Constants.FieldReport.FieldReportId];

									// If the ID is already opened...
									if(tmpFieldReportId.Equals(enumDrEntryId))
									{
										// ...then focus on that window and return
										if(rptForm.WindowState == FormWindowState.Minimized)
											rptForm.WindowState = FormWindowState.Normal;
										rptForm.Focus();
										alreadyOpened = true;
										break;
									}
								}
							}
							
							// If not already opened, go ahead and open it.
							if(!alreadyOpened)
							{
								try
								{
									bool jcmFileOpened = false;
									if (jcmFileChecker != null)
									{
										jcmFileOpened = jcmFileChecker.CheckJCMasterFile(true);
										if (!jcmFileOpened)
											return;
									}

									bool pjmFileOpened = false;
									if(pjmFileChecker != null)
									{
										pjmFileOpened = pjmFileChecker.CheckPJMasterFile(true);
										if(!pjmFileOpened)
										{
											if (jcmFileChecker != null)
												jcmFileChecker.CloseJCMIfOpen();
											return;
										}
									}

									bool prFilesOpened = false;
									if(prFilesChecker != null)
									{
										prFilesOpened = prFilesChecker.CheckPRFiles(true);
										if(!prFilesOpened)
										{
											if(pjmFileChecker != null)
												pjmFileChecker.ClosePJMIfOpen();
											if (jcmFileChecker != null)
												jcmFileChecker.CloseJCMIfOpen();
											return;
										}
									}
									FRMain rpt = new FRMain();
									rpt.dataManager = new FieldReportDataManager(dr, CreateNewFieldReportTaskSession(args.TaskSession));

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
									openedFRs.Add(rpt.Handle);
								}
								catch(System.InvalidOperationException error)
								{
									EventLogger.LogException(error);
									MessageBox.Show(error.Message, Properties.Resources.FieldReportCaption);
								}
								catch(Exception exc)
								{
									EventLogger.LogException(exc);
								}
							}
						}
					    else
						{
							// The underlying report may no longer exist after archiving or deleting,
							// so show a message instead of a stack trace.
							MessageBox.Show(Sage.ELNETIA.FieldReportsForms.Properties.Resources.AccessDeletedReportMessage, Sage.ELNETIA.FieldReportsForms.Properties.Resources.FieldReportCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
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
         return base.IsAvailable (dr, dc, ts);
      }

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
