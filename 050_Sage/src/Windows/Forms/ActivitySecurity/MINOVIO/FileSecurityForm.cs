/*
 * Lists, per company, the data files that can carry a security role, and writes role changes back
 * into those files when OK is clicked. The constructor fills the company combo, selects the
 * session's company, loads its files and then activates the grid agents. Switching company loads
 * another table into a cache keyed by company ID, and earlier tables are kept along with their
 * edits. Each row's role is read from the file's security ID through the roles of its activity,
 * and rows are loaded unchanged so that only roles the user edits count as modified. On OK every
 * cached table is walked and each modified row is written to its file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Sage.ActivitySecurity.MINOVIO;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.Security;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Data.CRE.Marshal;
using Sage.Data.CRE.Transactional;
using Sage.Diagnostics;
using Sage.Formatting;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.DataFileInformationAccessor;
using Sage.MINOVIO.Security.Upgrade;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.UI.Help;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
    using SecurityConstants = Sage.ActivitySecurity.MINOVIO.SecurityConstants;
    using SessionHelper = Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal.SessionHelper;

    /// <summary>
    /// FileSecurityForm
    /// </summary>
    public class FileSecurityForm : Form
    {
        private const string APPLICATION_COL = "Application";
        private const string FILE_TYPE_COL = "FileType";
        private const string FILE_NAME_COL = "FileName";
        private const string FILE_PATH_COL = "FilePath";
        /// <summary>
        /// Grid column index of the path column; the constructor hides it, yet the path stays in
        /// the table for building full file names on save and for the duplicate check.
        /// </summary>
        private const int FILE_PATH_COL_INDEX = 4;
        private const string DISPLAY_NAME_COL = "FileSecurityDisplayName";
        private const string COMPANY_NAME_COL = "CompanyName";
        private const string COMPANY_DATA_FOLDER = "DataFolderPath";
        private const string DESCRIPTION_COL = "Description";

        /// <summary>
        /// True while the constructor binds the combo and sets its index, so the
        /// SelectedIndexChanged handler does not load the grid before setup is done.
        /// </summary>
        private bool _initializing;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label instructionsLabel;
        private System.Windows.Forms.Panel gridPanel;
        private Sage.Windows.Forms.AOF.GridFacilitiesAgent gridFacilitiesAgent;
        private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer gridAgentOrganizer;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGrid;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn typeGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn nameGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn pathGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn roleGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn applicationBoundColumn;
        private Sage.Windows.Forms.AOF.GridShowHideColumnAgent gridShowHideColumnAgent;
        private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion gridColumnSaverAgent;
        private Sage.Windows.Forms.AOF.GridBestFitAdapterAgentSyncfusion gridBestFitAdapterAgent;
        private Sage.Windows.Forms.AOF.GridColumnDropListAgentSyncfusion gridColumnDropListAgent;
        private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion gridColumnIndicatorsAgent;
        private System.Windows.Forms.ToolTip toolTip;
        private Sage.AOF.TaskSession taskSession;
        private System.Windows.Forms.Label findFileInstructionLabel;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx;
        private System.Windows.Forms.ToolStripLabel companyToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox companyToolStripComboBox;
        private System.Windows.Forms.ToolStripButton findFileToolStripButton;
        private Sage.UI.Help.HelpProvider helpProvider;

        private CompanyManagementService _companyServices = new CompanyManagementService();
        /// <summary>
        /// One table per company ID, filled the first time that company is shown and reused after
        /// that, so role edits survive switching companies and are all saved on OK.
        /// </summary>
        private Dictionary<string, DataTable> _securableFiles = new Dictionary<string, DataTable>();
        private UpgradeHelper _upgradeHelper = new UpgradeHelper();

        /// <summary>
        /// Instantiates a file security form object
        /// </summary>
        public FileSecurityForm()
        {
            // Set before InitializeComponent, because wiring the combo and setting its DataSource
            // and SelectedIndex can raise SelectedIndexChanged.
            _initializing = true;
            InitializeComponent();
            AssignColumnMappings();
            gridDataBoundGrid.Model.HideCols.SetRange(FILE_PATH_COL_INDEX, FILE_PATH_COL_INDEX, true);

            // Works on a copy so the added display-name column and the sort set below do not alter
            // the table the service returned.
            DataTable validFoldersTable = _companyServices.GetValidCompaniesandFolders().Copy();
            validFoldersTable.Columns.Add(DISPLAY_NAME_COL);
            foreach (DataRow validFoldersRow in validFoldersTable.Rows)
            {
                StringBuilder builder = new StringBuilder(validFoldersRow[COMPANY_NAME_COL].ToString());
                // The description is trimmed first, so a description made only of spaces leaves
                // the company name alone, while a non-blank one is appended through the localized
                // format.
                string displayName = validFoldersRow[DESCRIPTION_COL].ToString();
                displayName = displayName.Trim();
                if (!string.IsNullOrEmpty(displayName))
                {
                    builder.Append(string.Format(Strings.CompanyNameFormat, displayName));
                }
                validFoldersRow[DISPLAY_NAME_COL] = builder.ToString();
            }
            companyToolStripComboBox.ComboBox.DataSource = validFoldersTable;
            companyToolStripComboBox.ComboBox.DisplayMember = DISPLAY_NAME_COL;
            ISession session = SessionHelper.RetrieveSession();
            CRESession creSession = session as CRESession;
            // Find the user's current company and select it in the combo box
            DataView view = validFoldersTable.DefaultView;
            // Binding to a DataTable uses its DefaultView, so sorting this view also reorders the
            // combo items, and the index that Find returns lines up with the combo's items.
            view.Sort = COMPANY_NAME_COL + "," + COMPANY_DATA_FOLDER;
            // Key values must follow the sort order above: company name first, then data folder.
            object[] values = { creSession.Company, creSession.CompanyDataFolder };
            companyToolStripComboBox.ComboBox.SelectedIndex = view.Find(values);

            // Called directly because _initializing kept the index change above from loading the
            // grid.
            PopulateDataSource();
            EnableFindFileButton();

            //
            // Agent configuration
            //
            this.gridColumnDropListAgent.GridDropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.Exclusive;
            // The key matches the drop-list agent's EntityService setting; the agent uses this
            // service to fetch the SecurityRole list, so the value must be added before Activate.
            taskSession.AddValue("EntityServiceName", Sage.Business.AOF.EntityServiceFactory.Create(SessionHelper.RetrieveSession()));

            // The organizer is set for delayed activation, so the agents start only here, after
            // the column mappings, data source and drop-down style are in place.
            this.gridAgentOrganizer.Activate();
            _initializing = false;
        }

        /// <summary>
        /// Points the role grid column and the role drop-list at the role column name used by
        /// CreateDataTable, and marks file name and role as required columns for the agents.
        /// </summary>
        private void AssignColumnMappings()
        {
            roleGridBoundColumn.MappingName = RoleClass.RoleIdentifierName;
            gridAgentOrganizer.RequiredColumns.AddRange(new string[] {
                FILE_NAME_COL,
                RoleClass.RoleIdentifierName });
            this.gridColumnDropListAgent.ColumnName = RoleClass.RoleIdentifierName;
            this.gridColumnDropListAgent.DisplayMember = RoleClass.RoleIdentifierName;
            this.gridColumnDropListAgent.ValueMember = RoleClass.RoleIdentifierName;
        }

        /// <summary>
        /// The company selection has been changed by the user.
        /// Populate the grid properly.
        /// </summary>
        private void companyToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during construction; after that, each selection loads or reuses that
            // company's table and rechecks the Find File button.
            if (!_initializing)
            {
                PopulateDataSource();

                EnableFindFileButton();
            }
        }

        /// <summary>
        /// Enable the [Find File...] button if there are any supported
        /// files in the company folder
        /// </summary>
        private void EnableFindFileButton()
        {
            // The button stays disabled unless at least one securable file record gets a true
            // result from IsFileNamed for its extension in the selected company's location; the
            // loop stops at the first match.
            bool enableButton = false;
            ArrayList infoRecords = DataFileInformationAccessor.DataFileInformationRecords;
            FileLocationServices services = new FileLocationServices(GetConnectionInfo());
            // Search for a file in the folder that we know how to secure
            foreach (IDataFileInformationRecord record in infoRecords)
            {
                if (!record.NoSecurity && services.IsFileNamed(record.FileExtension))
                {
                    enableButton = true;
                    break;
                }
            }
            findFileToolStripButton.Enabled = enableButton;
        }

        /// <summary>
        /// Populates the data source with valid set of files based on the selected company.
        /// </summary>
        private void PopulateDataSource()
        {
            // If the company was loaded before, its cached table is rebound as is, with no rescan
            // and with any unsaved edits kept.
            DataRowView selectedCompany = this.companyToolStripComboBox.ComboBox.SelectedItem as DataRowView;
            string companyId = selectedCompany.Row["CompanyId"].ToString();
            if (_securableFiles.ContainsKey(companyId))
            {
                gridDataBoundGrid.DataSource = _securableFiles[companyId].DefaultView;
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            DataTable securableFiles = this.CreateDataTable();
            // The empty table is bound before the scan, so rows appear in the grid as they are
            // added.
            gridDataBoundGrid.DataSource = securableFiles.DefaultView;

            FileLocationServices services = new FileLocationServices(GetConnectionInfo());
            DataFolder folder = GetDataFolder();
            ArrayList infoRecords = DataFileInformationAccessor.DataFileInformationRecords;
            foreach (IDataFileInformationRecord record in infoRecords)
            {
                if (record.NoSecurity)
                {
                    continue;
                }

                string dataFileLocation = services.GetDataFileLocation(record.FileExtension);
                // For example, an extension of DAT gives the pattern "*.DAT", searched only in the
                // top folder of that type's data location.
                string[] filesWithFileExtension = Directory.GetFiles(dataFileLocation,
                    string.Format(CultureInfo.CurrentCulture, "*.{0}", record.FileExtension));

                foreach (string file in filesWithFileExtension)
                {
                    try
                    {
                        // Opening a file to read its security ID can fail for a single file; those
                        // two exception types are traced and the scan goes on, while any other
                        // exception ends the load.
                        string roleName = GetSecurityRoleName(file, folder);
                        string fileName = Path.GetFileName(file);
                        IApplication application = ApplicationAccessor.GetApplicationByAbbrev(record.ApplicationAbbreviation);
                        AddRow(securableFiles, application.ApplicationFullName, record.FileType,
                            dataFileLocation, fileName, roleName);
                    }
                    catch (TSMarshalDataException exception)
                    {
                        ErrorTrace.WriteLine(this, Strings.Trace_TsMarshalDataException, file, exception.Message);
                    }
                    catch (System.Security.SecurityException exception)
                    {
                        ErrorTrace.WriteLine(this, Strings.Trace_SecurityException, file, exception.Message);
                    }
                }
            }
            // Cached only after a full scan, so an exception that escapes above leaves nothing
            // cached and the company is scanned again next time.
            _securableFiles.Add(companyId, securableFiles);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the selected company's data folder in read mode with the session's user name and
        /// password; callers use it to open the individual files.
        /// </summary>
        private DataFolder GetDataFolder()
        {
            DataRowView selectedCompany = this.companyToolStripComboBox.SelectedItem as DataRowView;
            return GetDataFolder(selectedCompany.Row);
        }

        /// <summary>
        /// Opens the data folder of the given company row in the same way.
        /// </summary>
        private DataFolder GetDataFolder(DataRow company)
        {
            ISession session = SessionHelper.RetrieveSession();
            CRESession creSession = session as CRESession;
            string dataFolderPath = company[COMPANY_DATA_FOLDER].ToString();
            DataFolder folder = new DataFolder(dataFolderPath, CursorMode.Read, creSession.UserName, creSession.Password, true);
            return folder;
        }

        /// <summary>
        /// Builds connection details for the selected company's data folder with the session
        /// credentials; used to find file locations and by the Find File dialog.
        /// </summary>
        private IConnectionInfo GetConnectionInfo()
        {
            ISession session = SessionHelper.RetrieveSession();
            CRESession creSession = session as CRESession;
            DataRowView selectedCompany = this.companyToolStripComboBox.SelectedItem as DataRowView;
            string dataFolderPath = selectedCompany.Row[COMPANY_DATA_FOLDER].ToString();
            AccountingConnectionInfo connectionInfo = new AccountingConnectionInfo(dataFolderPath, creSession.UserName, creSession.Password);
            return connectionInfo;
        }

        /// <summary>
        /// Returns the company combo's row for the given company ID, or null when none matches.
        /// </summary>
        private DataRow GetCompanyRow(string companyId)
        {
            DataTable companies = (DataTable)this.companyToolStripComboBox.ComboBox.DataSource;
            foreach (DataRow companyRow in companies.Rows)
            {
                if (companyRow["CompanyId"].ToString() == companyId)
                {
                    return companyRow;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the security role name associated with the given file.
        /// </summary>
        /// <param name="file">The file that may be associated with a role.</param>
        /// <param name="folder">The data folder that holds the file.</param>
        private string GetSecurityRoleName(string file, DataFolder folder)
        {
            // With no security ID the role shows as None; with an ID, the deleted-role message is
            // shown unless the activity still has a role other than the application administrator.
            string roleName = Strings.None;
            string activityName = GetSecurityActivityName(file, folder);
            if (!string.IsNullOrEmpty(activityName))
            {
                roleName = Strings.FileSecuritySetup_ERRORRoleWasDeleted;
                ActivityServices activity = new ActivityServices();
                activity.SessionInfo = SessionHelper.RetrieveSession();
                activity.GetActivityByName(activityName);
                DataTable roles = activity.CachedActivityRoles;
                if (roles != null)
                {
                    // Takes the first role that is not the administrator; for roles
                    // [administrator, Payroll] the result is Payroll, and for [administrator]
                    // alone the deleted-role message remains.
                    foreach (DataRow row in roles.Rows)
                    {
                        string currentRoleName = row[RoleClass.RoleIdentifierName].ToString();
                        if (currentRoleName != SecurityConstants.ApplicationAdministratorRole)
                        {
                            roleName = currentRoleName;
                            break;
                        }
                    }
                }
            }
            return roleName;
        }

        private string GetSecurityActivityName(string file, DataFolder folder)
        {
            string securityActivityName = string.Empty;

            // Opens the file read-only just long enough to read its security ID, which is the name
            // of the activity that guards it.
            XioDataFile dataFile = new XioDataFile(folder);
            dataFile.Open(file, CursorMode.Read);
            try
            {
                securityActivityName = dataFile.SecurityID;
            }
            finally
            {
                dataFile.Close();
            }

            return securityActivityName;
        }

        private void AddRow(DataTable securableFiles, string application, string fileType,
            string path, string file, string roleName)
        {
            DataRow row = securableFiles.NewRow();
            row[APPLICATION_COL] = application;
            // The file type is shown in initial capitals; the application, name and path are
            // stored as given.
            row[FILE_TYPE_COL] = StringFormatHelper.InitialCaps(fileType);
            row[FILE_NAME_COL] = file;
            row[FILE_PATH_COL] = path;
            row[RoleClass.RoleIdentifierName] = roleName;
            securableFiles.Rows.Add(row);
            // Marks the new row Unchanged, so it only becomes Modified when the user edits its
            // role, and only then does OK write it.
            row.AcceptChanges();
        }

        private DataTable CreateDataTable()
        {
            DataTable table = new DataTable();

            // Every column but the role is read-only, so grid edits can only change the role.
            table.Columns.Add(CreateColumn(APPLICATION_COL, typeof(string), true));
            table.Columns.Add(CreateColumn(FILE_TYPE_COL, typeof(string), true));
            table.Columns.Add(CreateColumn(FILE_NAME_COL, typeof(string), true));
            table.Columns.Add(CreateColumn(FILE_PATH_COL, typeof(string), true));
            table.Columns.Add(CreateColumn(RoleClass.RoleIdentifierName, typeof(string), false));

            // Attaches a value validator to the role column of this table, bound to the form's
            // task session.
            ColumnValidateValuesAgent validateAgent = new ColumnValidateValuesAgent();
            validateAgent.ComponentName = "SecurityRoleIdColumnValidator";
            validateAgent.ColumnNames.Add(RoleClass.RoleIdentifierName);
            validateAgent.Activate(taskSession, table);

            return table;
        }

        private DataColumn CreateColumn(string columnName, System.Type type, bool readOnly)
        {
            DataColumn column = new DataColumn(columnName);
            column.DataType = type;
            column.ReadOnly = readOnly;
            // Nulls are allowed in every column.
            column.AllowDBNull = true;
            return column;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            bool displayedError = false;
            foreach (KeyValuePair<string, DataTable> securableFiles in _securableFiles)
            {
                // The folder and file object are built from the company that owns this table and
                // reused for every modified row in it.
                DataRow companyRow = GetCompanyRow(securableFiles.Key);
                DataFolder folder = GetDataFolder(companyRow);
                XioDataFile dataFile = new XioDataFile(folder);
                DataTable table = securableFiles.Value;
                foreach (DataRow row in table.Rows)
                {
                    // Only rows whose role the user changed are written; scanned and added rows
                    // start Unchanged because AddRow accepts them.
                    if (row.RowState == DataRowState.Modified)
                    {
                        string file = Path.Combine(row[FILE_PATH_COL].ToString(), row[FILE_NAME_COL].ToString());
                        try
                        {
                            dataFile.Open(file, CursorMode.Edit);
                            string roleName = row[RoleClass.RoleIdentifierName].ToString();
                            // Choosing None removes protection: the file's security ID is cleared,
                            // and the activity it named is deleted when one is found.
                            if (roleName == Strings.None)
                            {
                                string securityActivityName = this.GetSecurityActivityName(file, folder);
                                ActivityServices activity = UpgradeHelper.GetSecurityActivity(securityActivityName);
                                dataFile.ChangeSecurityID(string.Empty);
                                if (activity != null)
                                {
                                    activity.DeleteActivity();
                                }
                            }
                            else
                            {
                                // The current activity name is passed in along with the file, the
                                // owning company's display name and the role; the name returned is
                                // then written into the file as its security ID.
                                string activityName = this.GetSecurityActivityName(file, folder);
                                activityName = _upgradeHelper.CreateActivity(activityName,
                                    file, companyRow[DISPLAY_NAME_COL].ToString(), roleName, false);
                                dataFile.ChangeSecurityID(activityName);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The data-access handler runs first and the second handler only if
                            // the first declines; if both decline, the error is traced and
                            // rethrown, and the finally block still closes the file.
                            bool handled = ReportErrorExceptionHandler.HandleException(ex, 
                                Sage.AOF.Constants.DataAccessExceptionHandler, Strings.FileSecuritySetup, TaskMessageBox.ReportError);
                            if (!handled)
                            {
                                PervasiveExceptionHandler pervasiveHandler = new PervasiveExceptionHandler();
                                handled = pervasiveHandler.HandleException(ex, Strings.FileSecuritySetup, 
                                    TaskMessageBox.ReportError);
                                if (!handled)
                                {
                                    ErrorTrace.WriteLine(this, Strings.Trace_TsMarshalDataException, file, ex.Message);
                                    throw;
                                }
                            }
                            // A handled error puts the row back to its loaded role and stops the
                            // rest of that table, while later tables are still processed; rows
                            // written successfully keep their Modified state.
                            row.RejectChanges();
                            displayedError = true;
                            break;
                        }
                        finally
                        {
                            dataFile.Close();
                        }
                    }
                }
            }
            if (displayedError)
            {
                // OK has DialogResult set to OK, which would close the dialog; clearing it here
                // keeps the form open after any reported error.
                this.DialogResult = DialogResult.None;
            }
        }

        private void findFileToolStripButton_Click(object sender, EventArgs e)
        {
            //
            // Find the file and add it to the grid
            //
            FindFileForm form = new FindFileForm();
            // The dialog gets the selected company's connection details and data folder, so it
            // searches that company only.
            form.Initialize(GetConnectionInfo());
            DataRowView selectedCompany = this.companyToolStripComboBox.ComboBox.SelectedItem as DataRowView;
            form.DataFolderPath = selectedCompany.Row[COMPANY_DATA_FOLDER].ToString();
            DialogResult result = form.ShowDialog();

            // If the file was found, add it to the grid
            if (result == DialogResult.OK)
            {
                try
                {
                    // Verify that this file isn't already in the grid
                    if (FileIsNotInGrid(form.File))
                    {
                        // For a full path such as C:\Data\Co\pay.DAT, the name is pay.DAT and the
                        // path is C:\Data\Co\ with a trailing separator, the same form
                        // FileIsNotInGrid looks for.
                        string file = Path.GetFileName(form.File);
                        string path = string.Format(CultureInfo.CurrentCulture, @"{0}{1}", Path.GetDirectoryName(form.File), Path.DirectorySeparatorChar);
                        string roleName = GetSecurityRoleName(form.File, GetDataFolder());

                        // The row joins the selected company's cached table, which is the one
                        // bound to the grid, and it is loaded Unchanged like scanned rows.
                        AddRow(GetCurrentDataTable(), form.Application, form.FileType, path, file, roleName);
                    }
                    else
                    {
                        TaskMessageBox.Show(Strings.FileSecuritySetup_DuplicateFile, Strings.FileSecuritySetup, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, new TaskMessageBoxOptions(), Strings.FileSecuritySetup_FileInGrid);
                    }

                }
                catch (TSMarshalDataException ex)
                {
                    MessageBoxHelper.Show(string.Format(Strings.FileSecuritySetup_tsMarshalErrorMessage, Path.GetFileName(form.File), ex.Message),
                        Strings.FileSecuritySetup_ErrorMsgWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ErrorTrace.WriteLine(this, Strings.Trace_TsMarshalDataException, form.File, ex.Message);
                }

                catch (System.Security.SecurityException ex)
                {
                    MessageBoxHelper.Show(string.Format(Strings.FileSecuritySetup_SecurityExceptionMessage, Path.GetFileName(form.File)),
                        Strings.FileSecuritySetup_ErrorMsgWindowTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ErrorTrace.WriteLine(this, Strings.Trace_SecurityException, form.File, ex.Message);
                }
            }

            form.Dispose();
        }

        /// <summary>
        /// Looks up the file by name and by directory plus trailing separator; the table's
        /// case-insensitive default means names that differ only in case count as already present.
        /// </summary>
        private bool FileIsNotInGrid(string file)
        {
            // A copy is sorted so the grid's own bound view keeps its row order.
            DataTable gridDatatable = GetCurrentDataTable().Copy();
            DataView view = gridDatatable.DefaultView;
            view.Sort = string.Format(CultureInfo.CurrentCulture, "{0}, {1}", FILE_NAME_COL, FILE_PATH_COL);
            object[] objects = { Path.GetFileName(file), string.Format(CultureInfo.CurrentCulture, @"{0}{1}", Path.GetDirectoryName(file), Path.DirectorySeparatorChar) };
            int foundFile = view.Find(objects);
            if(foundFile >= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the selected company's cached table, or null when that company has not been
        /// loaded.
        /// </summary>
        private DataTable GetCurrentDataTable()
        {
            DataRowView selectedCompany = this.companyToolStripComboBox.ComboBox.SelectedItem as DataRowView;
            string companyId = selectedCompany.Row["CompanyId"].ToString();
            DataTable gridDatatable = null;
            if (_securableFiles.ContainsKey(companyId))
            {
                gridDatatable = _securableFiles[companyId];
            }
            return gridDatatable;
        }

        private void gridDataBoundGrid_WrapCellNextControlInForm(object sender, Syncfusion.Windows.Forms.Grid.GridWrapCellNextControlInFormEventArgs e)
        {
            // Tab past the last cell moves to OK and Shift+Tab before the first cell moves to the
            // company combo; cancelling stops the grid from wrapping within itself.
            if (e.Forward)
            {
                this.okButton.Focus();
            }
            else
            {
                this.companyToolStripComboBox.Focus();
            }
            e.Cancel = true;
        }

        /// <summary>
        /// The title-bar help button and F1 both open the same help topic for this form.
        /// </summary>
        private void OnHelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            this.helpProvider.ShowFormHelp();
        }

        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.helpProvider.ShowFormHelp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout; the drop-down style and role mappings set here are
        /// overwritten by the constructor and AssignColumnMappings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSecurityForm));
            this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.gridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.applicationBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.typeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.nameGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.pathGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.roleGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.toolStripEx = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.companyToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.companyToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.findFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.gridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
            this.gridBestFitAdapterAgent = new Sage.Windows.Forms.AOF.GridBestFitAdapterAgentSyncfusion();
            this.gridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
            this.gridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this.gridColumnDropListAgent = new Sage.Windows.Forms.AOF.GridColumnDropListAgentSyncfusion();
            this.taskSession = new Sage.AOF.TaskSession();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.findFileInstructionLabel = new System.Windows.Forms.Label();
            this.helpProvider = new Sage.UI.Help.HelpProvider(this.components);
            this.buttonFlowLayoutPanel.SuspendLayout();
            this.gridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataBoundGrid)).BeginInit();
            this.toolStripEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonFlowLayoutPanel
            // 
            this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
            this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
            this.buttonFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.buttonFlowLayoutPanel.Location = new System.Drawing.Point(10, 427);
            this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
            this.buttonFlowLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonFlowLayoutPanel.Size = new System.Drawing.Size(532, 29);
            this.buttonFlowLayoutPanel.TabIndex = 3;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(454, 6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(373, 6);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(okButton_Click);
            // 
            // instructionsLabel
            // 
            this.instructionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.instructionsLabel.Location = new System.Drawing.Point(10, 10);
            this.instructionsLabel.Name = "instructionsLabel";
            this.instructionsLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.instructionsLabel.Size = new System.Drawing.Size(532, 35);
            this.instructionsLabel.TabIndex = 0;
            this.instructionsLabel.Text = "To restrict access to a file, assign a role to the file. Only users associated wi" +
    "th the role have permission to access the file.";
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.gridDataBoundGrid);
            this.gridPanel.Controls.Add(this.toolStripEx);
            this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPanel.Location = new System.Drawing.Point(10, 64);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(532, 363);
            this.gridPanel.TabIndex = 2;
            // 
            // gridDataBoundGrid
            // 
            this.gridDataBoundGrid.AllowDragSelectedCols = true;
            this.gridDataBoundGrid.AllowSelection = Syncfusion.Windows.Forms.Grid.GridSelectionFlags.None;
            this.gridDataBoundGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gridDataBoundGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDataBoundGrid.EnableAddNew = false;
            this.gridDataBoundGrid.EnableRemove = false;
            this.gridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.applicationBoundColumn,
            this.typeGridBoundColumn,
            this.nameGridBoundColumn,
            this.pathGridBoundColumn,
            this.roleGridBoundColumn});
            this.gridDataBoundGrid.Location = new System.Drawing.Point(0, 25);
            this.gridDataBoundGrid.Name = "gridDataBoundGrid";
            this.gridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.gridDataBoundGrid.Properties.RowHeaders = false;
            this.gridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.Persistent;
            this.gridDataBoundGrid.Size = new System.Drawing.Size(532, 338);
            this.gridDataBoundGrid.SmartSizeBox = false;
            this.gridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
            this.gridDataBoundGrid.TabIndex = 1;
            this.gridDataBoundGrid.UseListChangedEvent = true;
            this.gridDataBoundGrid.WrapCellNextControlInForm += new Syncfusion.Windows.Forms.Grid.GridWrapCellNextControlInFormEventHandler(this.gridDataBoundGrid_WrapCellNextControlInForm);
            // 
            // applicationBoundColumn
            // 
            this.applicationBoundColumn.HeaderText = "Application";
            this.applicationBoundColumn.MappingName = "Application";
            this.applicationBoundColumn.ReadOnly = true;
            this.applicationBoundColumn.StyleInfo.Clickable = false;
            this.applicationBoundColumn.StyleInfo.Enabled = false;
            // 
            // typeGridBoundColumn
            // 
            this.typeGridBoundColumn.HeaderText = "File Type";
            this.typeGridBoundColumn.MappingName = "FileType";
            this.typeGridBoundColumn.ReadOnly = true;
            this.typeGridBoundColumn.StyleInfo.Clickable = false;
            this.typeGridBoundColumn.StyleInfo.Enabled = false;
            // 
            // nameGridBoundColumn
            // 
            this.nameGridBoundColumn.HeaderText = "File Name";
            this.nameGridBoundColumn.MappingName = "FileName";
            this.nameGridBoundColumn.ReadOnly = true;
            this.nameGridBoundColumn.StyleInfo.Clickable = false;
            this.nameGridBoundColumn.StyleInfo.Enabled = false;
            // 
            // pathGridBoundColumn
            // 
            this.pathGridBoundColumn.HeaderText = "File Path";
            this.pathGridBoundColumn.MappingName = "FilePath";
            this.pathGridBoundColumn.ReadOnly = true;
            this.pathGridBoundColumn.StyleInfo.Clickable = false;
            this.pathGridBoundColumn.StyleInfo.Enabled = false;
            // 
            // roleGridBoundColumn
            // 
            this.roleGridBoundColumn.HeaderText = "Role";
            this.roleGridBoundColumn.MappingName = "SRRLNAM";
            this.roleGridBoundColumn.StyleInfo.CellValueType = null;
            this.roleGridBoundColumn.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            // 
            // toolStripEx
            // 
            this.toolStripEx.CollapsedDropDownButtonImage = null;
            this.toolStripEx.CollapsedDropDownButtonText = "";
            this.toolStripEx.DefaultDropDownDirection = System.Windows.Forms.ToolStripDropDownDirection.BelowRight;
            this.toolStripEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toolStripEx.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx.Image = ((System.Drawing.Image)(resources.GetObject("toolStripEx.Image")));
            this.toolStripEx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyToolStripLabel,
            this.companyToolStripComboBox,
            this.findFileToolStripButton});
            this.toolStripEx.Location = new System.Drawing.Point(0, 0);
            this.toolStripEx.Name = "toolStripEx";
            this.toolStripEx.Office12Mode = false;
            this.toolStripEx.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripEx.ShowCaption = false;
            this.toolStripEx.ShowLauncher = false;
            this.toolStripEx.Size = new System.Drawing.Size(532, 25);
            this.toolStripEx.State = Syncfusion.Windows.Forms.Tools.ToolStripEx.ToolStripExState.Normal;
            this.toolStripEx.TabIndex = 0;
            this.toolStripEx.TabStop = true;
            this.toolStripEx.Text = "toolStripEx";
            // 
            // companyToolStripLabel
            // 
            this.companyToolStripLabel.Name = "companyToolStripLabel";
            this.companyToolStripLabel.Size = new System.Drawing.Size(56, 22);
            this.companyToolStripLabel.Text = "&Company:";
            // 
            // companyToolStripComboBox
            // 
            this.companyToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.companyToolStripComboBox.Name = "companyToolStripComboBox";
            this.companyToolStripComboBox.Size = new System.Drawing.Size(403, 25);
            this.companyToolStripComboBox.Sorted = true;
            this.companyToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.companyToolStripComboBox_SelectedIndexChanged);
            // 
            // findFileToolStripButton
            // 
            this.findFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.findFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("findFileToolStripButton.Image")));
            this.findFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findFileToolStripButton.Name = "findFileToolStripButton";
            this.findFileToolStripButton.Size = new System.Drawing.Size(62, 22);
            this.findFileToolStripButton.Text = "&Find File...";
            this.findFileToolStripButton.Click += new EventHandler(this.findFileToolStripButton_Click);
            // 
            // gridFacilitiesAgent
            // 
            this.gridFacilitiesAgent.BufferColumn = "";
            this.gridFacilitiesAgent.ControlColumns = "ControlColumns";
            this.gridFacilitiesAgent.FillLastColumn = true;
            this.gridFacilitiesAgent.GridHelp = "GridHelp";
            this.gridFacilitiesAgent.InstanceName = "GridFacilitiesAgent";
            this.gridFacilitiesAgent.RequiredColumns = "RequiredColumns";
            this.gridFacilitiesAgent.ResizeToFit = true;
            this.gridFacilitiesAgent.RowHeaderWidth = 20;
            this.gridFacilitiesAgent.SelectAll = true;
            // 
            // gridAgentOrganizer
            // 
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridFacilitiesAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridShowHideColumnAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridBestFitAdapterAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridColumnIndicatorsAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridColumnSaverAgent);
            this.gridAgentOrganizer.ActivationPipeline.Add(this.gridColumnDropListAgent);
            this.gridAgentOrganizer.BucketName = "File Security Setup";
            this.gridAgentOrganizer.ControlColumnsName = "ControlColumns";
            this.gridAgentOrganizer.DelayActivation = true;
            this.gridAgentOrganizer.Grid = this.gridDataBoundGrid;
            this.gridAgentOrganizer.GridName = "gridDataBoundGrid";
            this.gridAgentOrganizer.RequiredColumns.AddRange(new string[] {
            "FileName",
            "SRRLNAM"});
            this.gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
            this.gridAgentOrganizer.SettingsCoordinatorName = "File Security Setup";
            this.gridAgentOrganizer.workingSet = this.taskSession;
            // 
            // gridShowHideColumnAgent
            // 
            this.gridShowHideColumnAgent.ControlColumns = "ControlColumns";
            this.gridShowHideColumnAgent.InstanceName = "GridShowHideColumnAgent";
            this.gridShowHideColumnAgent.RequiredColumns = "RequiredColumns";
            // 
            // gridBestFitAdapterAgent
            // 
            this.gridBestFitAdapterAgent.ControlExtender = "ControlExtender";
            this.gridBestFitAdapterAgent.InstanceName = "GridBestFitAdapterAgent";
            // 
            // gridColumnIndicatorsAgent
            // 
            this.gridColumnIndicatorsAgent.ControlColumns = "ControlColumns";
            this.gridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
            this.gridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
            this.gridColumnIndicatorsAgent.DisplayTip = true;
            this.gridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
            this.gridColumnIndicatorsAgent.InstanceName = "GridColumnIndicatorsAgentSyncfusion";
            this.gridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
            // 
            // gridColumnSaverAgent
            // 
            this.gridColumnSaverAgent.InstanceName = "GridColumnSaverAgent";
            this.gridColumnSaverAgent.SettingsCoordinator = "File Security Setup";
            // 
            // gridColumnDropListAgent
            // 
            this.gridColumnDropListAgent.ColumnName = "SRRLNAM";
            this.gridColumnDropListAgent.DisplayMember = "SRRLNAM";
            this.gridColumnDropListAgent.EntityName = "SecurityRole";
            this.gridColumnDropListAgent.EntityService = "EntityServiceName";
            this.gridColumnDropListAgent.GridDropDownStyle = Syncfusion.Windows.Forms.Grid.GridDropDownStyle.AutoComplete;
            this.gridColumnDropListAgent.InstanceName = "GridColumnDropListAgent";
            this.gridColumnDropListAgent.OperationSet = "GetRolesForSelection";
            this.gridColumnDropListAgent.ValueMember = "SRRLNAM";
            // 
            // taskSession
            // 
            this.taskSession.Scope = Sage.AOF.WorkingSetScope.Package;
            // 
            // findFileInstructionLabel
            // 
            this.findFileInstructionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.findFileInstructionLabel.Location = new System.Drawing.Point(10, 45);
            this.findFileInstructionLabel.Name = "findFileInstructionLabel";
            this.findFileInstructionLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.findFileInstructionLabel.Size = new System.Drawing.Size(532, 19);
            this.findFileInstructionLabel.TabIndex = 1;
            this.findFileInstructionLabel.Text = "If a file is not in the grid, click [Find File] to locate the file and add it to t" +
    "he grid.";
            // 
            // helpProvider
            // 
            this.helpProvider.FormHelpFile = "securityadm.chm";
            this.helpProvider.FormHelpTopicPage = "file_security_setup.htm";
            this.helpProvider.Parent = null;
            // 
            // FileSecurityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 466);
            this.Controls.Add(this.gridPanel);
            this.Controls.Add(this.findFileInstructionLabel);
            this.Controls.Add(this.instructionsLabel);
            this.Controls.Add(this.buttonFlowLayoutPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 500);
            this.Name = "FileSecurityForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Security Setup";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.OnHelpButtonClicked);
            this.HelpRequested += new HelpEventHandler(this.OnHelpRequested);
            this.buttonFlowLayoutPanel.ResumeLayout(false);
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataBoundGrid)).EndInit();
            this.toolStripEx.ResumeLayout(false);
            this.toolStripEx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
