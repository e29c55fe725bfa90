/*
 * Hosts a data maintenance frame that browses application log entries and adds date filtering,
 * export and archiving on top of it. During initialization the frame's events create the task
 * session, register grid agents (icons, tooltips, spreadsheet and XML export), and build the
 * toolbar with the date dropdown and the Archive button. Date choices are turned into filter
 * strings stored in the global working set under fixed keys, and the browser data is then
 * refreshed. Archiving runs an archive agent, can delete the archived rows on a background thread
 * behind a modal progress form, and records each run as a new log entry.
 */
using Sage.Logging.UI.ArchiveAndDeleteLogs;

using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.DataMaintenanceControl;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Syncfusion.Windows.Forms.Tools;

namespace Sage.Logging.UI
{
    [System.CLSCompliant(false)]
    public partial class LogViewerDmcControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing store for the AppShell property; it is set only from outside through that
        /// property.
        /// </summary>
        private Sage.UI.AppShell.IAppShell _appShell = null;

        /// <summary>
        /// Modal progress dialog shown by StartDeleteThread; the delete worker thread closes it by
        /// setting ShouldCloseNow.
        /// </summary>
        private ProgressForm _progressForm;

        private string _moveLogsError;

        /// <summary>
        /// Error text from the last delete run, written on the worker thread in DeleteLogs from
        /// deleteLogs.Error.
        /// </summary>
        private string _delLogsError;

        /// <summary>
        /// Row cap for the grid. It is published to the working set on load and appended as
        /// "0,199999" (200000 - 1) after "_RNF_ = 0," in every filter string that has a date bound.
        /// </summary>
        private const int MAX_RECORDS_FOR_GRID = 200000;

        /// <summary>
        /// Start of the last accepted custom range; it prefills DateRangeForm so the dialog reopens
        /// on the previous choice. It starts as today.
        /// </summary>
        private DateTime lastBeginDate = DateTime.Today;

        /// <summary>
        /// End of the last accepted custom range, paired with lastBeginDate.
        /// </summary>
        private DateTime lastEndDate = DateTime.Today;

        /// <summary>
        /// Task session created during frame initialization and passed to both the archive and
        /// delete agents' Activate calls.
        /// </summary>
        Sage.AOF.TaskSession logTS;

        /// <summary>
        /// Archive agent built in RequestInformationForAgents and bound to the grid, but not added
        /// to the grid's agent collection. The Archive button and the Custom dialog's cancel path
        /// dereference it, so it must be built before either runs.
        /// </summary>
        ArchiveLogsToXmlAgent archive;

        /// <summary>
        /// Delete agent bound to the same grid as the archive agent; only archiveButton_Click runs
        /// it, through StartDeleteThread.
        /// </summary>
        DeleteLogsAgent deleteLogs;

        /// <summary>
        /// Toolbar dropdown whose text always describes the active date filter. That text is also
        /// copied into the archive log details and the excess-records warning.
        /// </summary>
        ToolStripDropDownButton dropTimeButton;

        /// <summary>
        /// Raised while grid agents are built so a host can supply the export folder and the
        /// open-in-spreadsheet option.
        /// </summary>
        public event EventHandler<Sage.Windows.Forms.EntityActions.ExportEventArgs> ExportSettings;

        /// <summary>
        /// Preset look-back windows used by SetWhereClause and SetDropTimeText; ALL produces empty
        /// filter strings, meaning no date bound.
        /// </summary>
        private enum PastFilter
        {
            THIRTY_DAYS,
            SIXTY_DAYS,
            HALF_YEAR,
            ONE_YEAR,
            ALL
        }
        public LogViewerDmcControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skipped at design time. Publishes the row cap before InitializeDMC and checks for the
        /// excess-records flag right after it, so a load that hit the cap is reported at once.
        /// </summary>
        private void LogViewerDMCControl_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                this.dataMaintenanceControlFrame1.DataMaintenanceName = LogViewerDMC.Constants.DataMaintenanceName;

                Sage.AOF.WorkingSet workingSet = new Sage.AOF.WorkingSet();
                workingSet.SetValue("MAX_RECORDS_FOR_GRID", MAX_RECORDS_FOR_GRID, Sage.AOF.WorkingSetScope.Global);

