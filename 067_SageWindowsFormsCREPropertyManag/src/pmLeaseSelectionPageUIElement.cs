/*
 * Runs the lease selection step of the archive wizard. On activation it either rebuilds the page
 * from the lease table it already holds or, when the shared move-data criteria ask for a refresh,
 * hides the grid, shows the wait indicator and starts a pmReadLeaseTableThreadManager for this
 * page. A 250 ms timer raised on the UI thread polls that manager; once it stops without a cancel,
 * _InitializeSelectLeasesPage binds _leaseTableForUI, which GetLeaseTable fills from the criteria
 * under a lock. Leaving the page is refused while the read runs, except on a forced exit, which
 * cancels it and waits. Moving forward needs at least one ticked row, and the selection and a
 * journal criteria description are written back through the working set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Timers;

using Sage.AOF;
using Sage.Business.CRE.PropertyManagement;
using Sage.Business.CRE.PropertyManagement.ArchiveLeases;
using Sage.Data.CRE;
using Sage.Data.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.AOF;
using Sage.Business.CRE;
using Sage.Windows.Forms.CRE.ArchiveWizard;
using Sage.Diagnostics;

namespace Sage.Windows.Forms.CRE.PropertyManagement.ArchiveLeases
{
    public partial class pmLeaseSelectionPageUIElement : Sage.Windows.Forms.UIElementsBase
    {
        //Declare Variables
        #region Declare Variables
        private PMBusinessResources _pmStringResource;
        /// <summary>
        /// Shared wizard state taken from the working set under "IMoveData"; it supplies the lease
        /// table and refresh flag and receives the selected rows.
        /// </summary>
        private pmArchiveLeaseMoveDataCriteria _pmMoveDataCriteria;
        /// <summary>
        /// Holds the instructions text with field codes already bracketed, so it can be restored
        /// after the no-leases message has replaced it.
        /// </summary>
        private string _savedInstructionalText;
        private string _savedTipsText;
        /// <summary>
        /// Guards the one-time wiring of the selection grid component so its handlers are never
        /// subscribed twice.
        /// </summary>
        private bool _bAlreadyActivatedSelectionGridComponent = false;
        /// <summary>
        /// Written by GetLeaseTable and bound to the grid by _InitializeSelectLeasesPage; null or
        /// empty means the page shows the no-leases message, or the error of a failed read.
        /// </summary>
        private System.Data.DataTable _leaseTableForUI;
        /// <summary>
        /// Message of the last failed read, or null when the last read succeeded.
        /// </summary>
        private string _leaseTableReadError;
        /// <summary>
        /// Thread manager for the current read; a new one replaces and disposes the old one on each
        /// refresh.
        /// </summary>
        private pmReadLeaseTableThreadManager _thread;
        /// <summary>
        /// Polling timer that exists only while a read is pending; it is set to null once the read
        /// has finished.
        /// </summary>
        private System.Timers.Timer _timer;

        #endregion

        //Constructor for the Screen
        #region Constructor for the Screen
        /// <summary>
        /// Constructor of this UIElementBase Designer class.
        /// </summary>
        public pmLeaseSelectionPageUIElement(object workingSet):base(workingSet)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

          

            _pmStringResource = (PMBusinessResources)(WorkingSetReference().GetValue("PMResources"));
            _pmMoveDataCriteria = (pmArchiveLeaseMoveDataCriteria)(WorkingSetReference().GetValue("IMoveData"));
           
            // Field codes are replaced before the text is saved below, so a later restore shows
            // the bracketed form.
            _leaseSelectionInstructionslabel.Text = _pmStringResource.ReplaceTSFieldCodesWithBrackets(_leaseSelectionInstructionslabel.Text);
            _savedInstructionalText = _leaseSelectionInstructionslabel.Text;
            _savedTipsText = _leaseSelectionTiplabel.Text;

            _waitProgressControl.ControlText = new string[] { _pmStringResource.GetPMString("PM_ArchiveLeases_WAIT_PROGRESS_TEXT") };

            //Set Description

            this.Description = _pmStringResource.GetPMString("PM_ArchiveLeases_LEASE_SELECTION_PAGE_DESCRIPTION");
            
        }
        #endregion

        //Other Methods
        #region Other Methods
        private bool _ValidatePage()
        {
            // If at least one row IS NOT SELECTED, then display message box to inform user that they have to select at least one row
            int iNumberOfLeasesSelected = 0;
            if (_leaseSelectionDataBoundGrid != null)
            {
                // A null grid or a null row list both count as zero selected rows.
                List<int> rowsSelected = GridUtility.GetSelectedRows(_leaseSelectionDataBoundGrid);
                if (rowsSelected != null)
                {
                    iNumberOfLeasesSelected = rowsSelected.Count;
                }
            }

            if (iNumberOfLeasesSelected == 0)
            {
                // After the message the grid gets focus and false is returned, so the caller keeps
                // the wizard on this page.
                MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_ERROR_AT_LEAST_ONE_LEASE_MUST_BE_SELECTED"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OK);
                if (_leaseSelectionDataBoundGrid != null)
                {
                    _leaseSelectionDataBoundGrid.Focus();
                }
          return false;

            }
            else
            {
                return true;
            }
        }
        #endregion

        #region _InitializeSelectLeasesPage
        private void _InitializeSelectLeasesPage()
        {
            try
            {
                // Layout is suspended so the several visibility and text changes below produce a
                // single relayout.
                SuspendLayout();

                // The wait indicator is visible only when the page comes here after a background
                // read, so this block is skipped when cached data is reused.
                if (_waitProgressControl.Visible)
                {
                    _waitProgressControl.Stop();
                    _waitProgressControl.Visible = false;
                    _waitProgressPanel.Visible = false;

                    //display instructions and tips
                    _leaseSelectionInstructionslabel.Visible = true;
                    _leaseSelectionTiplabel.Visible = true;
                }

                //This only happens the first time we activate
                _leaseSelectionDataBoundGrid.DataSource = _leaseTableForUI;

                 // With no rows, the grid and select links keep the hidden state that
                 // OnElementActivate gave them, so only the labels tell the user there is nothing
                 // to archive.
                 if (_leaseTableForUI == null || _leaseTableForUI.Rows.Count == 0)
                {
                    _leaseSelectionInstructionslabel.Text = _leaseTableReadError ?? _pmStringResource.GetPMString("PM_ArchiveLeases_LEASE_SELECTION_PAGE_NO_LEASES");
                    _leaseSelectionTiplabel.Text = String.Empty;
                }
                else
                {
                    _leaseSelectionInstructionslabel.Text = _savedInstructionalText;
                    _leaseSelectionTiplabel.Text =  _savedTipsText;

                    _leaseSelectionDataBoundGrid.Visible = true;
                    _selectAllLinkLabel.Visible = true;
                    _selectLabel.Visible = true;
                    _selectNoneLinkLabel.Visible = true;
                }

                ResumeLayout();
            }
            catch (Exception exception)
            {
                // Any failure is only traced; the page stays in whatever state it had reached.
                ErrorTrace.WriteLine(this, exception.Message);
            }
        }
        #endregion

        public void GetLeaseTable()
        {
            // The lock below is taken on the type object, so reads from every instance of this
            // page are serialized against one another.
            VerboseTrace.WriteLine(this, "Invoked;  acquiring lock on typeof(pmLeaseSelectionPageUIElement) for thread");
    
            try 
            {
                lock (typeof(pmLeaseSelectionPageUIElement))
                {
                    VerboseTrace.WriteLine(this, "Lock typeof(pmLeaseSelectionPageUIElement) acquired (for thread)");

                    PerfTimer timer = new PerfTimer(PerfTimer.OutputType.VerboseTrace);
                    timer.Start();

                    // The criteria are fetched again if they are still null, so a read still finds
                    // them when the constructor did not get them.
                    if(_pmMoveDataCriteria == null){
                        _pmMoveDataCriteria = (pmArchiveLeaseMoveDataCriteria)(WorkingSetReference().GetValue("IMoveData"));
                    }
                    _leaseTableForUI = _pmMoveDataCriteria.LeaseTableForArchiveLeases;
                    _leaseTableReadError = null;
                
                    // PerfTimer reports the elapsed read time to the verbose trace only.
                    VerboseTrace.WriteLine(this, "It took {0} seconds to read the leases.", timer.TotalTime);
                }
            }
            catch (Exception exception)
            {
                // On failure _leaseTableForUI is cleared and the error message is kept, so the page
                // shows the failure instead of rows.
                ErrorTrace.WriteLine(this, exception.Message);
                _leaseTableForUI = null;
                _leaseTableReadError = exception.Message;
            }
            finally
            {
                VerboseTrace.WriteLine(this, "Exiting");
            }
        }

        public override bool OnOneTimePreActivate()
        {
            // The flag is set even when Activate throws, so a failed activation is reported once
            // and never retried.
            if (!_bAlreadyActivatedSelectionGridComponent)
            {
                _leaseSelectionGridComponent.RequestedInformationForAgents += new EventHandler<SelectionGridAgentInfoEventArgs>(LeaseSelectionGridComponent_RequestedInformationForAgents);
                _leaseSelectionGridComponent.NextControlInTabOrder += new EventHandler<NextControlInTabOrderEventArgs>(_leaseSelectionGridComponent_NextControlInTabOrder);

                try
                {
                    _leaseSelectionGridComponent.Activate(new Sage.AOF.TaskSession());
                }
                catch (Exception exception)
                {
                    // The inner exception message is appended when there is one, so the box shows
                    // both levels of the failure.
                    MessageBox.Show("Exception:\n" + exception.Message + "\n\n" + (exception.InnerException != null ? exception.InnerException.Message : String.Empty));
                }

                _bAlreadyActivatedSelectionGridComponent = true;
            }
            return base.OnOneTimePreActivate();
        }

        public override bool OnElementActivate()
        {
            // The criteria object is read again on every activation, so the page always works with
            // the object now held by the working set.
            _pmMoveDataCriteria = (pmArchiveLeaseMoveDataCriteria)(WorkingSetReference().GetValue("IMoveData"));

            if (_pmMoveDataCriteria.RefreshLeaseData)
            {
                this.SuspendLayout();
                _leaseSelectionDataBoundGrid.Visible = false;
                _selectAllLinkLabel.Visible = false;
                _selectLabel.Visible = false;
                _selectNoneLinkLabel.Visible = false;

                //For timer
                _leaseSelectionInstructionslabel.Visible = false;
                _leaseSelectionTiplabel.Visible = false;

                _waitProgressPanel.Visible = true;
                _waitProgressControl.Visible = true;
                _waitProgressControl.Start();

                this.ResumeLayout();

                // Any earlier thread manager is disposed before a new read starts, so at most one
                // manager is held at a time.
                if (_thread != null)
                {
                    _thread.Dispose();
                    _thread = null;
                }

                _thread = new pmReadLeaseTableThreadManager(this);
                _thread.Invoke();
                            
                //Create the timer that fires every 250 ms to see if the thread is finished
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }

                // SynchronizingObject set to this makes Elapsed run on the control's UI thread, so
                // _OnTimeElapsed may touch controls directly.
                _timer = new System.Timers.Timer(250);
                _timer.Elapsed += new ElapsedEventHandler(_OnTimeElapsed);
                _timer.SynchronizingObject = this;
                _timer.Enabled = true;
            }
            else
            {
                // No refresh requested: the page is rebuilt from the table already loaded, without
                // starting a new read.
                _InitializeSelectLeasesPage();
            }

            return base.OnElementActivate();
        }

        private void _OnTimeElapsed(object sender, ElapsedEventArgs e)
        {

            // The null check skips an Elapsed event that was already queued before the timer was
            // disposed.
            if (!_thread.ThreadRunning() && (_timer != null))
            {
                _timer.Enabled = false;
                _timer.Dispose();
                _timer = null;

                // A cancelled read leaves the page unbuilt, because a forced deactivation is
                // already moving away.
                if (!_thread.HasThreadBeenAskedToCancel())
                {
                    _InitializeSelectLeasesPage();
                }
            }
        }

        public override bool OnElementDeactivate(ElementDeactivationDirection eDirection)
        {   
            //Check to see if the thread is running.  If it is running, you need to wait until it completes
            if (eDirection == ElementDeactivationDirection.ForceDeactivate)
            {
                if (_thread != null && _thread.ThreadRunning())
                {
                    // The cursor is set again inside the loop because Application.DoEvents lets
                    // the message loop run and can reset it.
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    _thread.Cancel();

                    // Pumping messages while waiting keeps the window responsive until the
                    // cancelled read reports that it has stopped.
                    while (_thread.ThreadRunning())
                    {
                        Application.DoEvents();
                        Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    }

                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }

            // For every direction but a forced exit, a running read blocks navigation and returns
            // false after the message.
            if (_thread != null && _thread.ThreadRunning())
            {
                MessageBox.Show(_pmStringResource.GetPMString("PM_ArchiveLeases_PLEASE_WAIT_MESSAGE_DURING_THREAD"), _pmStringResource.GetPMString("PM_ArchiveLeases_TASK_NAME"), MessageBoxButtons.OK);
                return false;
            }

            if (eDirection == ElementDeactivationDirection.Previous )
            {
                if (_leaseSelectionDataBoundGrid != null)
                {
                    List<int> rowsSelected = GridUtility.GetSelectedRows(_leaseSelectionDataBoundGrid);
                    if (rowsSelected != null)
                    {
                        // Going back records only whether any row is ticked; the rows themselves
                        // are stored only when moving forward.
                        _pmMoveDataCriteria.LeasesHaveBeenSelected = (rowsSelected.Count != 0);
                    }
                }
            }

            if (eDirection == ElementDeactivationDirection.Next)
            {
                if (_ValidatePage())
                {
                    //This message will hold all of the information necessary for the WelcomePage to know how to save the data.
                    if (_pmMoveDataCriteria != null)
                    {
                        // The selected data rows become the lease list that later wizard steps
                        // use.
                        _pmMoveDataCriteria.LeaseList = GridUtility.GetSelectedDataRowCollection(_leaseSelectionDataBoundGrid);
                    }

                    //To save the text for the selection criteria type for the journal
                    pmReviewPageData rp = (pmReviewPageData)(WorkingSetReference().GetValue("IReviewPage"));
                    Sage.Business.CRE.IJournal journal = (Sage.Business.CRE.IJournal)(WorkingSetReference().GetValue("IJournal"));
                    if ((rp != null) && (journal != null))
                    {
                         // The criteria description is written to the journal only when both the
                         // review page data and the journal are present in the working set.
                         journal.CriteriaDescription = rp.GetCriteriaDescription(60, true);
                    }
                }
                else
                {
                    return false;
                }
            }
            return base.OnElementDeactivate(eDirection);
        }


		public void LeaseSelectionGridComponent_RequestedInformationForAgents(object sender, Sage.Windows.Forms.CompositeControls.SelectionGridAgentInfoEventArgs e)
		{
			// The selection grid component asks for these settings: multi-select rows, every
			// check-box selection method, a fixed bucket name and the CRE formatting service.
			e.RowSelectionMode = RowSelectionModes.MultiSelect;
			e.SelectionMethodFlags = CheckBoxSelectionFlags.All;
			e.BucketName = "PropertyManagement_ArchiveLeases_LeaseSelectionGrid";
			e.StringFormatter = new Sage.Business.CRE.FormattingService();
		}

        private void _leaseSelectionGridComponent_NextControlInTabOrder(object sender, Sage.Windows.Forms.AOF.NextControlInTabOrderEventArgs e)
        {
            // Handled is set to true so the component uses this form and the grid as the tab-order
            // context.
            e.ParentControl = this.ParentForm;
            e.CurrentControl = _leaseSelectionDataBoundGrid;
            e.Handled = true;
        }

        #pragma warning disable 1591
        private void _selectAllLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the "All" link label; it ticks every row in the grid.
            GridUtility.SelectAllRows(_leaseSelectionDataBoundGrid);
        }

        private void _selectNoneLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the "None" link label; it clears every tick, which makes Next fail
            // validation until a row is ticked again.
            GridUtility.UnselectAllRows(_leaseSelectionDataBoundGrid);
        }
        #pragma warning restore 1591
    }
}
