/*
 * Lists every installed company's data folder in a grid and proposes a new location under the
 * destination server's Data folder. It then drives three kinds of run: data folders, report macro
 * printer names, and attachment paths. Each button sets _processType first. PerformValidation then
 * checks the selection, each selected row's source and destination, the destination server and the
 * journal path. Only after that is the relevant list gathered, and PerformMigration hands the grid
 * table, printer table and attachment table to the lazily created MigrateFiles worker, whose
 * progress events feed the status boxes and bars. Failures surface as exceptions that each click
 * handler shows in a message box.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Sage.Business.MINOVIO.Exceptions;
using Sage.Business.MINOVIO.ServerMigrator;
using Sage.Data.CRE;
using Sage.IO;
using ApplicationException = Sage.Business.MINOVIO.Exceptions.ApplicationException;
using HelpProvider = Sage.UI.Help.HelpProvider;

#endregion

namespace Sage.MINOVIO.ServerDataMigrator
{
	public partial class DataLocationForm : Form 
	{
		/// <summary>
		/// Folder last announced in the overall status box, so progress events for the same folder
		/// add a line only once.
		/// </summary>
		private String      _lastDataFolderPath         = String.Empty;

		/// <summary>
		/// Checks each selected row's old location; set up in the constructor with subfolder
		/// validation turned off.
		/// </summary>
		private ServerLocationValidator _sourceValidator        = null;
		/// <summary>
		/// Shared by two checks, for each row's new location's parent and for the destination
		/// server itself, so ServerLocation is reassigned before every validation.
		/// </summary>
		private ServerLocationValidator _destinationValidator   = null;
		/// <summary>
		/// Backing field for the MigrateFiles property; stays null until first use, which
		/// ClearLists relies on to avoid creating the worker.
		/// </summary>
		private MigrateFiles            _migrateFiles           = null;

		/// <summary>
		/// Grid's backing table, one row per installed company. Its columns are untyped, so
		/// checkbox and flag values are stored and compared as the strings "True" and "False".
		/// </summary>
		private DataTable                       _dataFolders    = new DataTable();

		/// <summary>
		/// Must exist under the destination's Accounting\WinInst folder when the form is shown, or
		/// the form closes.
		/// </summary>
		private String                          _cplXsrFileName = @"cpl.xsr";
		/// <summary>
		/// A proposed new folder containing this file is treated as already holding data when no
		/// migration record points to it.
		/// </summary>
		private String                          _controlFileName        = @"ts.ctl";

		/// <summary>
		/// Set during validation when a selected folder's recorded migrated location will be
		/// written again; reset at the start of ValidateDataFolderLocations.
		/// </summary>
		private bool                            _willOverwriteAlreadyMigrated   = false;
		/// <summary>
		/// Set during validation when a destination holds the control file but no migration record
		/// leads there; reset alongside the flag above.
		/// </summary>
		private bool                            _willOverwriteNotMigrated               = false;

		/// <summary>
		/// Kind of run started by the last button click. It decides whether overwrite warnings are
		/// shown and whether an unmigrated destination is an error.
		/// </summary>
		private MigrateFiles.DataMigrationProcessType   _processType;

		/// <summary>
		/// Old and new macro printer names, filled by MigrateFiles.UpdateMacroPrinterNameList and
		/// replaced by the dialog's edited copy on OK.
		/// </summary>
		private DataTable _printerNameList			= new DataTable();
		/// <summary>
		/// Attachment paths with their validity flags. Column names added in the constructor must
		/// match those read in ParseAttachmentPathListForInvalidPaths.
		/// </summary>
		private DataTable _attachmentPathList		= new DataTable();

		/// <summary>
		/// Newline-separated bullets naming the folders in each overwrite case, built per row in
		/// ValidateDestinationDataFolder and shown as one warning.
		/// </summary>
		private String    _overwriteAlreadyMigratedCompanyList = String.Empty;
		private String    _overwriteNotMigratedCompanyList     = String.Empty;
		private HelpProvider helpProvider = new HelpProvider();

		public DataLocationForm()
		{
			// New locations proposed so far, used to notice when two companies' folders would land
			// on the same path.
			List<string> availableFolders = new List<string>();

			InitializeComponent();
			this.Text = String.Format("Sage Solvinor Office {0} Tool", StringsCustomerFacing.MessageBoxTitle);
			helpProvider.FormHelpFile = "ServerMigration.chm";
			helpProvider.FormHelpTopicPage = "DataLocationForm.htm";
			helpProvider.Parent = null;

			_sourceValidator = new ServerLocationValidator(Utility.ServerLocationTypeEnum.ProjectSource);
			_sourceValidator.IsDataFolderValidation = true;
			// Data folders are not directly accessible by user: don't validate subfolder
			_sourceValidator.DisableSubFolderValidation();

			_destinationValidator = new ServerLocationValidator(Utility.ServerLocationTypeEnum.ProjectDestination);
			_destinationValidator.IsDataFolderValidation = true;
			// Data folders are not directly accessible by user: don't validate subfolder
			_destinationValidator.DisableSubFolderValidation();

			Utility.CreateDefaultMigrationFolder();
			// Gives the journal box a default path so a run can start without browsing.
			_txtboxJournalFilePath.Text = Utility.GetDefaultMigrationJournalPath("ServerDataMigrationLog");

			// These names match the designer columns' DataPropertyName, so the grid binds to the
			// existing columns instead of generating new ones.
			_dataFolders.Columns.Add("SelectColumn");
			DataColumn colCompanyName   = _dataFolders.Columns.Add("CompanyNameColumn");
			DataColumn colCompanyDesc   = _dataFolders.Columns.Add("CompanyDescription");
			DataColumn colOldDataFolder = _dataFolders.Columns.Add("OldDataLocation");
			DataColumn colNewDataFolder = _dataFolders.Columns.Add("NewDataLocation");
			DataColumn colMacrosRead	 = _dataFolders.Columns.Add("MacroPrintersRetrieved");
			DataColumn colAttachmentsRead = _dataFolders.Columns.Add("AttachmentPathsRetrieved");
			dataGridViewDataLocations.DataSource = _dataFolders;

			// The two retrieved-flag columns have no designer column, so the grid generates them
			// on binding; this loop makes them read-only and hides them.
			foreach (DataGridViewColumn column in dataGridViewDataLocations.Columns)
			{
				if (column.DataPropertyName == "MacroPrintersRetrieved" ||
					column.DataPropertyName == "AttachmentPathsRetrieved")
				{
					column.ReadOnly = true;
					column.Visible = false;
				}
			}

			// The row is added before its cells are filled, so the grid shows each company as it
			// is listed.
			foreach (CompanyList.InstallListCompany company in CompanyList.GetInstallPathList())
			{
				DataRow drNew = _dataFolders.NewRow();
				_dataFolders.Rows.Add(drNew);
				drNew[_dataFolders.Columns.IndexOf(colCompanyName)]     = company.Name;
				drNew[_dataFolders.Columns.IndexOf(colCompanyDesc)]     = company.Description;
				drNew[_dataFolders.Columns.IndexOf(colOldDataFolder)]   = company.DataFolderPath;

				string oldDataFolderLocation    = company.DataFolderPath;
				// A recorded migration from this old folder takes priority. Only when none exists
				// is a location built below.
				string newDataFolderLocation    = FindPreviouslyMigratedLocation(oldDataFolderLocation);

				// If user is migrating the same data folder multiple times in different servers
				if (newDataFolderLocation == String.Empty)
				{
					// Example: with destination server \\new\share\Server\, RemoveLastSubFolder
					// gives \\new\share\, so the proposal becomes \\new\share\Data\ plus the old
					// folder's name from PathUtils.GetFolderName.
					string    oldDataFolderPath = PathUtils.GetFolderName(oldDataFolderLocation);

					string    oldServerLocation = Utility.DestinationServerLocation;
					oldServerLocation   = RemoveLastSubFolder(oldServerLocation);
					newDataFolderLocation   = PathUtils.Combine(PathUtils.Combine(oldServerLocation, "Data"), oldDataFolderPath);
					// On a collision, oldServerLocation here is \\new\share\, so lastSubFolder is
					// "share". An old location such as \\old\acct\Region1\Co1 does not end with
					// share\Co1, so the old parent's name is inserted, giving
					// \\new\share\Data\Region1\Co1. The earlier company keeps the plain path.
					if (availableFolders.Contains(newDataFolderLocation))
					{
						string lastSubFolder = GetLastSubFolder(oldServerLocation);
						if (!oldDataFolderLocation.EndsWith(lastSubFolder + "\\" + oldDataFolderPath))
						{
							lastSubFolder = GetLastSubFolder(RemoveLastSubFolder(oldDataFolderLocation));
							newDataFolderLocation = PathUtils.Combine(PathUtils.Combine(PathUtils.Combine(oldServerLocation, "Data"), lastSubFolder), oldDataFolderPath);
						}
					}
					availableFolders.Add(newDataFolderLocation);
				}

				// Ensures every proposal, found or built, ends with a separator.
				PathUtils.AddTrailingSeparator(ref newDataFolderLocation);

				drNew[_dataFolders.Columns.IndexOf(colNewDataFolder)]   = newDataFolderLocation;
				// Both flags start as "False", which AskUserAttachmentPaths and ClearLists compare
				// against.
				drNew[_dataFolders.Columns.IndexOf(colMacrosRead)]  = false;
				drNew[_dataFolders.Columns.IndexOf(colAttachmentsRead)] = false;
			}
		
			_printerNameList.Columns.Add("OldMacroPrinterName");
			_printerNameList.Columns.Add("NewMacroPrinterName");

			_attachmentPathList.Columns.Add("SelectColumn");
			_attachmentPathList.Columns.Add("OldAttachmentPath");
			_attachmentPathList.Columns.Add("NewAttachmentPath");
			_attachmentPathList.Columns.Add("OldPathIsNotUNC");
			_attachmentPathList.Columns.Add("OldPathIsNotAccessible");
			_attachmentPathList.Columns.Add("ApplicableDataFolders");
			_attachmentPathList.Columns.Add("HideThisRow");

			// The server check runs once the form is visible, so its message has an owner and
			// Close can dismiss the form.
			Shown += DataLocationForm_Shown;
			dataGridViewDataLocations.EditingControlShowing += dataGridViewDataLocations_EditingControlShowing;
		}

		void dataGridViewDataLocations_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Autocomplete is switched on only while a NewDataLocation cell is being edited,
			// letting typed paths complete from the file system and history.
			var columnIndex = dataGridViewDataLocations.CurrentCell.ColumnIndex;

			if (dataGridViewDataLocations.Columns[columnIndex].DataPropertyName.Equals("NewDataLocation"))
			{
				var txtboxEditingControl = e.Control as TextBox;
				if (txtboxEditingControl != null)
				{
					txtboxEditingControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
					txtboxEditingControl.AutoCompleteSource = AutoCompleteSource.AllSystemSources;
				}
			}
		}

		void DataLocationForm_Shown(object sender, EventArgs e)
		{
			// The destination server must already contain this folder with the cpl.xsr file.
			// Otherwise the user is told to migrate the server first and the form closes.
			string accountingDestination	= @"Accounting\WinInst";

			if (!File.Exists(Path.Combine(Path.Combine(
				Utility.DestinationServerLocation,
				accountingDestination),
				_cplXsrFileName)))
			{
				MessageBox.Show(this, StringsCustomerFacing.ErrorMessage_MustMigrateServerFirst, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
				this.Close();
			}
			else
			{
				// Every cell in a read-only column, including the hidden flag columns, gets the
				// read-only background so it can be told apart from the editable new location.
				foreach (DataGridViewRow row in dataGridViewDataLocations.Rows)
				{
					foreach (DataGridViewColumn column in dataGridViewDataLocations.Columns)
					{
						if (column.ReadOnly)
						{
							row.Cells[column.DataPropertyName].Style.BackColor = Constants.ReadOnlyCellBackgroundColor;
						}
					}
				}
				dataGridViewDataLocations.Refresh();
			}

			_txtboxJournalFilePath.Focus();
		}
		/// <summary>
		/// Creates the worker on first access and subscribes the progress handler exactly once, so
		/// events from every later run reach this form.
		/// </summary>
		private MigrateFiles MigrateFiles
		{
			get
			{
				if (_migrateFiles == null)
				{
					_migrateFiles = new MigrateFiles();
					_migrateFiles.ProgressUpdate += migrateFiles_ProgressUpdate;
				}
				return _migrateFiles;
			}
		}
		
		/// <summary>
		/// Walks every company's data folder hint paths and returns the first one whose recorded
		/// old location, read by Utility.ReadOldServerLocation, equals the given path exactly.
		/// Returns an empty string when none matches. The comparison is plain string equality, so
		/// case or trailing-separator differences do not match.
		/// </summary>
		private String FindPreviouslyMigratedLocation(String oldDataFolderLocation)
		{
			foreach (Company company in CompanyList.GetList().Companies)
			{
				foreach (DataFolderHintPath dataFolderHintPath in company.DataFolders)
				{

					if (Utility.ReadOldServerLocation(dataFolderHintPath.DataFolderPath) == oldDataFolderLocation)
					{
						return dataFolderHintPath.DataFolderPath;
					}

				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Example: \\srv\share\Data\ loses its trailing slash and yields "Data". A string with no
		/// separator comes back whole, since LastIndexOf returns -1 and Substring starts at 0.
		/// </summary>
		private string GetLastSubFolder(string str)
		{
			if (str.Length == 0)
			{
				return str;
			}

			str = PathUtils.StripTrailingSlash(str);
			return str.Substring(1 + str.LastIndexOf(Path.DirectorySeparatorChar.ToString()));
		}

		/// <summary>
		/// Example: \\srv\share\Data\ becomes \\srv\share\Data, then characters are dropped until a
		/// separator ends it, giving \\srv\share\.
		/// </summary>
		private string RemoveLastSubFolder(string str)
		{
			if (str.Length == 0)
			{
				return str;
			}

			str = PathUtils.StripTrailingSlash(str);

			// Strip the string back until the last folder
			while (!str.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				str     = str.Remove(str.Length - 1, 1);
			}

			return str;
		}

		#region Process Function
		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			// Puts the chosen folder in the source server box; cancelling leaves the box
			// unchanged.
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			if (fbd.ShowDialog() == DialogResult.OK)
			{
				_txtboxSourceServerLocation.Text = fbd.SelectedPath;
			}
		}

		private void buttonValidateServerLocation_Click(object sender, EventArgs e)
		{
			try
			{
				// BackUpData with validateOnly true means any overwrite warning is shown as
				// information only, with no prompt and no abort.
				_processType = MigrateFiles.DataMigrationProcessType.BackUpData;
				PerformValidation(true);
			}
			catch (Business.MINOVIO.Exceptions.MINOVIOAccountingException Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
			catch (Exception Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
		}

		private void PerformValidation(bool validateOnly)
		{
			// The selection check comes first, so nothing is reset or validated when no row is
			// ticked. Any later throw stops before "validation complete" is written.
			CheckIfDataFoldersSelected();

			ResetStatusTexts();
			ValidateDataFolderLocations(validateOnly);
			ValidateDestinationServerLocation();
			ValidateJournalFilePath();

			UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidationComplete);
			UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidationComplete);			
		}

		private void buttonMigrate_Click(object sender, EventArgs e)
		{
			try
			{				
				// A data-folder run. Overwrite warnings become a Yes/No prompt, and answering No
				// throws a handled exception that is not shown again below.
				_processType = MigrateFiles.DataMigrationProcessType.BackUpData;

				PerformValidation(false);  // perform validation, but don't display "data overwrite" message (validateOnly = false)

				// Clear these lists as the user may attempt to migrate macros immediately
				// after migrating folder in which case the macros will not know which data folders are validated
				ClearLists(true, true);
				PerformMigration();
			}
			catch (MINOVIOAccountingException Exception)
			{
				// Handled is set only by the No answer in ValidateDataFolderLocations, whose
				// message the user has just seen.
				if (!Exception.Handled)
				{
					MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
				}
			}
			catch (Exception Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Fills the printer table for the selected folders. Returns Cancel when there is none, in
		/// which case the caller does not migrate. On OK the table is replaced with the dialog's
		/// copy; any other result keeps the table as filled.
		/// </summary>
		private DialogResult AskUserMacroPrinters(bool showMessageWhenNoMacros)
		{
			CheckIfDataFoldersSelected();

			MigrateFiles.UpdateMacroPrinterNameList(
				_dataFolders,
				_printerNameList
				);

			DialogResult iResult = DialogResult.OK;
			if (_printerNameList.Rows.Count == 0)
			{
				iResult = DialogResult.Cancel;
				if (showMessageWhenNoMacros)
				{
					MessageBox.Show(StringsCustomerFacing.Message_NoMacros, StringsCustomerFacing.MessageBoxTitle);
				}
			}
			else
			{
				MacroPrinterListForm printListForm = new MacroPrinterListForm(_printerNameList);
				iResult = printListForm.ShowDialog();

				if (iResult == DialogResult.OK)
				{
					_printerNameList.Clear();
					_printerNameList = printListForm.PrinterNameList.Copy();
				}
				printListForm.Dispose();
			}
			return iResult;
		}

		private DialogResult AskUserAttachmentPaths(bool showMessageWhenNoAttachments)
		{
			CheckIfDataFoldersSelected();

			// The Yes/No prompt appears at most once, and only if a selected row has not had its
			// attachment paths retrieved yet. If all have, readPathsAnswer stays Yes and no prompt
			// appears.
			bool instructionShown = false;
			DialogResult readPathsAnswer  = DialogResult.Yes;
			foreach (DataRow dr in _dataFolders.Rows)
			{
				if ((dr[_dataFolders.Columns["SelectColumn"]].ToString() == "True") &&
					(dr[_dataFolders.Columns["AttachmentPathsRetrieved"]].ToString() == "False") &&
					(!instructionShown))
				{
					readPathsAnswer = MessageBox.Show(StringsCustomerFacing.WarningMessage_ReadingAttachmentPaths,
															StringsCustomerFacing.Message_SubTitle_ReadingAttachments,
															MessageBoxButtons.YesNo,
															MessageBoxIcon.Question,
															MessageBoxDefaultButton.Button1);
					instructionShown = true;
				}
			}
			
			// Repaints the area the message box covered before PopulateAttachmentPathList runs.
			Refresh();
			
			DialogResult attachmentPathsResult = DialogResult.OK;
			// Short-circuit order matters: paths are gathered only after Yes, and a false return
			// from PopulateAttachmentPathList is treated as Cancel.
			if (((readPathsAnswer == DialogResult.Yes) &&
				MigrateFiles.PopulateAttachmentPathList(
				_dataFolders,
				_attachmentPathList
				)))
			{	
				if (_attachmentPathList.Rows.Count == 0)
				{
					attachmentPathsResult = DialogResult.Cancel;
					if (showMessageWhenNoAttachments)
					{
						MessageBox.Show(StringsCustomerFacing.Message_NoAttachments, StringsCustomerFacing.MessageBoxTitle);
					}
				}
				else
				{
					// Marks the paths that cannot be migrated before the dialog shows them.
					ParseAttachmentPathListForInvalidPaths();
					AttachmentPathListForm attachmentPathListForm = new AttachmentPathListForm(_attachmentPathList);
					attachmentPathsResult = attachmentPathListForm.ShowDialog();

					if (attachmentPathsResult == DialogResult.OK)
					{
						_attachmentPathList.Clear();
						_attachmentPathList = attachmentPathListForm.AttachmentPathList.Copy();
					}
					attachmentPathListForm.Dispose();
				}
			}
			else
			{
				attachmentPathsResult = DialogResult.Cancel;
			}
			return attachmentPathsResult;
		}

		private void ParseAttachmentPathListForInvalidPaths()
		{
			int colOldAttPath   = _attachmentPathList.Columns["OldAttachmentPath"].Ordinal;
			int colNewAttPath   = _attachmentPathList.Columns["NewAttachmentPath"].Ordinal;
			int colIsNotUNC = _attachmentPathList.Columns["OldPathIsNotUNC"].Ordinal;
			int colAccess   = _attachmentPathList.Columns["OldPathIsNotAccessible"].Ordinal;

			// Both flags are reset on every pass, so a path that became reachable since the last
			// call is cleared.
			foreach (DataRow dr in _attachmentPathList.Rows)
			{
				dr[colIsNotUNC] = false;
				dr[colAccess]   = false;

				string oldPath  = dr[colOldAttPath].ToString();

				// A local path such as C:\Docs is flagged as not UNC. A UNC path is flagged
				// inaccessible when it is missing, lacks read access per Utility.HasReadAccess, or
				// throws while being checked.
				if (!PathUtils.IsPathUNC(oldPath))
				{
					dr[colIsNotUNC] = true;
				}
				else // It is UNC
				{
					DirectoryInfo di = null;
					try
					{
						di = new DirectoryInfo(oldPath);
	
						if (di != null)
						{
							if (di.Exists)
							{
								WindowsIdentity user = WindowsIdentity.GetCurrent();
								// With this policy the thread principal is created as a
								// WindowsPrincipal, which the cast on the next line requires.
								AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
								WindowsPrincipal userPrincipal = (WindowsPrincipal)Thread.CurrentPrincipal;
								if (!Utility.HasReadAccess(user, userPrincipal, di))
								{
									dr[colAccess] = true;
								}
							}
							else
							{
								dr[colAccess] = true;
							}
						}
						else
						{
							dr[colAccess] = true;
						}
					}
					catch
					{
						dr[colAccess] = true;
					}
				}

				// Flags are compared as "True" because the table's columns store strings. A
				// flagged row's new path is replaced by the unable-to-migrate message.
				if ((dr[colIsNotUNC].ToString() == "True") ||
					(dr[colAccess].ToString()   == "True"))
				{
					dr[colNewAttPath]   = StringsCustomerFacing.Message_UnableToMigrateAttachment;
				}
			}
		}

		private void PerformMigration()
		{
			CheckIfDataFoldersSelected();

			_progressBarOverall.Value = 0;
			// The journal path must be set before the run writes to it.
			MigrateFiles.JournalFilePath = _txtboxJournalFilePath.Text;

			MigrateFiles.MigrateDataFolders(_dataFolders, _printerNameList, _attachmentPathList, _processType);

			// A fresh default path afterwards keeps the next run from failing the
			// duplicate-journal check in ValidateJournalFilePath.
			_txtboxJournalFilePath.Text = Utility.GetDefaultMigrationJournalPath("ServerDataMigrationLog");
		}

		private void ResetStatusTexts()
		{
			_txtboxOverallStatus.Text		= String.Empty;
			_txtboxCurrentStep.Text			= String.Empty;
			_txtboxCurrentStepDetail.Text	= String.Empty;
			Refresh();
		}

		private void ValidateJournalFilePath()
		{
			try
			{
				UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingJournalPath);
				UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingJournalPath);

				// FileInfo and GetFullPath throw on malformed paths; the general catch turns that
				// into the invalid-journal message.
				FileInfo fileInfo = new FileInfo(_txtboxJournalFilePath.Text);
				Path.GetFullPath(_txtboxJournalFilePath.Text);

				// The extension check is case-insensitive, so C:\Logs\run.pdf and run.PDF pass
				// while run.txt fails. The path must also pass IsValidNonVistaUACPath and must not
				// already exist.
				if (Path.GetExtension(_txtboxJournalFilePath.Text).ToUpper() != ".PDF")
				{
					throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, new ApplicationException());
				}

				if (!PathUtils.IsValidNonVistaUACPath(_txtboxJournalFilePath.Text))
				{
					throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, new ApplicationException());
				}

				if (fileInfo.Exists)
				{
					throw new ApplicationException(StringsCustomerFacing.ErrorMessage_DuplicateJournalPath, new ApplicationException());
				}
			}
			catch (ApplicationException Exception)
			{
				// Rethrown so the specific message above reaches the user instead of being
				// rewrapped as invalid path.
				throw Exception;
			}
			catch (Exception Exception)
			{
				throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, Exception.InnerException);
			}
		}
		#endregion Process Function

		#region Helper Functions
		/// <param name="validateOnly">
		/// validateOnly == false:
		///     migration -> Yes = continue; No = abort
		///     (ie. Clicking 'Migrate' button)
		/// validateOnly == true:
		///     validation -> OK or abort (when the user clicks 'Validate' button,
		///     we'll display the message only; no prompting)
		/// </param>
		private void ValidateDataFolderLocations(bool validateOnly)
		{
			// Flags and lists are cleared so warnings from an earlier validation do not carry
			// over.
			_willOverwriteAlreadyMigrated = false;
			_willOverwriteNotMigrated     = false;

			_overwriteAlreadyMigratedCompanyList = String.Empty;
			_overwriteNotMigratedCompanyList     = String.Empty;

			// Rows are validated in grid order, and the first failing row's exception stops the
			// whole validation.
			foreach (DataRow row in _dataFolders.Rows)
			{
				if (row[_dataFolders.Columns["SelectColumn"]].ToString() == "True")
				{
					ValidateSourceDataFolder(row);
					ValidateDestinationDataFolder(row);
				}
			}

			if (_willOverwriteAlreadyMigrated || _willOverwriteNotMigrated)
			{
				// For macro and attachment runs the flags are still set, but no message is shown
				// and nothing asks to continue.
				if (_processType == MigrateFiles.DataMigrationProcessType.BackUpData)
				{
					string pMsg = String.Empty;

					if (_willOverwriteAlreadyMigrated)
					{
						pMsg = String.Format(StringsCustomerFacing.ErrorMessage_DataWillBeOverwritten,
																				_overwriteAlreadyMigratedCompanyList);
					}

					if (_willOverwriteNotMigrated)
					{
						if (_willOverwriteAlreadyMigrated)
						{
							pMsg += "\n\n";
						}
						pMsg += String.Format(StringsCustomerFacing.ErrorMessage_DataWillBeOverwrittenNotMigrated,
																				_overwriteNotMigratedCompanyList);
					}

					if (validateOnly)
					{
						// In validate-only mode the warning is informational and validation
						// carries on.
						MessageBox.Show(pMsg, 
							StringsCustomerFacing.MessageBoxTitle, 
							MessageBoxButtons.OK);
						return;
					}
					else
					{
						pMsg = pMsg + "\n\n" + StringsCustomerFacing.ErrorMessage_Continue;
						if (MessageBox.Show(pMsg, 
							StringsCustomerFacing.MessageBoxTitle, 
							MessageBoxButtons.YesNo, 
							MessageBoxIcon.Question) == DialogResult.No)
						{
							// Throw a MINOVIOAccountingException just to get the 'MessageBoxTitle' up there
							throw new MINOVIOAccountingException(pMsg, new MINOVIOAccountingException()) {Handled = true};
						}
					}
				}
			}
		}

		private void CheckIfDataFoldersSelected()
		{
			// A validation or migration cannot start until at least one row is ticked.
			if (TotalNumDataFoldersSelected == 0)
			{
				throw new ApplicationException(
					StringsCustomerFacing.Message_NoDataFoldersSelected,
					new ApplicationException());
			}
		}

		private int TotalNumDataFoldersSelected
		{
			get
			{
				// Only cells holding the string "True" count; ticked-then-cleared cells hold
				// "False", and never-touched cells convert to an empty string.
				int iTotalNumDataFoldersSelected	= 0;

				foreach (DataRow dr in _dataFolders.Rows)
				{
					if (dr[_dataFolders.Columns["SelectColumn"]].ToString() == "True")
					{
						++iTotalNumDataFoldersSelected;
					}
				}
				return iTotalNumDataFoldersSelected;
			}
		}

		private void ValidateSourceDataFolder(DataRow row)
		{
			string pSource = row["OldDataLocation"].ToString();
			UpdateOverallStatusText(
				String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingOldDataFolderLocation, pSource));
			UpdateCurrentStepStatusText(
				String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingOldDataFolderLocation, pSource));

			// Points the shared source validator at this row's old location before validating it.
			_sourceValidator.ServerLocation = pSource;
			_sourceValidator.ValidateServerLocation();
		}

		private void ValidateDestinationDataFolder(DataRow row)
		{
			string pDestination     = row[_dataFolders.Columns["NewDataLocation"]].ToString();
			UpdateOverallStatusText(
				String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingNewDataFolderLocation, pDestination));
			UpdateCurrentStepStatusText(
				String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingNewDataFolderLocation, pDestination));
			
			// This variable holds the row's old location, and the lookup below compares against
			// it.
			string pDestinationFolder	= row[_dataFolders.Columns["OldDataLocation"]].ToString();

			// The last folder names must match. Example: old \\old\acct\Co1\ and new
			// \\new\share\Data\Co1\ both give "Co1" and pass, but a new \\new\share\Data\Co2\
			// throws, naming both with leading separators.
			string sourceLastSubDir	= GetDirectoryName(pDestinationFolder);
			string destLastSubDir	= GetDirectoryName(pDestination);

			if (destLastSubDir != sourceLastSubDir)
			{
				PathUtils.AddLeadingSeparator(ref sourceLastSubDir);
				PathUtils.AddLeadingSeparator(ref destLastSubDir);
				throw new ApplicationException(
					String.Format(StringsCustomerFacing.Message_LastSubFolderMustMatch, sourceLastSubDir, destLastSubDir),
							 new ApplicationException());
			}

			// Validates the parent of the new folder, since the folder itself may not exist yet.
			_destinationValidator.ServerLocation = RemoveLastSubFolder(pDestination);
			_destinationValidator.ValidateServerLocation(true);

			bool pFound = false;
			foreach (Company company in CompanyList.GetList().Companies)
			{
				foreach (DataFolderHintPath dataFolderHintPath in company.DataFolders)
				{
					// A recorded migration from this old folder pins the destination: any other
					// new path throws, and a match adds a bullet to the already-migrated warning.
					if (Utility.ReadOldServerLocation(dataFolderHintPath.DataFolderPath) == pDestinationFolder)
					{
						pFound = true;
						if (dataFolderHintPath.DataFolderPath != pDestination)
						{
							throw new ApplicationException(
								String.Format(StringsCustomerFacing.ErrorMessage_MustMigrateToSameLocation,
								pDestinationFolder, dataFolderHintPath.DataFolderPath, dataFolderHintPath.DataFolderPath),
								new ApplicationException());
						}
						// A newline goes before every bullet except the first.
						if (_willOverwriteAlreadyMigrated)
						{
							_overwriteAlreadyMigratedCompanyList += "\n";
						}

						_willOverwriteAlreadyMigrated = true;

						// Create bulleted items list of stuff that is going to be
						// overwritten/destroyed
						string pBullet = String.Format(StringsCustomerFacing.Message_OldAndNewToOverwrite,
							pDestinationFolder, pDestination);
						_overwriteAlreadyMigratedCompanyList += pBullet;

					}
				}
			}

			if (!pFound)
			{
				// No migration record exists for this folder. A data run only warns when the
				// destination already has the control file, while macro and attachment runs
				// require the folder to be migrated first and throw.
				switch (_processType)
				{
					case MigrateFiles.DataMigrationProcessType.BackUpData:
						if (File.Exists(Path.Combine(pDestination, _controlFileName)))
						// Data folder already exists at destination
						{
							if (_willOverwriteNotMigrated)
							{
								_overwriteNotMigratedCompanyList += "\n";
							}

							_willOverwriteNotMigrated = true;

							// Create bulleted items list of stuff that is going to be
							// overwritten/destroyed
							string pBullet = String.Format(StringsCustomerFacing.Message_OldAndNewToOverwrite,
								pDestinationFolder, pDestination);
							_overwriteNotMigratedCompanyList += pBullet;
						}
						break;

					case MigrateFiles.DataMigrationProcessType.Macros:
						throw new ApplicationException(
							String.Format(StringsCustomerFacing.Message_MigrateDataFolderBeforeMacros, pDestinationFolder),
							new ApplicationException());

					case MigrateFiles.DataMigrationProcessType.StandardAttachments:
						throw new ApplicationException(
							String.Format(StringsCustomerFacing.Message_MigrateDataFolderBeforeAttachments, pDestinationFolder),
							new ApplicationException());
				}
			}
		}

		/// <summary>
		/// The trailing separator is normalised to exactly one, so Path.GetDirectoryName returns
		/// the folder itself. Example: \\srv\Data\Co1 and \\srv\Data\Co1\ both give "Co1".
		/// </summary>
		private static string GetDirectoryName(string path)
		{
			string pPath = PathUtils.StripTrailingSlash(path);
			PathUtils.AddTrailingSeparator(ref pPath);
			DirectoryInfo pLocation = new DirectoryInfo(Path.GetDirectoryName(pPath));
			return pLocation.Name;
		}

		private void ValidateDestinationServerLocation()
		{
			String pDestination	= Utility.DestinationServerLocation;
			UpdateOverallStatusText(String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingDestination, pDestination));
			UpdateCurrentStepStatusText(String.Format(StringsCustomerFacing.ProgressStatusText_ValidatingDestination, pDestination));

			// Runs after the per-row checks, reusing the destination validator. It also requires
			// the server location to be a UNC path.
			_destinationValidator.ServerLocation = pDestination;
			_destinationValidator.ValidateServerLocation();
			_destinationValidator.ValidateDataFolderPathIsUNC();
		}
		#endregion Helper Functions

		#region Update Feedback
		void migrateFiles_ProgressUpdate(object sender, ProgressUpdateEventArgs e)
		{
			// Events that set the detail bar to maximum skip all text and the overall bar and only
			// fill the detail bar.
			if (!e.UpdateDetailProgressBarSetMax)
			{
				switch (e.DataFolderMigrateStep)
				{
					// These steps append their own overall message. Other steps add one
					// "migrating" line per folder, tracked through _lastDataFolderPath.
					case DataFolderMigrateStep.PreMigrationStep:
					case DataFolderMigrateStep.DataMatchingStep:
					case DataFolderMigrateStep.Closing:
						UpdateOverallStatusText(e.OverallProgressMessage);
						break;
					default:
						if (e.CurrentDataFolderPath != _lastDataFolderPath)
						{
							UpdateOverallStatusText(String.Format(StringsCustomerFacing.ProgressStatusText_MigratingDataFolder, 
								e.CurrentDataFolderPath));
							_lastDataFolderPath = e.CurrentDataFolderPath;
						}
						break;
				}

				UpdateCurrentStepStatusText(String.Format(StringsCustomerFacing.ProgressStatusText_MigratingDataFolders,
					e.CurrentDataFolderCount, e.TotalNumberofDataFolders));
				UpdateCurrentStepDetailStatusText(e.DataFolderMessage);

				UpdateOverallProgressBar(e);
			}
			UpdateDetailProgressBar(e);

			// The whole form repaints on each event, not only the controls that changed.
			Refresh();
		}


		private void UpdateOverallProgressBar(ProgressUpdateEventArgs e)
		{
			if (e.CurrentDataFolderCount < e.TotalNumberofDataFolders)
			{
				// Values are on a 0 to 100 scale. Example with 4 folders: folder 1 gives 24 and
				// folder 3 gives 74; only folder 4 reaches Maximum.
				_progressBarOverall.Value = ((e.CurrentDataFolderCount * 100)/ e.TotalNumberofDataFolders) -1;
			}
			else
			{
				_progressBarOverall.Value = _progressBarOverall.Maximum;
			}
		}

		private void UpdateDetailProgressBar(ProgressUpdateEventArgs e)
		{
			if (e.UpdateDetailProgressBarSetMax)
			{
				_progressBarDetail.Value = _progressBarDetail.Maximum;
				return;
			}

			// Zero items empties the bar. Otherwise the value is the share of items finished
			// before this one; for item 3 of 8, (2 × 100) / 8 = 25, and the last item fills the
			// bar.
			if (e.TotalNumberOfItems == 0)
			{
				_progressBarDetail.Value = _progressBarDetail.Minimum;
			}
			else if (e.ItemBeingProcessed < e.TotalNumberOfItems)
			{
				_progressBarDetail.Value = (((e.ItemBeingProcessed-1) * 100)/ e.TotalNumberOfItems);
			}
			else
			{
				_progressBarDetail.Value = _progressBarDetail.Maximum;
			}
		}

		private void UpdateCurrentStepDetailStatusText(String message)
		{
			UpdateCurrentStepDetailStatusText(message, false);
		}

		/// <summary>
		/// Replaces the detail text, or appends to it when append is true, and repaints the box at
		/// once.
		/// </summary>
		private void UpdateCurrentStepDetailStatusText(String message, bool append)
		{
			if (append)
			{
				_txtboxCurrentStepDetail.Text += message;
			}
			else
			{
				_txtboxCurrentStepDetail.Text = message;
			}

			_txtboxCurrentStepDetail.Refresh();
		}

		private void UpdateCurrentStepStatusText(String message)
		{
			_txtboxCurrentStep.Text = message;
			_txtboxCurrentStep.Refresh();
		}

		private void UpdateOverallStatusText(String message)
		{
			// The first message has no leading newline; later ones go on new lines, and the caret
			// moves to the end so the newest line stays in view.
			if (String.IsNullOrEmpty(_txtboxOverallStatus.Text))
			{
				_txtboxOverallStatus.Text = message;
			}
			else
			{
				_txtboxOverallStatus.Text += Environment.NewLine + message;
			}
			
            _txtboxOverallStatus.Refresh();
			_txtboxOverallStatus.SelectionStart = _txtboxOverallStatus.TextLength;
			_txtboxOverallStatus.ScrollToCaret();
		}
		#endregion Update Feedback

		private void _btnCloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void _btnBrowseJournalFilename_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.AddExtension = true;
			dlg.AutoUpgradeEnabled = true;
			// A name that does not exist yet can be chosen. An existing file is rejected later by
			// ValidateJournalFilePath.
			dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
			dlg.DefaultExt = "PDF";
			dlg.DereferenceLinks = true;
			dlg.Filter = "PDF Files (*.PDF)|*.PDF";
			dlg.Multiselect = false;
			dlg.RestoreDirectory = true;
			dlg.SupportMultiDottedExtensions = true;
			dlg.Title = StringsCustomerFacing.Dialog_SelectJournalPath;
			dlg.ValidateNames = true;

			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				_txtboxJournalFilePath.Text = dlg.FileName;
			}
		}

		private void dataGridViewDataLocations_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The chosen folder is written without a trailing separator, unlike the proposals.
			// Validation normalises it through GetDirectoryName and RemoveLastSubFolder.
			if (dataGridViewDataLocations.Columns[e.ColumnIndex].Name == "Browse")
			{
				FolderBrowserDialog folderBrowseDialog = new FolderBrowserDialog();
				if (folderBrowseDialog.ShowDialog() == DialogResult.OK)
				{
					int newDataLocationIndex                = _dataFolders.Columns["NewDataLocation"].Ordinal;
					((DataRowView)dataGridViewDataLocations.Rows[e.RowIndex].DataBoundItem).Row[newDataLocationIndex] = folderBrowseDialog.SelectedPath;
				}
				dataGridViewDataLocations.Refresh();
			}
		}

		private void _btnMacrosButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Macros makes validation require that every selected folder was already migrated.
				// The printer list is cleared after a successful run.
				_processType = MigrateFiles.DataMigrationProcessType.Macros;

				PerformValidation(false);

				if (AskUserMacroPrinters(true) != DialogResult.Cancel)
				{
					PerformMigration();
					ClearLists(true, false);
				}
			}
			catch (MINOVIOAccountingException Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
			catch (Exception Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
		}
		private void _btnAttachmentsButton_Click(object sender, EventArgs e)
		{
			try
			{
				// StandardAttachments also requires already-migrated folders. After the run, any
				// failures counted by the worker prompt the user to read the journal before the
				// attachment list is cleared.
				_processType = MigrateFiles.DataMigrationProcessType.StandardAttachments;

				PerformValidation(false);

				if (AskUserAttachmentPaths(true) != DialogResult.Cancel)
				{
					PerformMigration();
					if (MigrateFiles.FailureCount > 0)
					{
						string pErrMsg = String.Format(StringsCustomerFacing.ErrorMessage_ErrorsEncounteredReviewJournal, MigrateFiles.JournalFilePath);
						MessageBox.Show(this, pErrMsg, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				    ClearLists(false, true);
				}
			}
			catch (MINOVIOAccountingException Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
			catch (Exception Exception)
			{
				MessageBox.Show(this, Exception.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Resetting a list also resets its retrieved flag on every row, so the next request
		/// gathers and asks again. The worker's full attachment list is cleared only if the worker
		/// already exists.
		/// </summary>
		private void ClearLists(bool bClearMacroList, bool bClearAttchList)
		{
			if (bClearMacroList)
			{
				_printerNameList.Clear();
			}

			if (bClearAttchList)
			{
				_attachmentPathList.Clear();

				if (_migrateFiles != null)
				{
					_migrateFiles.ClearFullAttachmentPathList();
				}
			}

			foreach (DataRow row in _dataFolders.Rows)
			{
				if (bClearMacroList)
				{
					row[_dataFolders.Columns["MacroPrintersRetrieved"]] = false;
				}
				if (bClearAttchList)
				{
					row[_dataFolders.Columns["AttachmentPathsRetrieved"]] = false;
				}
			}
		}

		private void _btnHelpButton_Click(object sender, EventArgs e)
		{
			helpProvider.ShowFormHelp();
		}
	}
}