                try
                {
                    this.dataMaintenanceControlFrame1.InitializeDMC();
                    CheckForExcessRecords();
                }
                catch (Sage.Business.AOF.DataRetrievalException) // Expected to occur when QLM is corrupted.
                {
                    MessageBox.Show("In order to view logs, you must use File Doctor to fix the Master.QLM. " +
                        "Back up files before starting this process.\n\n" +
                        "In Tools > File Doctor, select Fix and compact bad files in Tasks. Select QL Master from the Files list.\n\n" +
                        "See File Doctor Help for more information.", "Log Viewer Unavailable");
                    // When the data cannot be read and the control sits in a LogViewerDmcForm,
                    // that form is disabled if it has an AppShell and closed otherwise; any other
                    // parent is left as it is.
                    if (Parent is LogViewerDmcForm)
                    {
                        if (((LogViewerDmcForm)Parent).AppShell != null)
                        {
                            ((LogViewerDmcForm)Parent).Enabled = false;
                        }
                        else
                        {
                            ((LogViewerDmcForm)Parent).Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the agent that draws an icon beside the text in the severity column. A cell
        /// matches an entry when its text equals the LogSeverity enum name, for example "Error"
        /// shows the warning image. Magenta pixels in the images are drawn transparent.
        /// </summary>
        private static GridCellImageAgentSyncfusion InitializeLogSeverityImageAgent()
        {
            GridCellImageAgentSyncfusion imageAgent = new GridCellImageAgentSyncfusion();

            // Initialize images.
            GridCellImageInfo info = new GridCellImageInfo();
            GridCellImageInfo error = new GridCellImageInfo();
            GridCellImageInfo critical = new GridCellImageInfo();

            // Add the images to the image agent.
            imageAgent.GridCellImageInformationCollection.Add(info);
            imageAgent.GridCellImageInformationCollection.Add(error);
            imageAgent.GridCellImageInformationCollection.Add(critical);

            // Initialize the image agent.
            imageAgent.InstanceName = LogViewerDMC.Constants.GridCellImageAgentInstanceNameLogSeverity;

            info.CellImage = Images.Information;
            info.CellValue = LogSeverity.Informational.ToString();
            info.ColumnName = Constants.LogTable.LogSeverityId;
            info.ImageTransparency = Color.Magenta;
            info.ShowOnColumnHeader = false;
            info.ShowText = true;

            error.CellImage = Images.Warning;
            error.CellValue = LogSeverity.Error.ToString();
            error.ColumnName = Constants.LogTable.LogSeverityId;
            error.ImageTransparency = Color.Magenta;
            error.ShowOnColumnHeader = false;
            error.ShowText = true;

            critical.CellImage = Images.Critical;
            critical.CellValue = LogSeverity.Critical.ToString();
            critical.ColumnName = Constants.LogTable.LogSeverityId;
            critical.ImageTransparency = Color.Magenta;
            critical.ShowOnColumnHeader = false;
            critical.ShowText = true;
            return imageAgent;
        }

        /// <summary>
        /// Builds the agent for the details column. Matching is by bool.ToString, so "True" cells
        /// show the details icon and "False" cells show no image, and the cell text is hidden in
        /// both cases. Black is the transparent color of the details image.
        /// </summary>
        private static GridCellImageAgentSyncfusion InitializeHasDetailsImageAgent()
        {
            GridCellImageAgentSyncfusion imageAgent = new GridCellImageAgentSyncfusion();

            GridCellImageInfo hasDetailsImage = new GridCellImageInfo();
            GridCellImageInfo noDetailsImage = new GridCellImageInfo();

            imageAgent.GridCellImageInformationCollection.Add(hasDetailsImage);
            imageAgent.GridCellImageInformationCollection.Add(noDetailsImage);

            imageAgent.InstanceName = LogViewerDMC.Constants.GridCellImageAgentInstanceNameHasDetails;

            hasDetailsImage.CellImage = Images.log_details;
            hasDetailsImage.CellValue = true.ToString();
            hasDetailsImage.ColumnName = Constants.LogTable.Details;
            hasDetailsImage.ImageTransparency = Color.Black;
            hasDetailsImage.ShowOnColumnHeader = false;
            hasDetailsImage.ShowText = false;

            noDetailsImage.CellImage = null;
            noDetailsImage.CellValue = false.ToString();
            noDetailsImage.ColumnName = Constants.LogTable.Details;
            noDetailsImage.ShowOnColumnHeader = false;
            noDetailsImage.ShowText = false;

            return imageAgent;
        }

        /// <summary>
        /// Hidden from the designer's property grid; the value is only stored, and the load handler
        /// reads the parent form's AppShell instead.
        /// </summary>
        [Browsable(false)]
        public Sage.UI.AppShell.IAppShell AppShell
        {
            get
            {
                return this._appShell;
            }
            set
            {
                this._appShell = value;
            }
        }

        /// <summary>
        /// Event handler for ProvideAdditionalInformationForAction event
        /// </summary>
        private void ProvideOptionalInformation(object sender, Sage.AOF.TaskSessionEventArgs e)
        {
            // Gives frame actions the same bucket name used for grid settings in
            // RequestInformationForAgents.
            e.TaskSession.SetValue("BucketName", StringTable.LogViewerBucketName);
        }

        private void OnRegisterAdditionalActionEvents(object sender, EntityActionEventArgs e)
        {
        }

        private void dataMaintenanceControlFrame1_UnRegisterAdditionalActionEvents(object sender, EntityActionEventArgs e)
        {
        }


        /// <summary>
        /// Configures the browser grid: a tooltip on the message column, the two icon agents,
        /// full-row selection and general date format. It then builds the spreadsheet and XML
        /// export agents, which are added to the grid, and the archive and delete agents, which are
        /// only stored in fields. All share the bucket name as settings coordinator.
        /// </summary>
        private void dataMaintenanceControlFrame1_RequestInformationForAgents(object sender, SelectionGridAgentInfoEventArgs e)
        {
            e.BucketName = StringTable.LogViewerBucketName;
            e.SettingsCoordinatorName = StringTable.LogViewerBucketName;
            GridColumnSuperToolTipAgentSyncfusion superToolTipAgent = new GridColumnSuperToolTipAgentSyncfusion();
            superToolTipAgent.SuperToolTipColumnNames.Add(Constants.LogTable.Message);

            e.GridAgentCollection.Add(superToolTipAgent);
            e.GridAgentCollection.Add(InitializeLogSeverityImageAgent());
            e.GridAgentCollection.Add(InitializeHasDetailsImageAgent());
            e.RowSelectionMode = RowSelectionModes.FullRow;
            GridUtility.SetDateFormats(e.CurrentGrid, "G"); // 7/5/2005 16:39:37

            GridExportToExcelAgentSyncfusion excelAgent = new GridExportToExcelAgentSyncfusion();
            excelAgent.IncludeHiddenColumns = false;
            excelAgent.ExportFileNamePrefix = LogViewerDMC.Strings.ExportFileNamePrefix;
            excelAgent.SettingsCoordinator = e.SettingsCoordinatorName;
            excelAgent.ShowContextMenus = false;
            GridExportToXmlAgentSyncfusion xmlAgent = new GridExportToXmlAgentSyncfusion();
            xmlAgent.IncludeHiddenColumns = false;
            xmlAgent.ExportFileNamePrefix = LogViewerDMC.Strings.ExportFileNamePrefix;
            xmlAgent.SettingsCoordinator = e.SettingsCoordinatorName;
            xmlAgent.ShowContextMenus = false;

            archive = new ArchiveLogsToXmlAgent();
            archive.IncludeHiddenColumns = false;
            archive.ExportFileNamePrefix = LogViewerDMC.Strings.ExportFileNamePrefix;
            archive.SettingsCoordinator = e.SettingsCoordinatorName;
            archive.ShowContextMenus = false;
            archive.GridReference = e.CurrentGrid;

            // Export settings are copied only when a host subscribes; otherwise the agents keep
            // their default export folders. Only the XML agent takes the OpenInExcel flag.
            if (this.ExportSettings != null)
            {
                // Raise the event to obtain the export settings.
                
                Sage.Windows.Forms.EntityActions.ExportEventArgs exportEventArgs = new Sage.Windows.Forms.EntityActions.ExportEventArgs();
                this.ExportSettings(this, exportEventArgs);

                // update the settings based off the event args. 
                excelAgent.ExportInformation.ExportFolder = exportEventArgs.ExportInformation.ExportFolder;
                xmlAgent.ExportInformation.ExportFolder = exportEventArgs.ExportInformation.ExportFolder;
                xmlAgent.ExportInformation.OpenInExcel = exportEventArgs.ExportInformation.OpenInExcel;
                archive.ExportInformation.ExportFolder = exportEventArgs.ExportInformation.ExportFolder;

            }


            deleteLogs = new DeleteLogsAgent();
            deleteLogs.GridReference = e.CurrentGrid;

            e.GridAgentCollection.Add(excelAgent);
            e.GridAgentCollection.Add(xmlAgent);
        }



        /// <summary>
        /// Forwarded after a fresh task session is attached, so subscribers see and can fill the
        /// same session that the archive and delete agents later use.
        /// </summary>
        public event EventHandler<DMCInitializationEventArgs> DmcInitialization;
        private void OnRequiredInformationToInitializeDMC(object sender, DMCInitializationEventArgs e)
        {
            // Each initialization replaces logTS, so agents activated afterward use the newest
            // session.
            this.logTS = new Sage.AOF.TaskSession();
            e.TaskSession = this.logTS;

            if (DmcInitialization != null)
            {
                DmcInitialization(sender, e);
            }
        }

        /// <summary>
        /// Adds the date dropdown (four presets plus Custom), separators and the Archive button to
        /// the frame's toolbar. It also applies the 30-day filter as the default.
        /// </summary>
        private void dataMaintenanceControlFrame1_SetCustomToolStripItems(object sender, ToolStripInitializationInformationEventArgs e)
        {
            dropTimeButton = new ToolStripDropDownButton();
            ToolStripDropDown menu = new ToolStripDropDown();
       
            // The dropdown is assigned to the field before SetDropTimeText runs below, because
            // that method writes to dropTimeButton.Text.
            dropTimeButton.DropDown = menu;
            dropTimeButton.DropDownDirection = ToolStripDropDownDirection.BelowRight;
            dropTimeButton.ShowDropDownArrow = true;
            dropTimeButton.Image = Images.prior_yr_16.ToBitmap();
            dropTimeButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

            ToolStripButton thirtyDayButton = new ToolStripButton();
            thirtyDayButton.Text = "30 Days";
            ToolStripButton sixtyDayButton = new ToolStripButton();
            sixtyDayButton.Text = "60 Days";
            ToolStripButton sixMonthButton = new ToolStripButton();
            sixMonthButton.Text = "180 Days";
            ToolStripButton oneYearButton = new ToolStripButton();
            oneYearButton.Text = "One Year";
            ToolStripButton customButton = new ToolStripButton();
            customButton.Text = "Custom";

            menu.Items.AddRange(new ToolStripItem[] { thirtyDayButton, sixtyDayButton, sixMonthButton, oneYearButton, customButton });
            e.CustomToolStripItems.Add(dropTimeButton);

            thirtyDayButton.Click += new EventHandler(thirtyDayButton_Click);
            sixtyDayButton.Click += new EventHandler(sixtyDayButton_Click);
            sixMonthButton.Click += new EventHandler(sixMonthButton_Click);
            oneYearButton.Click += new EventHandler(oneYearButton_Click);
            customButton.Click += new EventHandler(customButton_Click);

            ToolStripSeparator separator = new ToolStripSeparator();
            e.CustomToolStripItems.Add(separator);

            // Writes the 30-day filter strings to the working set so the first data load is
            // already bounded by date and by the row cap.
            SetWhereClause(PastFilter.THIRTY_DAYS);
            SetDropTimeText(PastFilter.THIRTY_DAYS);


            ToolStripButton archiveButton = new ToolStripButton();
            archiveButton.Text = "Archive";
            archiveButton.ToolTipText = "Archive and optionally delete log entries.";
            archiveButton.Image = Images.backup_database_161.ToBitmap();
            archiveButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            e.CustomToolStripItems.Add(archiveButton);
            archiveButton.Click += new EventHandler(archiveButton_Click);
            ToolStripSeparator sep = new ToolStripSeparator();
            e.CustomToolStripItems.Add(sep);
        }

        /// <summary>
        /// An answer of Yes means archive and then delete, any other answer except Cancel means
        /// archive only, and Cancel does nothing. After a run that was not cancelled, a description
        /// of the active filters is built and saved as an informational "Archive Logs" entry; a
        /// failed delete is shown and named in its message. A failed archive, as any exception, is
        /// shown in a message box and leaves no entry.
        /// </summary>
        private void archiveButton_Click(object sender, EventArgs e)
        {
            ArchiveMessageBox dialog = new ArchiveMessageBox();
            dialog.MaxLogRecords = archive.MaxLogRecords;
            // True when security restrictions are not enforced or the current user is in the
            // "Security Administrator" role; the dialog receives it as SucurityAdmin.
            bool isOnlySecurityAdmin = !Business.Security.SecurityServices.EnforceSecurityRestrictions() || Business.Security.SecurityServices.CurrentUserIsRoleMember("Security Administrator");
            dialog.SucurityAdmin = isOnlySecurityAdmin;
            DialogResult result = dialog.ShowDialog(this);

            if (result != DialogResult.Cancel)
            {
                try
                {
                    archive.SelectedOnly = dialog.SelectedOnly;
                    archive.Activate(logTS);
                    if (!archive.ArchiveCanceled)
                    {
                        string msg = string.Empty;
                       
                        // check archive was successful and they clicked yes and delete
                        if (archive.Error.Length == 0 && result == DialogResult.Yes)
                        {
                            deleteLogs.SelectedOnly = dialog.SelectedOnly;
                            StartDeleteThread();
                            this.dataMaintenanceControlFrame1.RefreshBrowserData();
                            CheckForExcessRecords();
                            if (!string.IsNullOrEmpty(_delLogsError))
                            {
                                System.Windows.Forms.MessageBox.Show(_delLogsError);
                                msg = "Log records archived; delete failed";
                            }
                            else
                            {
                                msg = "Log records archived and deleted";
                            }
                        }
                        else if (archive.Error.Length != 0)
                        {
                            throw new InvalidOperationException(archive.Error);
                        }
                        else
                        {
                            msg = "Log records archived";
                        }

                        // output log report
                        string detail = "The following criteria was used to filter the logs.  ";
                        // add source criteria
                        
                        detail += dropTimeButton.Text + ".";
                        // process selection filter
                        Sage.Windows.Forms.DataMaintenanceControl.FilterAndSearchControl control = this.dataMaintenanceControlFrame1.TheFilterAndSearchControl;
                        // Only the first ComboBox in the filter selector is read; the loop stops
                        // there whether or not a filter is active.
                        foreach (Control c in control.FilterSelector.Controls)
                        {
                            if (c is ComboBox)
                            {
                                if (c.Text == "(not filtered)")
                                    break;

                                detail += "  Filter: " + c.Text + ".";
                                break;
                            }
                        }

                        // process search category
                        foreach (Control c in control.SearchControl.Controls)
                        {
                            // Only the first ButtonEdit in the search control is read, and an
                            // empty search string adds nothing to the details.
                            if (c is Syncfusion.Windows.Forms.Tools.ButtonEdit)
                            {
                                if (c.Text.Length == 0)
                                    break;
                                detail += "  Search string: " + c.Text + ".";
                                break;
                            }
                        }

                        // The run is recorded as a General, Informational entry whose message says
                        // whether rows were also deleted.
                        LogEntry entry = new LogEntry();
                        entry.LogType = LogType.General;
                        entry.Severity = LogSeverity.Informational;
                        entry.Task = "Archive Logs";
                        entry.Message = msg;
                        entry.Details = detail;
                        entry.Create();
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Opens DateRangeForm prefilled with the last accepted range. On acceptance it stores the
        /// range, rewrites both filter strings and the label, reloads the data under a wait cursor
        /// and warns if the cap was hit. On cancel it only repaints the grid.
        /// </summary>
        private void customButton_Click(object sender, EventArgs e)
        {
            DateRangeForm form = new DateRangeForm();
            form.BeginDate = lastBeginDate;
            form.EndDate = lastEndDate;
            if(form.ShowDialog() != DialogResult.Cancel)
            {
                lastBeginDate = form.BeginDate;
                lastEndDate = form.EndDate;
                Cursor currentCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                SetDateRangeWhereClause(form.BeginDate, form.EndDate);
                SetDropTimeTextForDateRange(form.BeginDate, form.EndDate);
                this.dataMaintenanceControlFrame1.RefreshBrowserData();
                CheckForExcessRecords();
                Cursor.Current = currentCursor;
            }
            else
            {
                this.archive.GridReference.Refresh();
            }
            form.Dispose();
        }
        
        /// <summary>
        /// Applies the no-date-bound filter through the same path as the preset buttons.
        /// </summary>
        private void allButton_Click(object sender, EventArgs e)
        {
            HandleDropTimeChange(PastFilter.ALL);
        }
        
        private void oneYearButton_Click(object sender, EventArgs e)
        {
            HandleDropTimeChange(PastFilter.ONE_YEAR);
        }
        
        private void sixMonthButton_Click(object sender, EventArgs e)
        {
            HandleDropTimeChange(PastFilter.HALF_YEAR);
        }
        
        private void sixtyDayButton_Click(object sender, EventArgs e)
        {
            HandleDropTimeChange(PastFilter.SIXTY_DAYS);
        }
        
        private void thirtyDayButton_Click(object sender, EventArgs e)
        {
            HandleDropTimeChange(PastFilter.THIRTY_DAYS);
        }

        /// <summary>
        /// Writes the filter strings before refreshing, so the reload uses the new range. The
        /// excess check follows the reload so it sees the flag from that reload, and the cursor
        /// saved before the wait cursor is restored at the end.
        /// </summary>
        private void HandleDropTimeChange(PastFilter filter)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            SetWhereClause(filter);
            SetDropTimeText(filter);
            this.dataMaintenanceControlFrame1.RefreshBrowserData();
            CheckForExcessRecords();
            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// Builds the dropdown label, such as "Display: 60 Days"; the default branch covers values
        /// outside the enum.
        /// </summary>
        private void SetDropTimeText(PastFilter filter)
        {
            string displayText = "Display: ";
            switch (filter)
            {
                case PastFilter.THIRTY_DAYS: displayText += "30 Days"; break;
                case PastFilter.SIXTY_DAYS: displayText += "60 Days"; break;
                case PastFilter.HALF_YEAR: displayText += "180 Days"; break;
                case PastFilter.ONE_YEAR: displayText += "One Year"; break;
                case PastFilter.ALL: displayText += "All Records"; break;
                default: displayText += "30 days"; break;
            }
            this.dropTimeButton.Text = displayText;
        }

        /// <summary>
        /// Shows a custom range with both dates in the current culture's short date format ("d").
        /// </summary>
        private void SetDropTimeTextForDateRange(DateTime fromTime, DateTime toTime)
        {
            string displayText = "Display: ";
            displayText += fromTime.ToString("d");
            displayText += " to ";
            displayText += toTime.ToString("d");
            this.dropTimeButton.Text = displayText;
        }

        /// <summary>
        /// Turns a preset into two filter strings. For THIRTY_DAYS, with fromDate being today minus
        /// 30 days, the capped string is "LCR8DT &gt; '&lt;short date&gt;' and _PUSHDOWN_=2 and
        /// _RNF_ = 0,199999", and the uncapped string stops before " and _RNF_". ALL and unknown
        /// values leave both strings empty.
        /// </summary>
        private void SetWhereClause(PastFilter filter)
        {
            DateTime fromDate = DateTime.Today;
            switch (filter)
            {
                case PastFilter.THIRTY_DAYS: fromDate = fromDate.AddDays(-30.0); break;
                case PastFilter.SIXTY_DAYS: fromDate = fromDate.AddDays(-60.0); break;
                case PastFilter.HALF_YEAR: fromDate = fromDate.AddDays(-180); break;
                // ONE_YEAR uses AddYears rather than a day count, so leap years are handled by the
                // calendar; the other presets subtract fixed day counts.
                case PastFilter.ONE_YEAR: fromDate = fromDate.AddYears(-1); break;
                case PastFilter.ALL: fromDate = DateTime.MinValue; break;
                default: fromDate = DateTime.MinValue; break;
            }

            string whereStr = string.Empty;
            string noRNFWhereStr = string.Empty;
            if (fromDate != DateTime.MinValue)
            {
                whereStr = "LCR8DT > '";
                whereStr += fromDate.ToString("d");
                whereStr += "' and _PUSHDOWN_=2";
                noRNFWhereStr = whereStr;
                whereStr += " and _RNF_ = 0,";
                whereStr += (MAX_RECORDS_FOR_GRID - 1).ToString();
            }
            // Both keys are overwritten with global scope on every call, so the most recent filter
            // choice wins; an empty string clears the date bound.
            Sage.AOF.WorkingSet wset = new Sage.AOF.WorkingSet();
            wset.SetValue("LogViewerPastFilter", whereStr, Sage.AOF.WorkingSetScope.Global);
            wset.SetValue("NoRNFPastFilter", noRNFWhereStr, Sage.AOF.WorkingSetScope.Global);
        }

        /// <summary>
        /// Custom ranges use &gt;= and &lt;= so both chosen dates are included. Unlike the presets,
        /// this path always adds the _RNF_ row cap to the capped string.
        /// </summary>
        private void SetDateRangeWhereClause(DateTime fromTime, DateTime toTime)
        {
            string noRNFWhereStr = "LCR8DT >= '";
            noRNFWhereStr += fromTime.ToString("d");
            noRNFWhereStr += "' and LCR8DT <= '";
            noRNFWhereStr += toTime.ToString("d");
            noRNFWhereStr += "' and _PUSHDOWN_=2";
            string whereStr = noRNFWhereStr;
            whereStr += " and _RNF_ = 0,";
            whereStr += (MAX_RECORDS_FOR_GRID - 1).ToString();
            Sage.AOF.WorkingSet working = new Sage.AOF.WorkingSet();
            working.SetValue("LogViewerPastFilter", whereStr, Sage.AOF.WorkingSetScope.Global);
            working.SetValue("NoRNFPastFilter", noRNFWhereStr, Sage.AOF.WorkingSetScope.Global);
        }
        /// <summary>
        /// Runs DeleteLogs on a background thread at highest priority while the progress form is
        /// shown modally on the UI thread. The form is assigned before the thread starts so
        /// DeleteLogs finds it and can close it, and ShowDialog blocks the caller until then.
        /// </summary>
        private void StartDeleteThread()
        {
            _progressForm = new ProgressForm();
            _progressForm.UseWaitCursor = true;
            _progressForm.FormTitle = "Deleting Log Records";
            Thread delThread = new Thread(new ThreadStart(DeleteLogs));
            delThread.IsBackground = true;
            delThread.Priority = System.Threading.ThreadPriority.Highest;
            delThread.Start();
            Application.EnableVisualStyles();
            _progressForm.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread. It clears the previous error, runs the delete agent with the
        /// shared task session, keeps its error text and then tells the progress form to close.
        /// </summary>
        private void DeleteLogs()
        {
            _delLogsError = string.Empty;
            try
            {
                deleteLogs.Activate(logTS);
                _delLogsError = deleteLogs.Error;
            }
            catch (Exception ex)
            {
                _delLogsError = ex.Message;
            }
            finally
            {
                if (_progressForm != null)
                {
                    _progressForm.ShouldCloseNow = true;
                }
            }
        }

        /// <summary>
        /// Warns when the working set holds an "ExcessRecords" key; only its presence is checked
        /// and the key is not removed here. With "N00" the cap is printed without decimals, for
        /// example "200,000" in a culture that groups by commas.
        /// </summary>
        private void CheckForExcessRecords()
        {
            Sage.AOF.WorkingSet workingSet = new Sage.AOF.WorkingSet();
            if (workingSet.Contains("ExcessRecords"))
            {
                MessageBox.Show("The current selection for the Display filter (" + this.dropTimeButton.Text +
                ") resulted in over " + MAX_RECORDS_FOR_GRID.ToString("N00") + " records.  "
                    + "The most recent " + MAX_RECORDS_FOR_GRID.ToString("N00") + " records will be displayed.  "
                    + "To view a smaller set of records change the display selection.  Tip: Use the Custom option to enter a range of dates.",
                "Maximum Number of Records Displayed");
            }
        }
    }
}
