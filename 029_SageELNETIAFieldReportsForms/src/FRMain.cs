/*
 * Hosts the editing window for one field report: a header control above a tab control whose pages
 * each hold a section control, plus a toolbar for Save, New, Delete, Print and Help. Every part
 * reads and writes through one shared FieldReportDataManager, which the caller must assign before
 * the form loads, because Load reads its ParentRow and task session at once. Whether the report
 * can be edited is kept in one flag taken from the Finalized column, and that flag is applied to
 * the header and to each initialized section. Section pages are initialized lazily, the first time
 * they are selected. A save validates the form, prepares job cost transaction files, saves the
 * data manager, the open sections and the notes and attachments, then reloads and refreshes the
 * UI. Errors found during a save are shown once inside Save and rethrown, and the toolbar and
 * closing handlers recognize those types and stop quietly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.Properties;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Messaging;
using Sage.UI.AppShell;
using Sage.UI.Help;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.Controls;
using Sage.MINOVIO.ApplicationAccessor;

using Constants = Sage.ELNETIA.FieldReportsBusiness.Constants;
using Syncfusion.Windows.Forms.Grid;
using Sage.ELNETIA.FieldReportsForms.MainWindow;
using Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages;

namespace Sage.ELNETIA.FieldReportsForms
{
    /// <summary>
    /// Most members assume dataManager is set; the MessageBoard and AppShell properties are
    /// optional and only decide how printing and help are reached.
    /// </summary>
    public class FRMain : Form
    {
        #region public/protected declarations

        /// <summary>
        /// Raised from the FormClosing handler only when the close goes ahead, with a null sender
        /// and null event args, so handlers cannot identify the form from the arguments.
        /// </summary>
        public event BroadcastMainFormClosingHandler BroadcastMainFormClosing;
        public delegate void BroadcastMainFormClosingHandler(object sender,
                                                                  EventArgs e);

        #endregion

        #region private declarations

        /// <summary>
        /// Builds the window title from the report number and description columns; it is disposed
        /// before New, Delete and a save on close, then re-activated by InitializeTitleAgent, and
        /// set to null in Dispose.
        /// </summary>
        private BuildTitleAgent titleAgent = new BuildTitleAgent();
        /// <summary>
        /// Decides whether the report differs from its stored state, which controls whether the
        /// save prompt appears and whether Save and Print save first.
        /// </summary>
        private ValidationService validationService = new ValidationService();
        /// <summary>
        /// Backing field of dataManager; the same instance is handed to the header and to every
        /// section control when they initialize.
        /// </summary>
        private FieldReportDataManager dm;
        /// <summary>
        /// When set, Print posts its start-print message here and does not go through the AppShell
        /// task route.
        /// </summary>
        private IMessageBoard pjManagedTaskMessageBoard;
        /// <summary>
        /// When null, help comes from a local HelpProvider and per-control help pages are assigned
        /// by SetHelpIds.
        /// </summary>
        private IAppShell frAppShell;

        /// <summary>
        /// Created and connected only when an AppShell exists; the help button and the help link in
        /// error boxes send their shell messages through it.
        /// </summary>
        private AppShellInstanceProxy proxy;

        /// <summary>
        /// These three constants identify the print task requested from
        /// TaskReferenceFactory.GetTaskXml when printing goes through the AppShell.
        /// </summary>
        const string ProviderKey = "Sage 300 Construction and Real Estate";
        const string ProviderFile = "PJProvider.acx";
        const string PrintTaskId = "69DEE91C-19CB-42fa-BD0C-DC4EDF37EFC8";

        /// <summary>
        /// The help file and topic are used by both help routes, and HelpTopic is also the base
        /// page that SetHelpIds appends control anchors to.
        /// </summary>
        const string HelpFilePath = @"tspath://shared/help/pj.chm";
        const string HelpTopic = @"field_reports/Field_Report_window.htm";

        /// <summary>
        /// Created only when there is no AppShell, so the help code paths that use it run only in
        /// that case.
        /// </summary>
        private Sage.UI.Help.HelpProvider helpProvider;

        //message filter that intercepts keystrokes. converts Enter to Tab in the grid cells for a better UI experience.
        private FRMainMessageFilter messageFilter;

        //ABListHelper provides the text that goes into the Job Combobox for AB activity
        private FieldReportABListHelper _abListHelper;

        //Determines whether the Main Form is editable based on the Finalized column in the FR Table.
        private bool _bFormIsEditable;

        #endregion

        #region Constructors

        /// <summary>
        /// The controls are built first so that the section controls exist before their events are
        /// subscribed.
        /// </summary>
        public FRMain()
        {
            InitializeComponent();
            // The filter is registered application-wide, so Dispose has to remove it, or it would
            // go on seeing keystrokes after the form is gone.
            messageFilter = new FRMainMessageFilter(this);
            Application.AddMessageFilter(messageFilter);
            // Each section's GridValidationBubble is routed to a handler that brings that
            // section's tab to the front, so a failed grid validation is shown on a visible page.
            equipmentSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(equipmentSectionControl_GridValidationBubble);
            eventSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(eventSectionControl_GridValidationBubble);
            extrasSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(extrasSectionControl_GridValidationBubble);
            journalSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(journalSectionControl_GridValidationBubble);
            laborSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(laborSectionControl_GridValidationBubble);
            materialsSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(materialsSectionControl_GridValidationBubble);
            payrollSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(payrollSectionControl_GridValidationBubble);
            subcontractorSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(subcontractorSectionControl_GridValidationBubble);
            visitorSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(visitorSectionControl_GridValidationBubble);
            weatherSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(weatherSectionControl_GridValidationBubble);
            workActivitiesSectionControl.GridValidationBubble += new SectionControlSyncfusion.GridValidationBubbleHandler(workActivitiesSectionControl_GridValidationBubble);

        }
        /// <summary>
        /// Handlers like this one select the page that holds the raising section; if that page was
        /// removed by InitializeTabControl the selection has no visible page to show.
        /// </summary>
        private void weatherSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = weatherPage;
        }
        private void laborSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = laborPage;
        }
        private void payrollSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = payrollPage;
        }
        private void subcontractorSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = subsPage;
        }
        private void equipmentSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = equipmentPage;
        }
        private void materialsSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = materialsPage;
        }
        private void workActivitiesSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = wapPage;
        }
        private void extrasSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = ewocoPage;
        }
        private void eventSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = eventsPage;
        }
        private void visitorSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = visitorsPage;
        }
        private void journalSectionControl_GridValidationBubble(object sender, EventArgs e)
        {
            TabControl.SelectedTab = journalPage;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Plain get and set with no checks; it must be assigned before the form loads, because
        /// Load, the header and the sections read from it at once.
        /// </summary>
        public FieldReportDataManager dataManager
        {
            get { return dm; }
            set { dm = value; }
        }

        /// <summary>
        /// The setter passes the board on to the header, so the header and the form use the same
        /// board.
        /// </summary>
        public IMessageBoard MessageBoard
        {
            get { return pjManagedTaskMessageBoard; }
            set
            {
                pjManagedTaskMessageBoard = value;
                frHeader.MessageBoard = value;
            }
        }

        /// <summary>
        /// The setter passes the shell on to the header; a shell that is set or null also decides
        /// at Load time whether the proxy or a local HelpProvider is created.
        /// </summary>
        public IAppShell AppShell
        {
            get { return frAppShell; }
            set
            {
                frAppShell = value;
                frHeader.AppShell = value;
            }
        }

        /// <summary>
        /// Read-only access used by the grid validation handlers to switch pages.
        /// </summary>
        public TabControl TabControl
        {
            get { return tabControl; }
        }

        #endregion dataManager

        #region private/internal methods

        #region events

        /// <summary>
        /// Load runs setup in a fixed order: publish the AB list helper, take the editable flag
        /// from Finalized, configure the job combo, initialize the header, tabs, title and help,
        /// then apply read-only state and the delete button state. Any exception is logged and
        /// swallowed, so the window still opens even if setup is only partly done.
        /// </summary>
        private void FRMain_Load(object sender, EventArgs e)
        {
            Cursor prevCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ((WorkingSetV1)dataManager.taskSession).SetValue("ABListHelper", ABListHelper);

                // A finalized report opens locked; for example, Finalized = true gives
                // _bFormIsEditable = false, and every header control except the finalize checkbox
                // and RFI button is disabled.
                _bFormIsEditable = !(bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);

                //Modify the FR Header Job Combobox so it doesn't display closed jobs as this is a new field report, but only
                //if we are creating a new field report
                if (dataManager.ParentRow.RowState == DataRowState.Modified ||
                    dataManager.ParentRow.RowState == DataRowState.Unchanged)
                {
                    frHeader.AllowClosedJobs = true;
                }
                else
                {
                    frHeader.AllowClosedJobs = false;
                }

                // The header must be initialized before InitializeTabControl, because that method
                // validates the header's children, and InitializeTitleAgent reads the number and
                // description from ParentRow.
                InitializeHeader();
                // The job requirement is switched off during setup so validation does not demand a
                // job yet; the finally block switches it back on even if setup throws.
                frHeader.RequireJob(false);
                InitializeTabControl();
                InitializeTitleAgent();
                InitializeMessageHandler();

                //set the UI helpIDs for hooking up help to controls when there is no appshell
                if (null == AppShell)
                {
                    SetHelpIds(Controls);
                }

                SetReadOnlyValues();

                ((TableLayoutPanel)frHeader.Controls["headerTableLayoutPanel"]).Controls["comboBoxExt1Job"].Validated += new EventHandler(FRMain_JobValidated);

                SetDeleteButtonEnabledState();
            }
            catch (Exception ex)
            {
                Sage.Diagnostics.EventLogger.LogException(ex);
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error loading a field report: {0}.", ex.Message);
            }
            finally
            {
                frHeader.RequireJob(true);
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Created lazily on first read; it needs both dataManager and frHeader ready, and Dispose
        /// releases it.
        /// </summary>
        private FieldReportABListHelper ABListHelper
        {
            get
            {
                if (_abListHelper == null)
                {
                    _abListHelper = new FieldReportABListHelper(dataManager, frHeader.JobControlAndProperties);
                }
                return _abListHelper;
            }
        }

        /// <summary>
        /// Runs after the job combo is validated, and re-applies the read-only states so the header
        /// and sections reflect the job value now in place.
        /// </summary>
        private void FRMain_JobValidated(object sender, EventArgs e)
        {
            //The activity user guide prefix, if any) is normally appended to the job during the validate of the job and this
            //might impact comboboxes with the AB list such as the one in the field report window.
            SetReadOnlyValues();
        }

        /// <summary>
        /// On close, a changed report triggers a Yes/No/Cancel prompt: Yes saves and closes, No
        /// closes without saving, and Cancel keeps the form open. A failed save also keeps the form
        /// open.
        /// </summary>
        private void FRMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                Cursor prevCursor = Cursor.Current;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // FieldReportHasChanged validates the form and commits the pending edit on
                    // ParentRow before comparing, so it returns false when validation fails and no
                    // prompt is shown.
                    if (FieldReportHasChanged())
                    {
                        DialogResult result = SavePrompt();
                        if (result == DialogResult.Yes)
                        {
                            // The title agent is disposed before saving on close and is not
                            // re-activated on this path.
                            if (titleAgent != null)
                            {
                                titleAgent.Dispose();
                            }
                            Save();
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // These types come from Save, which has already shown its error box, so the
                    // close is cancelled silently and the user stays on the report to correct it.
                    if (ex is RowColumnException
                        || ex is InvalidOperationException
                        || ex is FieldReportJCTException
                        || ex is FieldReportSaveNotAllowedException
                        || ex is FieldReportPayrollDataValidationException)
                    {
                        //swallow the exception because the user already got the error popup message coming from lower layers
                        e.Cancel = true;
                        return;
                    }

                    // Any other exception is logged and also cancels the close.
                    Sage.Diagnostics.EventLogger.LogException(ex);
                    Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error closing the field report: {0}.", ex.Message);
                    e.Cancel = true;
                }
                finally
                {
                    // Listeners hear about the close only when it is not cancelled, including
                    // after a No answer or a successful save.
                    if (BroadcastMainFormClosing != null && e.Cancel == false)
                    {
                        BroadcastMainFormClosing.Invoke(null, null);
                    }

                    Cursor.Current = prevCursor;
                }
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <returns>false if the save failed with an error already shown to the user; true otherwise.</returns>
        internal bool DoSave()
        {
            Cursor prevCursor = Cursor.Current;

            try
            {
                frHeader.RequireJob(false);
                Cursor.Current = Cursors.WaitCursor;

                if (FieldReportHasChanged())
                {
                    // These stay at 1,1 when the selected page has no grid; with the cursor on row
                    // 5, column 3 of the labor grid they become 5 and 3, and RefreshFieldReport
                    // moves back there.
                    int rowIndex = 1;
                    int colIndex = 1;

                    GetCurrentCellInActiveGrid(ref rowIndex, ref colIndex);

                    Save();

                    // This runs only after Save returns; a DataConflictException that Save handles
                    // itself also returns normally, so this refresh runs in that case too.
                    RefreshFieldReport(rowIndex, colIndex, false);
                }
            }
            catch (Exception ex)
            {
                // Known save errors were already shown to the user, so only the false result is
                // reported; other exceptions are logged and also give false.
                if (ex is RowColumnException
                        || ex is InvalidOperationException
                        || ex is FieldReportJCTException
                        || ex is FieldReportSaveNotAllowedException
                        || ex is FieldReportPayrollDataValidationException)
                {
                    //swallow the exception because the user already got the error popup message coming from lower layers
                    return false;
                }

                Sage.Diagnostics.EventLogger.LogException(ex);
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error saving the field report: {0}.", ex.Message);
                return false;
            }
            finally
            {
                frHeader.RequireJob(true);
                Cursor.Current = prevCursor;
            }

            return true;
        }

        /// <summary>
        /// New asks to save pending changes, then loads an empty report only if form validation
        /// succeeded. A report that fails validation stays on screen with nothing loaded, and a
        /// Cancel answer also leaves it in place.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor prevCursor = Cursor.Current;

            try
            {
                frHeader.RequireJob(false);
                Cursor.Current = Cursors.WaitCursor;

                // The title agent is disposed up front; the finally block re-activates it against
                // whichever row is current when the method ends.
                if (titleAgent != null)
                {
                    titleAgent.Dispose();
                }

                bool bShouldLoadNewFR;
                // The out value is the validation result, not the change result, so an unchanged
                // but valid report still sets bShouldLoadNewFR to true and leads to a new report.
                if (FieldReportHasChanged(out bShouldLoadNewFR))
                {
                    DialogResult result = SavePrompt();
                    if (result == DialogResult.Yes)
                    {
                        Save();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Returning here still runs the finally block, which turns the job
                        // requirement back on and re-activates the title agent.
                        return;
                    }
                }

                if (bShouldLoadNewFR)
                {
                    LoadNew();
                }
            }
            catch (Exception ex)
            {
                if (ex is RowColumnException
                                    || ex is InvalidOperationException
                                    || ex is FieldReportJCTException
                                    || ex is FieldReportSaveNotAllowedException
                                    || ex is FieldReportPayrollDataValidationException)
                {
                    //swallow the exception because the user already got the error popup message coming from lower layers
                    return;
                }

                Sage.Diagnostics.EventLogger.LogException(ex);
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error starting a new field report: {0}.", ex.Message);
            }
            finally
            {
                frHeader.RequireJob(true);
                InitializeTitleAgent();
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Delete asks for confirmation, deletes through the data manager, refreshes the matching
        /// list row and then loads a new empty report. A concurrency conflict reloads the current
        /// report instead.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            Cursor prevCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (titleAgent != null)
                {
                    titleAgent.Dispose();
                }

                // Only OK continues; Cancel leaves the report as it is.
                if (DeletePrompt() == DialogResult.OK)
                {
                    dataManager.Delete();
                    // The shared utility updates the list row behind the window from ParentRow
                    // before LoadNew replaces it.
                    Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(dataManager.ParentRow, dataManager.SelectedRow, dataManager.SelectedView);
                    LoadNew();
                }
            }
            catch (FieldReportSaveException fieldReportSaveException)
            {
                DisplayErrorMessage(fieldReportSaveException.Message, null);
                Sage.Diagnostics.EventLogger.LogException(fieldReportSaveException);
            }
            catch (DataConflictException)
            {
                // Another user changed the report, so the delete is abandoned, the data is
                // reloaded, and the selected grid is moved to row 1 at its first editable column.
                MessageBox.Show(
                    Resources.ConcurrencyExceptionOnDeleteMessage,
                    Resources.FieldReportCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                dm.Reload();
                int colIndex = this.DetermineFirstEditableCellInActiveGrid();
                RefreshFieldReport(1, colIndex, false);
                Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(dataManager.ParentRow, dataManager.SelectedRow, dataManager.SelectedView);
            }
            catch (Exception ex)
            {
                Sage.Diagnostics.EventLogger.LogException(ex);
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error deleting the field report: {0}.", ex.Message);
            }
            finally
            {
                // Runs on every outcome, so the title always follows the row that is current after
                // the delete, reload or new load.
                InitializeTitleAgent();
                Cursor.Current = prevCursor;
            }
        }

        /// <summary>
        /// Print saves pending changes first, then starts printing through the MessageBoard if
        /// there is one, otherwise through an AppShell task. A report that is still new (Added) is
        /// never printed, and a validation or save error ends the method without printing.
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            bool bProceedToPrint = true;

            try
            {
                frHeader.RequireJob(false);

                if (FieldReportHasChanged())
                {
                    bool bFinalizeBeforeSaving = false;

                    // For a report that was finalized before, saving changes needs the user's
                    // agreement to finalize again; a No answer cancels the print as well as the
                    // save.
                    if (FieldReportWasPreviouslyFinalized())
                    {
                        bProceedToPrint =
                            MessageBox.Show(Resources.FinalizeAndSavePrompt,
                                            Resources.FieldReportCaption,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) ==
                            DialogResult.Yes;

                        if (bProceedToPrint)
                        {
                            bFinalizeBeforeSaving = true;
                        }
                    }

                    if (bProceedToPrint)
                    {
                        int rowIndex = 1;
                        int colIndex = 1;

                        GetCurrentCellInActiveGrid(ref rowIndex, ref colIndex);

                        // The flag is passed through to dataManager.Save, so a Yes answer above
                        // saves the report as finalized.
                        Save(bFinalizeBeforeSaving);

                        RefreshFieldReport(rowIndex, colIndex, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Known save errors were already shown by Save; the method returns here, before
                // the print step is reached.
                if (ex is RowColumnException
                      || ex is InvalidOperationException
                      || ex is FieldReportJCTException
                      || ex is FieldReportSaveNotAllowedException
                      || ex is FieldReportPayrollDataValidationException)
                {
                    //swallow the exception because the user already got the error popup message coming from lower layers
                    return;
                }

                Sage.Diagnostics.EventLogger.LogException(ex);
                Sage.Diagnostics.ErrorTrace.WriteLine(this, "*********************Error saving the field report: {0}.", ex.Message);
                return;
            }
            finally
            {
                frHeader.RequireJob(true);
            }

            // Reached after a successful save or when nothing changed; the Unchanged/Modified
            // checks below skip rows that were never saved.
            if (bProceedToPrint)
            {
                if (MessageBoard != null)
                {
                    // FieldReportId is read with a double cast, so the column must hold a double.
                    double fieldReportId = (double)dataManager.ParentRow[Constants.FieldReport.FieldReportId];
                    if (dataManager.ParentRow.RowState == DataRowState.Unchanged ||
                        dataManager.ParentRow.RowState == DataRowState.Modified)
                    {
                        // The report id is the message payload, and the receiver of
                        // "PJFieldReportsStartPrint" starts printing from it.
                        MessageBoard.PostMessage(new MessageTypeDescriptor("PJFieldReportsStartPrint").Xml, fieldReportId, null);
                    }
                }
                else if (AppShell != null)
                {
                    // The AppShell route fetches the print task's XML, sets a CallContext that
                    // carries the report id, forces Reinitialize to "true", and sends it as an
                    // EXECUTE_TASK message on the shell's local board.
                    TaskReferenceFactory taskReferenceFactory = new TaskReferenceFactory();
                    taskReferenceFactory.Initialize(AppShell);

                    string taskXML = taskReferenceFactory.GetTaskXml(ProviderKey, ProviderFile, PrintTaskId);
                    XmlDocument taskInfoXML = new XmlDocument();
                    taskInfoXML.LoadXml(taskXML);

                    double fieldReportId = (double)dataManager.ParentRow[Constants.FieldReport.FieldReportId];
                    if (dataManager.ParentRow.RowState == DataRowState.Unchanged ||
                        dataManager.ParentRow.RowState == DataRowState.Modified)
                    {
                        // If the task XML has no TaskElement/TaskInfo node, nothing is sent and
                        // nothing is logged.
                        XmlNode taskInfoNode = taskInfoXML.SelectSingleNode("TaskElement/TaskInfo");
                        if (taskInfoNode != null)
                        {
                            // setup call context expected
                            string strCC = SetupCallContext(fieldReportId);
                            // An existing CallContext attribute is reused and overwritten, and a
                            // missing one is created, so the task always gets the current report
                            // id.
                            XmlAttribute ccAttribute = taskInfoNode.Attributes["CallContext"];
                            if (ccAttribute == null)
                            {
                                ccAttribute = taskInfoXML.CreateAttribute("CallContext");
                                taskInfoNode.Attributes.Append(ccAttribute);
                            }
                            ccAttribute.Value = strCC;

                            // ensure task is reinitialized
                            XmlAttribute reinitAttribute = taskInfoNode.Attributes["Reinitialize"];
                            if (reinitAttribute == null)
                            {
                                reinitAttribute = taskInfoXML.CreateAttribute("Reinitialize");
                                taskInfoNode.Attributes.Append(reinitAttribute);
                            }
                            reinitAttribute.Value = "true";

                            IMessageTypeDescriptor messageTypeDescriptor =
                                new MessageTypeDescriptor(tsAppShellMessages.EXECUTE_TASK);
                            // The whole edited task document travels as the message's extended
                            // XML.
                            messageTypeDescriptor.ExtendedXml = taskInfoXML.OuterXml;

                            AppShell.LocalMessageBoard.SendMessage(messageTypeDescriptor.Xml, null);
                        }
                    }
                }
                else
                {
                    // With neither a board nor a shell, the failure is only written to the event
                    // log and the user sees nothing.
                    Sage.Diagnostics.EventLogger.WriteMessage("Field Reports", "Error launching the print hub: MessageBoard or AppShell is missing.", Sage.Diagnostics.MessageType.Error, true);
                }
            }
        }

        private bool FieldReportWasPreviouslyFinalized()
        {
            return dataManager.FieldReportWasPreviouslyFinalized();
        }

        /// <summary>
        /// Builds the call context string with the invariant culture, so id 42 gives
        /// PJ_FIELD_REPORT_ID="42" and 12.5 gives "12.5" with a period whatever the user's locale
        /// is; on failure it returns an empty string, and the value is always traced.
        /// </summary>
        private string SetupCallContext(double fieldReportId)
        {
            string cc = string.Empty;

            try
            {
                // setup CC
                cc = string.Format(CultureInfo.InvariantCulture, @"PJ_FIELD_REPORT_ID=""{0}""", fieldReportId);
            }
            catch (Exception)
            {
                cc = string.Empty;
            }
            finally
            {
                Sage.Diagnostics.VerboseTrace.WriteLine(null, "CallContext parameters: {0}", cc);
            }

            return cc;
        }

        /// <summary>
        /// With an AppShell, a SHOW_HELP message naming the help file and topic goes through the
        /// proxy; otherwise the local HelpProvider opens the form's help page.
        /// </summary>
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            if (AppShell != null)
            {
                MessageTypeDescriptor helpMessageType = new MessageTypeDescriptor(tsAppShellMessages.SHOW_HELP);

                helpMessageType.ExtendedXml = string.Format("<Params FileName='{0}' HelpTopicId='{1}' />", HelpFilePath, HelpTopic);
                this.proxy.SendShellMessage(helpMessageType.Xml, this);
            }
            else
            {
                helpProvider.ShowFormHelp();
            }
        }

        private void subsPage_Leave(object sender, EventArgs e)
        {
        }

        private void subsPage_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Page Enter and Leave events are forwarded to the section controls, which react to their
        /// page being shown or hidden; the payroll page forwards only Enter.
        /// </summary>
        private void laborPage_Leave(object sender, EventArgs e)
        {
            laborSectionControl.OnLeavePage();
        }

        private void laborPage_Enter(object sender, EventArgs e)
        {
            laborSectionControl.OnEnterPage();
        }

        private void weatherPage_Leave(object sender, EventArgs e)
        {
            weatherSectionControl.OnLeavePage();
        }

        private void weatherPage_Enter(object sender, EventArgs e)
        {
            weatherSectionControl.OnEnterPage();
        }

        private void payrollPage_Enter(object sender, EventArgs e)
        {
            payrollSectionControl.OnEnterPage();
        }
        #endregion events

        #region initialization

        /// <summary>
        /// appshell provides help, if no appshell, use the helpprovider (if no appshell, help goes to the UI
        /// </summary>
        private void InitializeMessageHandler()
        {
            if (AppShell != null)
            {
                try
                {
                    proxy = new AppShellInstanceProxy();
                    proxy.Connect(AppShell.ID);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                helpProvider = new Sage.UI.Help.HelpProvider();
                helpProvider.FormHelpFile = HelpFilePath;
                helpProvider.FormHelpTopicPage = HelpTopic;
                helpProvider.Parent = this;
            }
        }

        /// <summary>
        /// recursive method for finding and setting the Help Provider tag values and ids on each visible control on
        /// a starting point Form
        /// </summary>
        /// <param name="controls">the control collection for the parent form</param>
        private void SetHelpIds(Control.ControlCollection controls)
        {
            foreach (Control childControl in controls)
            {
                if (childControl.Controls.Count > 0)
                {
                    this.SetHelpIds(childControl.Controls);
                }

                if (childControl.Tag != null &&
                    childControl.Tag is string &&
                    string.Empty != (string)childControl.Tag)
                {
                    helpProvider.SetHelpFile(childControl, null);
                    helpProvider.SetHelpPage(childControl, string.Format("{0}#2200_{1}", helpProvider.FormHelpTopicPage, (string)childControl.Tag));
                }

                // The check on the name comes after the Tag check, so "prefillButton" always ends
                // up on its own help page even if it also has a Tag.
                if (childControl.Name == "prefillButton")
                {
                    helpProvider.SetHelpFile(childControl, null);
                    helpProvider.SetHelpPage(childControl, "field_reports/_Prefill_Previous_.htm");
                }
            }
        }

        /// <summary>
        /// The header gets the data manager before Initialize and then reports finalize checkbox
        /// changes through dr_setFinalizedState.
        /// </summary>
        private void InitializeHeader()
        {
            this.frHeader.dataManager = dataManager;
            this.frHeader.Initialize();
            this.frHeader.BroadcastFinalizedValue += new FRHeader.BroadcastFinalizedValueHandler(this.dr_setFinalizedState);
        }

        /// <summary>
        /// Called when the header's finalized value changes and from the concurrency path in Save.
        /// Finalizing only updates the delete button here; the form locks after a save recomputes
        /// _bFormIsEditable from the stored Finalized column. Unfinalizing a locked form unlocks it
        /// at once.
        /// </summary>
        private void dr_setFinalizedState(bool finalized)
        {
            //Set the delete button state based on the value selected in the field report header combo box.  This
            //gives the caller an indication that the field report selected may be deleted.
            SetDeleteButtonEnabledState(finalized);

            // if we are unfinalizing the FR then all controls should be available to be edited.
            if (!finalized)
            {
                // If _formIsEditable is false flip it since we are now unfinalizing the report
                bool bFinalizedStaysLocked = !_bFormIsEditable;

                _bFormIsEditable = true;

                // The read-only states are applied both before and after the refresh, and the
                // refresh lands on row 1 at the first editable column of the selected grid.
                if (bFinalizedStaysLocked)
                {
                    dataManager.SetReadOnlyValues();
                    SetReadOnlyValues();
                    int colIndex = this.DetermineFirstEditableCellInActiveGrid();
                    RefreshFieldReport(1, colIndex, false);
                    SetReadOnlyValues();
                }
            }
        }

        /// <summary>
        /// Takes Finalized from the current row; used after load, save, new and delete.
        /// </summary>
        private void SetDeleteButtonEnabledState()
        {
            SetDeleteButtonEnabledState((bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]));
        }

        /// <summary>
        /// Cases: an unsaved (Added) report gives disabled; a saved, unfinalized report gives
        /// enabled; a saved, finalized report with StartLogging false gives enabled; a saved,
        /// finalized report with StartLogging true gives disabled.
        /// </summary>
        private void SetDeleteButtonEnabledState(bool finalized)
        {
            //Only a saved field report can be deleted.
            if (dataManager.ParentRow.RowState == DataRowState.Modified ||
                dataManager.ParentRow.RowState == DataRowState.Unchanged)
            {
                bool bWasStartedLogging = (bool)(dataManager.ParentRow[Constants.FieldReport.StartLogging]);
                if (!finalized || !bWasStartedLogging)
                {
                    //User has not finalized the current field report, so allow it to be deleted.
                    this.deleteToolStripButton.Enabled = true;
                }
                else
                {
                    //The field report is finalized and logging has started, so it can't be deleted.
                    this.deleteToolStripButton.Enabled = false;
                }
            }
            else
            {
                this.deleteToolStripButton.Enabled = false;
            }

        }

        /// <summary>
        /// Removes the pages that the session's PJSettings turn off. The payroll page also needs
        /// both the "JC" and "PR" applications installed. It then initializes the page left
        /// selected, sets the titles on every remaining page, and validates the header with the job
        /// requirement suspended.
        /// </summary>
        private void InitializeTabControl()
        {

            // PJSettings must already be in the task session under that key; the cast assumes the
            // stored value has that type.
            PJSettings pjWorkingSettings = (PJSettings)((WorkingSetV1)dataManager.taskSession).GetValue("PJSettings");

            if (!pjWorkingSettings.IncludeWeatherSiteConditions)
            {
                tabControl.Controls.Remove(this.weatherPage);
            }
            if (!pjWorkingSettings.IncludeLabor)
            {
                tabControl.Controls.Remove(this.laborPage);
            }
            if (!pjWorkingSettings.IncludeSubcontractors)
            {
                tabControl.Controls.Remove(this.subsPage);
            }
            if (!pjWorkingSettings.IncludeEquipment)
            {
                tabControl.Controls.Remove(this.equipmentPage);
            }
            if (!pjWorkingSettings.IncludeMaterials)
            {
                tabControl.Controls.Remove(this.materialsPage);
            }
            if (!pjWorkingSettings.IncludePayrollTime ||
                !(ApplicationAccessor.IsApplicationInstalled("JC") &&
                  ApplicationAccessor.IsApplicationInstalled("PR")))
            {
                tabControl.Controls.Remove(this.payrollPage);
            }
            if (!pjWorkingSettings.IncludeWorkActivitiesAndProgress)
            {
                tabControl.Controls.Remove(this.wapPage);
            }
            if (!pjWorkingSettings.IncludeExtrasWorkOrdersChangeOrders)
            {
                tabControl.Controls.Remove(this.ewocoPage);
            }
            if (!pjWorkingSettings.IncludeEvents)
            {
                tabControl.Controls.Remove(this.eventsPage);
            }
            if (!pjWorkingSettings.IncludeVisitors)
            {
                tabControl.Controls.Remove(this.visitorsPage);
            }
            if (!pjWorkingSettings.IncludeJournalEntries)
            {
                tabControl.Controls.Remove(this.journalPage);
            }


            // The tab control does not raise Selecting for the page shown at start, so that page
            // is initialized here; the other pages wait for OnSelectingTab.
            EnsureTabIsInitialized(tabControl.SelectedTab);

            SetTabPagesTitles();

            // The header's children are validated with the job requirement off, so an empty job
            // does not fail here; the finally block restores the requirement.
            frHeader.RequireJob(false);
            try
            {
                this.frHeader.ValidateChildren();
            }
            finally
            {
                frHeader.RequireJob(true);
            }
        }

        /// <summary>
        /// Titles are set on every remaining page, including sections that have not been
        /// initialized yet.
        /// </summary>
        private void SetTabPagesTitles()
        {
            foreach (TabPage pageObj in tabControl.Controls)
            {
                foreach (Control sectionObj in pageObj.Controls)
                {
                    ISectionControl sectionControl = sectionObj as ISectionControl;
                    if (sectionControl != null)
                    {
                        sectionControl.SetTitle();
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: the data manager is assigned before Initialize, and read-only state
        /// is applied after it, using the form's current editable flag.
        /// </summary>
        private void InitializePage(ISectionControl sectionControl)
        {
            if (null == sectionControl)
            {
                return;
            }

            sectionControl.dataManager = dataManager;
            sectionControl.Initialize();
            sectionControl.SetControlsReadOnly(!_bFormIsEditable, this);
        }

        /// <summary>
        /// Re-run after load, New and Delete so the title agent watches the current row; the
        /// initial number and description come from ParentRow as strings.
        /// </summary>
        private void InitializeTitleAgent()
        {
            titleAgent.DataSetName = Constants.DataSetName;
            titleAgent.DataTableName = Constants.FieldReport.TableName;
            titleAgent.NumberColumnName = Constants.FieldReport.ReportNumber;
            titleAgent.DescriptionColumnName = Constants.FieldReport.Description;

            titleAgent.MainForm = this;
            titleAgent.InitialNumber = dataManager.ParentRow[Constants.FieldReport.ReportNumber].ToString();
            titleAgent.InitialDescription = dataManager.ParentRow[Constants.FieldReport.Description].ToString();
            titleAgent.Activate((WorkingSet)dataManager.taskSession);
        }

        #endregion

        #region save/load

        /// <summary>
        /// Runs the form's own Validate, then ValidateChildren. Only when both pass is the pending
        /// edit on ParentRow committed and compared. A false result means either unchanged or
        /// invalid, and only the out value tells the two apart.
        /// </summary>
        private bool FieldReportHasChanged(out bool ValidationSucceeded)
        {
            ValidationSucceeded = this.Validate();

            if (ValidationSucceeded)
            {
                ValidationSucceeded = this.ValidateChildren();
            }

            if (ValidationSucceeded)
            {
                dataManager.ParentRow.EndEdit();

                return validationService.FieldReportChanged(dataManager);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For callers that do not need to know whether validation failed.
        /// </summary>
        private bool FieldReportHasChanged()
        {
            bool validated;
            return FieldReportHasChanged(out validated);
        }

        /// <summary>
        /// Saves without forcing finalization.
        /// </summary>
        private void Save()
        {
            this.Save(false);
        }

        /// <summary>
        /// Save order: check job cost files, which can throw before anything is written; save the
        /// data manager; save the open sections, then notes and attachments; reload the same
        /// report; then recompute the delete button, the editable flag, the read-only states and
        /// the job combo, and update the list row.
        /// </summary>
        private void Save(bool bFinalizeBeforeSaving)
        {
            try
            {
                if (workActivitiesSectionControl != null)
                {
                    this.ResolveJCTFiles();
                }
                dataManager.Save(bFinalizeBeforeSaving);
                this.SaveTabPages();
                this.SaveNotesAndAttachments();
                dataManager.ReloadTheSameFR();
                SetDeleteButtonEnabledState();
                _bFormIsEditable = !(bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);
                SetReadOnlyValues();
                frHeader.RefreshJobCombo();
                // The utility returns the list row to reselect; when it returns null, SelectedRow
                // is left as it was.
                DataRow dataRowBeforeSave = Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(dataManager.ParentRow, dataManager.SelectedRow, dataManager.SelectedView);

                if (dataRowBeforeSave != null)
                {
                    dataManager.SelectedRow = dataRowBeforeSave;
                }
            }
            catch (RowColumnException rce)
            {
                DisplayErrorMessage(rce.Message, null);
                throw;
            }
            catch (FieldReportJCTException fre)
            {
                DisplayErrorMessage(fre.Message, fre.HelpTopic);
                throw;
            }
            catch (InvalidOperationException ioe)
            {
                DisplayErrorMessage(ioe.Message, null);
                Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(dataManager.ParentRow, dataManager.SelectedRow, dataManager.SelectedView);
                throw;
            }
            catch (FieldReportSaveNotAllowedException frsne)
            {
                DisplayErrorMessage(frsne.Message, null);
                throw;
            }
            catch (FieldReportPayrollDataValidationException prde)
            {
                DisplayErrorMessage(prde.Message, null);
                if (this.tabControl.Controls.Contains(this.payrollPage) &&
                    this.payrollSectionControl.IsInitialized)
                {
                    this.tabControl.SelectTab(this.payrollPage);
                    this.payrollSectionControl.PutFocusOnOffendingCell(prde);
                }
                throw;
            }
            catch (FieldReportSaveException fsex)
            {
                DisplayErrorMessage(fsex.Message, null);
                throw;
            }
            catch (DataConflictException)
            {
                if (MessageBox.Show(
                    Resources.ConcurrencyExceptionMessage,
                    Resources.FieldReportCaption,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Error) == DialogResult.OK)
                {
                    //We are in the case where someone has changed a FR's data out from underneath the user.
                    //finalized is one of the columns that might have changed before a save is attempted
                    //it there is such a change we need to refresh the main form and update the header of the main form
                    //member variable editable in addition to the button states
                    bool finalized = (bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);

                    dm.Reload();

                    bool newFinalized = (bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);

                    if (!finalized.Equals(newFinalized))
                    {
                        _bFormIsEditable = !newFinalized;
                        dr_setFinalizedState(newFinalized);
                        dataManager.SetReadOnlyValues();
                        SetReadOnlyValues();
                    }

                    // After the reload, the selected grid is placed on row 1 at its first editable
                    // column.
                    int colIndex = this.DetermineFirstEditableCellInActiveGrid();
                    RefreshFieldReport(1, colIndex, false);
                    Sage.ELNETIA.FieldReportsBusiness.Utilities.RefreshFieldReport(dataManager.ParentRow, dataManager.SelectedRow, dataManager.SelectedView);
                }
            }
            catch (Exception ex)
            {
                DisplayErrorMessage(ex.Message, null);
                // The error popup is shown here; the caller of the save function handles the rethrown exception.
                throw;
            }
        }

        /// <summary>
        /// Sends the Save message on the task session's board, and collects the replies into one
        /// response set; errors are listed in one message box and are not thrown, so the report
        /// data already saved stays saved.
        /// </summary>
        private void SaveNotesAndAttachments()
        {
            MessageTypeDescriptor msg = new MessageTypeDescriptor(Sage.AOF.Constants.Save);

            MessageResponseCollection response =
               new MessageResponseCollection(((WorkingSetV1)dataManager.taskSession).MessageBoard().SendMessage(msg.Xml, null));

            //Handle the consolidated message collection here.

            if (response.ErrorCount > 0)
            {
                string message = "Error during save of notes and attachments:\n{0}";
                // The formatted error string is XML-escaped, so it is unescaped before it is
                // placed into the message.
                message = string.Format(message, Xml.XmlStringEscape.UnEscape(response.FormattedErrorString));

                MessageBox.Show(
                    message,
                    Resources.FieldReportCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A non-empty help topic switches to a task message box whose "more information" link
        /// calls FieldReportJCTException_messageHandler; that handler opens the job cost
        /// transaction help page whatever topic was passed in.
        /// </summary>
        private void DisplayErrorMessage(string message, string helpTopic)
        {
            if (helpTopic != null && helpTopic.Length > 0) // any messages that need to show page specific help, should go here
            {
                TaskMessageBoxOptions options = new TaskMessageBoxOptions();

                TaskMessageBox.Show(
                    message,
                    Resources.FieldReportCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    options,
                    "",
                    "Click here for more information",
                    this.FieldReportJCTException_messageHandler);
            }
            else
            {
                MessageBox.Show(
                message,
                Resources.FieldReportCaption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the job cost transaction help page through the shell proxy when an AppShell
        /// exists, otherwise through the local HelpProvider.
        /// </summary>
        private void FieldReportJCTException_messageHandler(object sender, EventArgs e)
        {
            if (AppShell != null)
            {
                MessageTypeDescriptor helpMessageType = new MessageTypeDescriptor(tsAppShellMessages.SHOW_HELP);

                helpMessageType.ExtendedXml = string.Format("<Params FileName='{0}' HelpTopicId='{1}' />",
                                                            HelpFilePath,
                                                            @"field_reports/The_Job_Cost_transaction_files_could_not_be_updated.htm");
                this.proxy.SendShellMessage(helpMessageType.Xml, this);
            }
            else
            {
                helpProvider.FormHelpTopicPage = @"field_reports/The_Job_Cost_transaction_files_could_not_be_updated.htm";
                helpProvider.ShowFormHelp();
            }
        }

        /// <summary>
        /// Decides whether job cost transactions need fresh file names before saving. StartLogging
        /// true checks TransactionsToProcess. Finalized with StartLogging false counts as first
        /// finalization and checks both TransactionsToProcessFirstTime and TransactionsToProcess.
        /// Unfinalized with StartLogging false does nothing. When work is found, the file names are
        /// checked and written back.
        /// </summary>
        private void ResolveJCTFiles()
        {
            bool replaceJCTFilesOnSave = (bool)((dataManager.ParentRow[Constants.FieldReport.StartLogging]));

            //Determine if the FR is being finalized.  If previously not finalized and finalized=true, this
            //means that this is the time to process the work activities and progress tab values.
            //So we will set the flag to replace the jct files so that the transactions will be processed.
            bool bFinalizeBeforeSaving = false;
            bool bFinalized = (bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);
            if (bFinalized && replaceJCTFilesOnSave != true)
            {
                bFinalizeBeforeSaving = true;
                replaceJCTFilesOnSave = true;
            }

            // The source rows are the work activities and progress table in the same DataSet as
            // the report row.
            DataTable jctSourceTable = dataManager.ParentRow.Table.DataSet.Tables[Constants.FieldReportWorkActivitiesAndProgress.TableName];
            if ((bFinalizeBeforeSaving && Sage.ELNETIA.FieldReportsBusiness.Utilities.TransactionsToProcessFirstTime(jctSourceTable)) ||
                (replaceJCTFilesOnSave && Sage.ELNETIA.FieldReportsBusiness.Utilities.TransactionsToProcess(jctSourceTable)))
            {
                string newJCTFileName = (string)((WorkingSetV1)dataManager.taskSession).GetValue("strNewJCTFileName");
                string currentJCTFileName = (string)((WorkingSetV1)dataManager.taskSession).GetValue("strCurrentJCTFileName");

                FieldReportFileChecker fileChecker = new FieldReportFileChecker();
                // On failure the save stops here with a FieldReportJCTException that carries a
                // help topic, which DisplayErrorMessage turns into a help link.
                if (!fileChecker.CheckJCTFiles(newJCTFileName, currentJCTFileName))
                {
                    string msg = Resources.JCTransactionFilesErrorMessage;
                    throw new FieldReportJCTException(msg, @"field_reports/The_Job_Cost_transaction_files_could_not_be_updated.htm");
                }

                // The checked names are written to both the data manager and the task session, so
                // later saves start from them, and then the transaction service is reinitialized
                // to use them.
                dataManager.NewJCTFileName = fileChecker.NewJCTFileName;
                ((WorkingSetV1)dataManager.taskSession).SetValue("strNewJCTFileName", fileChecker.NewJCTFileName);

                dataManager.CurrentJCTFileName = fileChecker.CurrentJCTFileName;
                ((WorkingSetV1)dataManager.taskSession).SetValue("strCurrentJCTFileName", fileChecker.CurrentJCTFileName);

                dataManager.InitializeTransactionService();
            }
        }

        /// <summary>
        /// Loading a new report creates the row, sets the editable flag from its Finalized value,
        /// allows only open jobs, refreshes with newReport true, validates the header while no job
        /// is required, and then turns the requirement back on before the header prepares the new
        /// report.
        /// </summary>
        private void LoadNew()
        {
            dataManager.New();
            this._bFormIsEditable = !(bool)(dataManager.ParentRow[Constants.FieldReport.Finalized]);
            frHeader.RequireJob(false);
            this.frHeader.AllowClosedJobs = false;
            SetReadOnlyValues();

            int colIndex = DetermineFirstEditableCellInActiveGrid();
            // The refresh lands on row 1 at the first editable column of the selected grid.
            RefreshFieldReport(1, colIndex, true); // The third argument causes the project combo box not to be blank

            this.frHeader.ValidateChildren();
            SetDeleteButtonEnabledState();
            SetReadOnlyValues();
            frHeader.RefreshJobCombo();
            frHeader.RequireJob(true);
            frHeader.InitializeNewFieldReport();
        }

        //get the index of the first editable cell in the selected tab page's grid (if any)
        private int DetermineFirstEditableCellInActiveGrid()
        {
            foreach (Control tabPage in tabControl.SelectedTab.Controls)
            {
                if (tabPage is Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl)
                {
                    foreach (Control sectionController in (tabPage as Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl).Controls)
                    {
                        if (sectionController is GridDataBoundGrid)
                        {
                            foreach (GridBoundColumn column in (sectionController as GridDataBoundGrid).GridBoundColumns)
                            {
                                if (!column.ReadOnly)
                                {
                                    return GridUtility.GetColumnIndex((sectionController as GridDataBoundGrid), column.HeaderText);
                                }
                            }
                        }
                    }
                }
            }
            return 1;
        }

        //get the row and column indices of the current cell in the selected tab page's grid (if any)
        private void GetCurrentCellInActiveGrid(ref int rowIndex, ref int colIndex)
        {
            foreach (Control tabPage in tabControl.SelectedTab.Controls)
            {
                if (tabPage is Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl)
                {
                    foreach (Control sectionController in (tabPage as Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl).Controls)
                    {
                        if (sectionController is GridDataBoundGrid)
                        {
                            rowIndex = (sectionController as GridDataBoundGrid).CurrentCell.RowIndex;
                            colIndex = (sectionController as GridDataBoundGrid).CurrentCell.ColIndex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the header and the initialized tab pages, then moves the current cell of the grid on the
        /// selected tab page to the given position.
        /// </summary>
        private void RefreshFieldReport(int rowIndex, int colIndex, bool newReport)
        {
            frHeader.Refresh();
            RefreshTabPages(newReport);

            //Set the grid control back to the last cell focused by the user on the currently selected tab page
            foreach (Control tabPage in tabControl.SelectedTab.Controls)
            {
                if (tabPage is Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl)
                {
                    foreach (Control sectionController in (tabPage as Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ISectionControl).Controls)
                    {
                        if (sectionController is GridDataBoundGrid)
                        {
                            (sectionController as GridDataBoundGrid).CurrentCell.MoveTo(rowIndex,
                                                                                             colIndex,
                                                                          GridSetCurrentCellOptions.SetFocus | GridSetCurrentCellOptions.ScrollInView,
                                                                          true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sections that were never initialized are skipped, so pages the user never opened are not
        /// saved.
        /// </summary>
        private void SaveTabPages()
        {
            foreach (TabPage pageObj in tabControl.Controls)
            {
                foreach (Control sectionObj in pageObj.Controls)
                {
                    ISectionControl sectionControl = sectionObj as ISectionControl;
                    if (sectionControl != null && sectionControl.IsInitialized)
                    {
                        sectionControl.Save();
                    }
                }
            }
        }

        ///<summary>
        ///RefreshTabPages will loop through all controls in the FRMain form, 
        ///and refresh those with class of ISectionControl. It will also leave
        ///def and active settings with the grids as they were.
        ///</summary>
        public void RefreshTabPages(bool newReport)
        {
            //keep the grid settings
            dataManager.taskSession.SendMessage("SaveSettings", null);

            //refresh the controls
            foreach (TabPage page in tabControl.Controls)
            {
                foreach (Control sectionControl in page.Controls)
                {
                    ISectionControl tabPageControl = sectionControl as ISectionControl;
                    if (tabPageControl != null && tabPageControl.IsInitialized)
                    {
                        Utilities.SetChildGridControlEnableStates(sectionControl, false);
                        tabPageControl.RefreshSection(newReport);
                    }
                }
            }

            //get the saved grid settings
            dataManager.taskSession.SendMessage("LoadSettings", null);

            //set the grids active after the refresh, otherwise the subsequent load settings won't work
            foreach (TabPage page in tabControl.Controls)
            {
                foreach (Control sectionControl in page.Controls)
                {
                    if (sectionControl is ISectionControl)
                    {
                        Utilities.SetChildGridControlEnableStates(sectionControl, true);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the refresh on to the header's job combo, for callers outside the form.
        /// </summary>
        public void RefreshJobCombo()
        {
            frHeader.RefreshJobCombo();
        }

        /// <summary>
        /// Yes saves, No continues without saving, and Cancel stops the calling action.
        /// </summary>
        private DialogResult SavePrompt()
        {
            return MessageBox.Show(Resources.SavePrompt,
                                   Resources.FieldReportCaption,
                                   MessageBoxButtons.YesNoCancel,
                                   MessageBoxIcon.Question);
        }

        /// <summary>
        /// Only OK leads to a delete.
        /// </summary>
        private DialogResult DeletePrompt()
        {
            return MessageBox.Show(Resources.DeletePrompt,
                                   Resources.FieldReportCaption,
                                   MessageBoxButtons.OKCancel,
                                   MessageBoxIcon.Question);
        }
        #endregion save/load

        /// <summary>
        /// Every header control follows the editable flag except finalizedCheckBox and
        /// createRFIButton, so a locked report can still be unfinalized through the checkbox.
        /// </summary>
        private void SetReadOnlyValues()
        {
            // no edit in header section of field report window
            foreach (Control childControl in ((TableLayoutPanel)this.frHeader.Controls["headerTableLayoutPanel"]).Controls)
            {
                if (childControl.Name != "finalizedCheckBox" && childControl.Name != "createRFIButton")
                    childControl.Enabled = _bFormIsEditable;
            }

            foreach (TabPage pageObj in tabControl.Controls)
            {
                // Sections not yet initialized are skipped here; InitializePage applies the
                // current flag when they start.
                foreach (ISectionControl sectionControl in pageObj.Controls)
                {
                    if (sectionControl.IsInitialized)
                    {
                        sectionControl.SetControlsReadOnly(!_bFormIsEditable, this);
                    }
                }
            }
        }

        /// <summary>
        /// Initializes the section on a page before the tab control shows it.
        /// </summary>
        private void OnSelectingTab(object sender, TabControlCancelEventArgs e)
        {
            EnsureTabIsInitialized(e.TabPage);
        }

        /// <summary>
        /// A null page is ignored, which happens when no pages remain after InitializeTabControl.
        /// </summary>
        private void EnsureTabIsInitialized(TabPage tabPage)
        {
            if (tabPage != null)
            {
                foreach (ISectionControl sectionControl in tabPage.Controls)
                {
                    if (sectionControl != null && !sectionControl.IsInitialized)
                    {
                        InitializePage(sectionControl);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the title agent, the AB list helper and the designer components, and
        /// unregisters the application-wide message filter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (titleAgent != null)
                {
                    titleAgent.Dispose();
                    titleAgent = null;
                }

                if (_abListHelper != null)
                {
                    _abListHelper.Dispose();
                    _abListHelper = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
                if (messageFilter != null)
                {
                    Application.RemoveMessageFilter(messageFilter);
                }

            }

            base.Dispose(disposing);
        }


        #endregion

        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMain));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.weatherPage = new System.Windows.Forms.TabPage();
            this.weatherSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.WeatherSectionControl(this);
            this.laborPage = new System.Windows.Forms.TabPage();
            this.laborSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.LaborSectionControl(this);
            this.subsPage = new System.Windows.Forms.TabPage();
            this.subcontractorSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.SubcontractorSectionControl(this);
            this.equipmentPage = new System.Windows.Forms.TabPage();
            this.equipmentSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.EquipmentSectionControl(this);
            this.equipmentPageNew = new System.Windows.Forms.TabPage();
            this.equipmentSectionControlNew = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.EquipmentSectionControlNew(this);
            this.materialsPage = new System.Windows.Forms.TabPage();
            this.materialsSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.MaterialsSectionControl(this);
            this.payrollPage = new System.Windows.Forms.TabPage();
            this.payrollSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.PayrollTimeSectionControl(this);
            this.wapPage = new System.Windows.Forms.TabPage();
            this.workActivitiesSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.WorkActivitiesSectionControl(this);
            this.ewocoPage = new System.Windows.Forms.TabPage();
            this.extrasSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.ExtrasSectionControl(this);
            this.eventsPage = new System.Windows.Forms.TabPage();
            this.eventSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.EventSectionControl(this);
            this.visitorsPage = new System.Windows.Forms.TabPage();
            this.visitorSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.VisitorSectionControl(this);
            this.journalPage = new System.Windows.Forms.TabPage();
            this.journalSectionControl = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.JournalSectionControlSyncfusion(this);
            this.journalPageNew = new System.Windows.Forms.TabPage();
            this.journalSectionControlNew = new Sage.ELNETIA.FieldReportsForms.MainWindow.TabPages.JournalSectionControlNew(this);

            this.frMainToolStripEx = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.frMainToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.frHeader = new Sage.ELNETIA.FieldReportsForms.MainWindow.FRHeader();
            this.frMainPersistWindowStateComponent = new Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent(this.components);
            this.tabControl.SuspendLayout();
            this.weatherPage.SuspendLayout();
            this.laborPage.SuspendLayout();
            this.subsPage.SuspendLayout();
            this.equipmentPage.SuspendLayout();
            this.materialsPage.SuspendLayout();
            this.payrollPage.SuspendLayout();
            this.wapPage.SuspendLayout();
            this.ewocoPage.SuspendLayout();
            this.eventsPage.SuspendLayout();
            this.visitorsPage.SuspendLayout();
            this.journalPage.SuspendLayout();
            this.frMainToolStripEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.weatherPage);
            this.tabControl.Controls.Add(this.laborPage);
            this.tabControl.Controls.Add(this.payrollPage);
            this.tabControl.Controls.Add(this.subsPage);
            if (!Utilities.DisableOldTabs())
                this.tabControl.Controls.Add(this.equipmentPage);
            if (Utilities.EnableNewTabs())
                this.tabControl.Controls.Add(this.equipmentPageNew);
            this.tabControl.Controls.Add(this.materialsPage);
            this.tabControl.Controls.Add(this.wapPage);
            this.tabControl.Controls.Add(this.ewocoPage);
            this.tabControl.Controls.Add(this.eventsPage);
            this.tabControl.Controls.Add(this.visitorsPage);
            if (!Utilities.DisableOldTabs())
                this.tabControl.Controls.Add(this.journalPage);
            if (Utilities.EnableNewTabs())
                this.tabControl.Controls.Add(this.journalPageNew);
            this.tabControl.Location = new System.Drawing.Point(12, 158);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(768, 396);
            this.tabControl.TabIndex = 1;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.OnSelectingTab);
            // 
            // weatherPage
            // 
            this.weatherPage.Controls.Add(this.weatherSectionControl);
            this.weatherPage.Location = new System.Drawing.Point(4, 40);
            this.weatherPage.Name = "weatherPage";
            this.weatherPage.Padding = new System.Windows.Forms.Padding(3);
            this.weatherPage.Size = new System.Drawing.Size(760, 352);
            this.weatherPage.TabIndex = 0;
            this.weatherPage.Tag = "150";
            this.weatherPage.Text = "Weather/Site Conditions";
            this.weatherPage.UseVisualStyleBackColor = true;
            this.weatherPage.Enter += new System.EventHandler(this.weatherPage_Enter);
            this.weatherPage.Leave += new System.EventHandler(this.weatherPage_Leave);
            // 
            // weatherSectionControl
            // 
            this.weatherSectionControl.ButtonVisible = false;
            this.weatherSectionControl.dataManager = null;
            this.weatherSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weatherSectionControl.Location = new System.Drawing.Point(3, 3);
            this.weatherSectionControl.Name = "weatherSectionControl";
            this.weatherSectionControl.Size = new System.Drawing.Size(754, 346);
            this.weatherSectionControl.TabIndex = 0;
            // 
            // laborPage
            // 
            this.laborPage.Controls.Add(this.laborSectionControl);
            this.laborPage.Location = new System.Drawing.Point(4, 40);
            this.laborPage.Name = "laborPage";
            this.laborPage.Padding = new System.Windows.Forms.Padding(3);
            this.laborPage.Size = new System.Drawing.Size(760, 352);
            this.laborPage.TabIndex = 1;
            this.laborPage.Tag = "200";
            this.laborPage.Text = "Labor";
            this.laborPage.UseVisualStyleBackColor = true;
            this.laborPage.Enter += new System.EventHandler(this.laborPage_Enter);
            this.laborPage.Leave += new System.EventHandler(this.laborPage_Leave);
            // 
            // laborSectionControl
            // 
            this.laborSectionControl.ButtonVisible = false;
            this.laborSectionControl.dataManager = null;
            this.laborSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laborSectionControl.Location = new System.Drawing.Point(3, 3);
            this.laborSectionControl.Name = "laborSectionControl";
            this.laborSectionControl.Size = new System.Drawing.Size(754, 346);
            this.laborSectionControl.TabIndex = 0;
            // 
            // payrollPage
            // 
            this.payrollPage.Controls.Add(this.payrollSectionControl);
            this.payrollPage.Location = new System.Drawing.Point(4, 40);
            this.payrollPage.Name = "payrollPage";
            this.payrollPage.Padding = new System.Windows.Forms.Padding(3);
            this.payrollPage.Size = new System.Drawing.Size(760, 352);
            this.payrollPage.TabIndex = 1;
            this.payrollPage.Tag = "650";
            this.payrollPage.Text = "Payroll Time";
            this.payrollPage.UseVisualStyleBackColor = true;
            this.payrollPage.Enter += new System.EventHandler(this.payrollPage_Enter);
            // 
            // payrollSectionControl
            // 
            this.payrollSectionControl.ButtonVisible = false;
            this.payrollSectionControl.dataManager = null;
            this.payrollSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.payrollSectionControl.Location = new System.Drawing.Point(0, 0);
            this.payrollSectionControl.Name = "payrollSectionControl";
            this.payrollSectionControl.Size = new System.Drawing.Size(760, 362);
            this.payrollSectionControl.TabIndex = 0;
            // 
            // subsPage
            // 
            this.subsPage.Controls.Add(this.subcontractorSectionControl);
            this.subsPage.Location = new System.Drawing.Point(4, 40);
            this.subsPage.Name = "subsPage";
            this.subsPage.Size = new System.Drawing.Size(760, 352);
            this.subsPage.TabIndex = 2;
            this.subsPage.Tag = "250";
            this.subsPage.Text = "Subcontractors";
            this.subsPage.UseVisualStyleBackColor = true;
            this.subsPage.Enter += new System.EventHandler(this.subsPage_Enter);
            this.subsPage.Leave += new System.EventHandler(this.subsPage_Leave);
            // 
            // subcontractorSectionControl
            // 
            this.subcontractorSectionControl.ButtonVisible = false;
            this.subcontractorSectionControl.dataManager = null;
            this.subcontractorSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subcontractorSectionControl.Location = new System.Drawing.Point(0, 0);
            this.subcontractorSectionControl.Name = "subcontractorSectionControl";
            this.subcontractorSectionControl.Size = new System.Drawing.Size(760, 352);
            this.subcontractorSectionControl.TabIndex = 0;
            // 
            // equipmentPage
            // 
            this.equipmentPage.Controls.Add(this.equipmentSectionControl);
            this.equipmentPage.Location = new System.Drawing.Point(4, 40);
            this.equipmentPage.Name = "equipmentPage";
            this.equipmentPage.Size = new System.Drawing.Size(760, 352);
            this.equipmentPage.TabIndex = 3;
            this.equipmentPage.Tag = "300";
            this.equipmentPage.Text = "Equipment";
            this.equipmentPage.UseVisualStyleBackColor = true;
            // 
            // equipmentPageNew
            // 
            this.equipmentPageNew.Controls.Add(this.equipmentSectionControlNew);
            this.equipmentPageNew.Location = new System.Drawing.Point(4, 40);
            this.equipmentPageNew.Name = "equipmentPageNew";
            this.equipmentPageNew.Size = new System.Drawing.Size(760, 352);
            this.equipmentPageNew.TabIndex = 3;
            this.equipmentPageNew.Tag = "300";
            this.equipmentPageNew.Text = "Equipment New";
            this.equipmentPageNew.UseVisualStyleBackColor = true;
            // 
            // equipmentSectionControl
            // 
            this.equipmentSectionControl.ButtonVisible = false;
            this.equipmentSectionControl.dataManager = null;
            this.equipmentSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipmentSectionControl.Location = new System.Drawing.Point(0, 0);
            this.equipmentSectionControl.Name = "equipmentSectionControl";
            this.equipmentSectionControl.Size = new System.Drawing.Size(760, 352);
            this.equipmentSectionControl.TabIndex = 0;
            // 
            // equipmentSectionControlNew
            // 
            this.equipmentSectionControlNew.ButtonVisible = false;
            this.equipmentSectionControlNew.dataManager = null;
            this.equipmentSectionControlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipmentSectionControlNew.Location = new System.Drawing.Point(0, 0);
            this.equipmentSectionControlNew.Name = "equipmentSectionControlNew";
            this.equipmentSectionControlNew.Size = new System.Drawing.Size(760, 352);
            this.equipmentSectionControlNew.TabIndex = 0;
            // 
            // materialsPage
            // 
            this.materialsPage.Controls.Add(this.materialsSectionControl);
            this.materialsPage.Location = new System.Drawing.Point(4, 40);
            this.materialsPage.Name = "materialsPage";
            this.materialsPage.Size = new System.Drawing.Size(760, 352);
            this.materialsPage.TabIndex = 4;
            this.materialsPage.Tag = "350";
            this.materialsPage.Text = "Materials";
            this.materialsPage.UseVisualStyleBackColor = true;
            // 
            // materialsSectionControl
            // 
            this.materialsSectionControl.ButtonVisible = false;
            this.materialsSectionControl.dataManager = null;
            this.materialsSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialsSectionControl.Location = new System.Drawing.Point(0, 0);
            this.materialsSectionControl.Name = "materialsSectionControl";
            this.materialsSectionControl.Size = new System.Drawing.Size(760, 352);
            this.materialsSectionControl.TabIndex = 0;
            // 
            // wapPage
            // 
            this.wapPage.Controls.Add(this.workActivitiesSectionControl);
            this.wapPage.Location = new System.Drawing.Point(4, 40);
            this.wapPage.Name = "wapPage";
            this.wapPage.Size = new System.Drawing.Size(760, 352);
            this.wapPage.TabIndex = 5;
            this.wapPage.Tag = "400";
            this.wapPage.Text = "Work Activities and Progress";
            this.wapPage.UseVisualStyleBackColor = true;
            // 
            // workActivitiesSectionControl
            // 
            this.workActivitiesSectionControl.ButtonVisible = false;
            this.workActivitiesSectionControl.dataManager = null;
            this.workActivitiesSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workActivitiesSectionControl.Location = new System.Drawing.Point(0, 0);
            this.workActivitiesSectionControl.Name = "workActivitiesSectionControl";
            this.workActivitiesSectionControl.Size = new System.Drawing.Size(760, 352);
            this.workActivitiesSectionControl.TabIndex = 0;
            // 
            // ewocoPage
            // 
            this.ewocoPage.Controls.Add(this.extrasSectionControl);
            this.ewocoPage.Location = new System.Drawing.Point(4, 40);
            this.ewocoPage.Name = "ewocoPage";
            this.ewocoPage.Size = new System.Drawing.Size(760, 352);
            this.ewocoPage.TabIndex = 6;
            this.ewocoPage.Tag = "450";
            this.ewocoPage.Text = "Extras/Work Orders/Change Orders";
            this.ewocoPage.UseVisualStyleBackColor = true;
            // 
            // extrasSectionControl
            // 
            this.extrasSectionControl.ButtonVisible = false;
            this.extrasSectionControl.dataManager = null;
            this.extrasSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extrasSectionControl.Location = new System.Drawing.Point(0, 0);
            this.extrasSectionControl.Name = "extrasSectionControl";
            this.extrasSectionControl.Size = new System.Drawing.Size(760, 352);
            this.extrasSectionControl.TabIndex = 0;
            // 
            // eventsPage
            // 
            this.eventsPage.Controls.Add(this.eventSectionControl);
            this.eventsPage.Location = new System.Drawing.Point(4, 40);
            this.eventsPage.Name = "eventsPage";
            this.eventsPage.Size = new System.Drawing.Size(760, 352);
            this.eventsPage.TabIndex = 7;
            this.eventsPage.Tag = "500";
            this.eventsPage.Text = "Events";
            this.eventsPage.UseVisualStyleBackColor = true;
            // 
            // eventSectionControl
            // 
            this.eventSectionControl.ButtonVisible = false;
            this.eventSectionControl.dataManager = null;
            this.eventSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eventSectionControl.Location = new System.Drawing.Point(0, 0);
            this.eventSectionControl.Name = "eventSectionControl";
            this.eventSectionControl.Size = new System.Drawing.Size(760, 352);
            this.eventSectionControl.TabIndex = 0;
            // 
            // visitorsPage
            // 
            this.visitorsPage.Controls.Add(this.visitorSectionControl);
            this.visitorsPage.Location = new System.Drawing.Point(4, 40);
            this.visitorsPage.Name = "visitorsPage";
            this.visitorsPage.Size = new System.Drawing.Size(760, 352);
            this.visitorsPage.TabIndex = 8;
            this.visitorsPage.Tag = "550";
            this.visitorsPage.Text = "Visitors";
            this.visitorsPage.UseVisualStyleBackColor = true;
            // 
            // visitorSectionControl
            // 
            this.visitorSectionControl.ButtonVisible = false;
            this.visitorSectionControl.dataManager = null;
            this.visitorSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitorSectionControl.Location = new System.Drawing.Point(0, 0);
            this.visitorSectionControl.Name = "visitorSectionControl";
            this.visitorSectionControl.Size = new System.Drawing.Size(760, 352);
            this.visitorSectionControl.TabIndex = 0;
            // 
            // journalPage
            // 
            this.journalPage.Controls.Add(this.journalSectionControl);
            this.journalPage.Location = new System.Drawing.Point(4, 40);
            this.journalPage.Name = "journalPage";
            this.journalPage.Size = new System.Drawing.Size(760, 352);
            this.journalPage.TabIndex = 9;
            this.journalPage.Tag = "600";
            this.journalPage.Text = "Journal Entries";
            this.journalPage.UseVisualStyleBackColor = true;
            //
            // journalPageNew
            //
            this.journalPageNew.Controls.Add(this.journalSectionControlNew);
            this.journalPageNew.Location = new System.Drawing.Point(4, 40);
            this.journalPageNew.Name = "journalPageNew";
            this.journalPageNew.Size = new System.Drawing.Size(760, 352);
            this.journalPageNew.TabIndex = 9;
            this.journalPageNew.Tag = "600";
            this.journalPageNew.Text = "Journal Entries";
            this.journalPageNew.UseVisualStyleBackColor = true;
            // 
            // journalSectionControl
            // 
            this.journalSectionControl.ButtonVisible = false;
            this.journalSectionControl.dataManager = null;
            this.journalSectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.journalSectionControl.Location = new System.Drawing.Point(0, 0);
            this.journalSectionControl.Name = "JournalSectionControlSyncfusion";
            this.journalSectionControl.Size = new System.Drawing.Size(760, 352);
            this.journalSectionControl.TabIndex = 0;
            //
            // journalSectionControlNew
            //
            this.journalSectionControlNew.ButtonVisible = false;
            this.journalSectionControlNew.dataManager = null;
            this.journalSectionControlNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.journalSectionControlNew.Location = new System.Drawing.Point(0, 0);
            this.journalSectionControlNew.Name = "JournalSectionControlNew";
            this.journalSectionControlNew.Size = new System.Drawing.Size(760, 352);
            this.journalSectionControlNew.TabIndex = 0;
            // 
            // frMainToolStripEx
            // 
            this.frMainToolStripEx.CollapsedDropDownButtonImage = null;
            this.frMainToolStripEx.CollapsedDropDownButtonText = "";
            this.frMainToolStripEx.DefaultDropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.frMainToolStripEx.ForeColor = System.Drawing.Color.MidnightBlue;
            this.frMainToolStripEx.Image = ((System.Drawing.Image)(resources.GetObject("frMainToolStripEx.Image")));
            this.frMainToolStripEx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.newToolStripButton,
            this.frMainToolStripSeparator1,
            this.deleteToolStripButton,
            this.printToolStripButton,
            this.helpToolStripButton});
            this.frMainToolStripEx.Location = new System.Drawing.Point(0, 0);
            this.frMainToolStripEx.Name = "frMainToolStripEx";
            this.frMainToolStripEx.OfficeColorScheme = Syncfusion.Windows.Forms.Tools.ToolStripEx.ColorScheme.Managed;
            this.frMainToolStripEx.ShowCaption = false;
            this.frMainToolStripEx.ShowLauncher = false;
            this.frMainToolStripEx.Size = new System.Drawing.Size(792, 25);
            this.frMainToolStripEx.State = Syncfusion.Windows.Forms.Tools.ToolStripEx.ToolStripExState.Normal;
            this.frMainToolStripEx.TabIndex = 7;
            this.frMainToolStripEx.Text = "frMainToolStripEx";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(51, 22);
            this.saveToolStripButton.Tag = "101";
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.ToolTipText = "Save (Alt + S)";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(48, 22);
            this.newToolStripButton.Tag = "102";
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.ToolTipText = "New (Alt + N)";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // frMainToolStripSeparator1
            // 
            this.frMainToolStripSeparator1.Name = "frMainToolStripSeparator1";
            this.frMainToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripButton.Image")));
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButton.Tag = "103";
            this.deleteToolStripButton.Text = "Delete";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Tag = "104";
            this.printToolStripButton.Text = "Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "Help";
            this.helpToolStripButton.ToolTipText = "Help";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // frHeader
            // 
            this.frHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.frHeader.dataManager = null;
            this.frHeader.Location = new System.Drawing.Point(12, 39);
            this.frHeader.Name = "frHeader";
            this.frHeader.Size = new System.Drawing.Size(768, 113);
            this.frHeader.TabIndex = 0;
            // 
            // frMainPersistWindowStateComponent
            // 
            this.frMainPersistWindowStateComponent.Form = this;
            this.frMainPersistWindowStateComponent.PersistenceEnabled = true;
            this.frMainPersistWindowStateComponent.SettingsFileName = "Main Window State";
            this.frMainPersistWindowStateComponent.SettingsFolderName = "Field Reports";
            // 
            // FRMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.frMainToolStripEx);
            this.Controls.Add(this.frHeader);
            this.Controls.Add(this.tabControl);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FRMain";
            this.Text = "Field Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FRMain_FormClosing);
            this.Load += new System.EventHandler(this.FRMain_Load);
            this.tabControl.ResumeLayout(false);
            this.weatherPage.ResumeLayout(false);
            this.laborPage.ResumeLayout(false);
            this.subsPage.ResumeLayout(false);
            this.equipmentPage.ResumeLayout(false);
            this.materialsPage.ResumeLayout(false);
            this.payrollPage.ResumeLayout(false);
            this.wapPage.ResumeLayout(false);
            this.ewocoPage.ResumeLayout(false);
            this.eventsPage.ResumeLayout(false);
            this.visitorsPage.ResumeLayout(false);
            this.journalPage.ResumeLayout(false);
            this.journalPageNew.ResumeLayout(false);
            this.equipmentPageNew.ResumeLayout(false);
            this.frMainToolStripEx.ResumeLayout(false);
            this.frMainToolStripEx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion private methods

        private System.ComponentModel.IContainer components;
        private TabControl tabControl;
        private TabPage weatherPage;
        private TabPage laborPage;
        private TabPage payrollPage;
        private TabPage subsPage;
        private TabPage equipmentPage;
        /// <summary>
        /// This page is added in InitializeComponent only when Utilities.EnableNewTabs() returns
        /// true, while equipmentPage is added only when Utilities.DisableOldTabs() returns false;
        /// InitializeTabControl's settings checks do not look at this page.
        /// </summary>
        private TabPage equipmentPageNew;
        private TabPage materialsPage;
        private TabPage wapPage;
        private TabPage ewocoPage;
        private TabPage eventsPage;
        private TabPage visitorsPage;
        private TabPage journalPage;
        /// <summary>
        /// Added only when Utilities.EnableNewTabs() returns true, in the same way as
        /// equipmentPageNew.
        /// </summary>
        private TabPage journalPageNew;
        private LaborSectionControl laborSectionControl;
        private PayrollTimeSectionControl payrollSectionControl;
        private WeatherSectionControl weatherSectionControl;
        private FRHeader frHeader;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx frMainToolStripEx;
        private ToolStripButton saveToolStripButton;
        private ToolStripButton deleteToolStripButton;
        private ToolStripButton printToolStripButton;
        private EquipmentSectionControl equipmentSectionControl;
        /// <summary>
        /// Saves the window's size and position under the "Field Reports" folder, in the "Main
        /// Window State" settings file.
        /// </summary>
        private Sage.Windows.Forms.CompositeControls.PersistWindowStateComponent frMainPersistWindowStateComponent;
        private WorkActivitiesSectionControl workActivitiesSectionControl;
        private MaterialsSectionControl materialsSectionControl;
        private ToolStripSeparator frMainToolStripSeparator1;
        private ToolStripButton newToolStripButton;
        private ExtrasSectionControl extrasSectionControl;
        private SubcontractorSectionControl subcontractorSectionControl;
        private EventSectionControl eventSectionControl;
        private ToolStripButton helpToolStripButton;
        private VisitorSectionControl visitorSectionControl;
        private JournalSectionControlSyncfusion journalSectionControl;
        private JournalSectionControlNew journalSectionControlNew;
        private EquipmentSectionControlNew equipmentSectionControlNew;
    }
}
