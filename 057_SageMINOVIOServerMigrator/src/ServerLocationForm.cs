/*
 * Windows form that takes the old server's UNC path and a PDF journal path, checks them, and runs
 * the migration while showing progress. Validation runs source, then destination, then journal,
 * and the first failing check throws; the click handlers catch it and show its message in a
 * message box, so later checks are skipped. The destination is never typed in but read from
 * Utility.DestinationServerLocation. Migrate repeats the same validation, then passes the source
 * validator's FullServerPath and the journal path to a new MigrateFiles. Its ProgressUpdate events
 * drive the three status boxes and the two progress bars. PerformMigration reads FullServerPath
 * from the same _sourceValidator that validation has just filled.
 */
namespace Sage.MINOVIO.ServerMigrator
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    using Sage.Business.MINOVIO.ServerMigrator;
    using Sage.Business.MINOVIO.Exceptions;
    using Sage.IO;
    using Sage.UI.Help;

    using ApplicationException = Sage.Business.MINOVIO.Exceptions.ApplicationException;

    /// <summary>
    /// This class is the main driver in upgrading the server.
    /// It validates that the User inputed the correct path for unc directory, and then
    /// executes the migration process to the new server.
    /// </summary>
    public class ServerLocationForm : Form
    {
        #region Class Variable Declarations

        /// <summary>
        /// Specifies the source server location communication protocol/UNC path (e.g. "\\Server")
        /// </summary>
        private ServerLocationValidator _sourceValidator;
        
        /// <summary>
        /// Specifies the destination server location communication protocol/UNC path (e.g. "\\Server")
        /// </summary>
        private ServerLocationValidator _destinationValidator;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Specify primary panel of form
        /// </summary>
        private System.Windows.Forms.Panel _pnlMainPanel;

        /// <summary>
        /// Textbox containing the source server location communication protocol/UNC Path
        /// </summary>
        private System.Windows.Forms.TextBox _txtboxSourceServerLocation;

        /// <summary>
        /// Button to enable the user to browse for the source server location communication protocol/UNC Path
        /// </summary>
        private System.Windows.Forms.Button _btnBrowseServerLocation;

        /// <summary>
        /// Label for the source server location textbox
        /// </summary>
        private System.Windows.Forms.Label _lblSourceServerLocation;

        /// <summary>
        /// Specify top panel of form
        /// </summary>
        private System.Windows.Forms.Panel _pnlTopPanel;

        /// <summary>
        /// Specify bottom panel of the form, containing the buttons
        /// </summary>
        private System.Windows.Forms.Panel _pnlButtonPanel;

        /// <summary>
        /// Specify information panel of form
        /// </summary>
        private System.Windows.Forms.Panel _pnlInfoPanel;

        /// <summary>
        /// Specify Server Location information panel of form
        /// </summary>
        private System.Windows.Forms.Panel _pnlServerLocationPanel;

        /// <summary>
        /// Displays the overall status of the form
        /// </summary>
        private System.Windows.Forms.TextBox _txtboxOverallStatus;

        /// <summary>
        /// Button to enable the user to validate the server location parameters
        /// </summary>
        private System.Windows.Forms.Button _btnValidateButton;

        /// <summary>
        /// Button to enable the user to perform the migration
        /// </summary>
        private System.Windows.Forms.Button _btnMigrateButton;

        /// <summary>
        /// Shows the step currently being executed by the migration process
        /// </summary>
        private System.Windows.Forms.TextBox _txtboxCurrentStepDetail;

        /// <summary>
        /// Shows the files being processed in the current step
        /// </summary>
        private System.Windows.Forms.TextBox _txtboxCurrentStep;

        /// <summary>
        /// Label for the journal file path textbox
        /// </summary>
        private System.Windows.Forms.Label _lblJournalFilePath;

        /// <summary>
        /// Textbox containing the journal file path
        /// </summary>
        private System.Windows.Forms.TextBox _txtboxJournalFilePath;        

        /// <summary>
        /// Button to enable the user to browse for the journal file path
        /// </summary>
        private System.Windows.Forms.Button _btnBrowseJournalFilename;

        /// <summary>
        /// Button used to hide this form
        /// </summary>
        private System.Windows.Forms.Button _btnCloseButton;

        /// <summary>
        /// Progress bar used to display the overall migration progress
        /// </summary>
        private System.Windows.Forms.ProgressBar _progressBarOverall;

        /// <summary>
        /// Progress bar used to display the detailed migration step progress
        /// </summary>
        private System.Windows.Forms.ProgressBar _progressBarDetail;
		private Label label1;
        /// <summary>
        /// Clicking it runs _btnHelpButton_Click, which opens the topic that the constructor sets
        /// on helpProvider.
        /// </summary>
        private Button _btnHelpButton;

        /// <summary>
        /// Track MigrateFiles.MigrateStep state updates
        /// </summary>
        private MigrateStep _lastUpdateState = MigrateStep.MigrationComplete;
        /// <summary>
        /// Created along with the form and given its help file and topic page in the constructor,
        /// before the Help button can be clicked.
        /// </summary>
        Sage.UI.Help.HelpProvider helpProvider = new Sage.UI.Help.HelpProvider();
        
        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ServerLocationForm()
        {
            // Creates every control and wires the button Click handlers, so it has to run before
            // the journal path textbox is filled below.
            InitializeComponent();

            // These settings are what _btnHelpButton_Click relies on when it calls ShowFormHelp.
            helpProvider.FormHelpFile = "ServerMigration.chm";
            helpProvider.FormHelpTopicPage = "ServerLocationForm.htm";
            helpProvider.Parent = null;

            // Initialize the class that will manage the source server location communication protocol/UNC Path
            _sourceValidator = new ServerLocationValidator(Utility.ServerLocationTypeEnum.Source);            

            // Initialize the class that will manage the destination server location communication protocol/UNC Path
            _destinationValidator = new ServerLocationValidator(Utility.ServerLocationTypeEnum.Destination);

            //Ensure default migration folder is set, if not then create it
            Utility.CreateDefaultMigrationFolder();

            // Prefills the journal path with Utility's default for the ServerMigrationLog name;
            // the user may replace it by typing or browsing, and validation later requires a .PDF
            // name that does not exist yet.
            _txtboxJournalFilePath.Text = Utility.GetDefaultMigrationJournalPath("ServerMigrationLog");

            // Focus is set in Shown rather than here because a control cannot take focus before
            // the form is visible; Shown fires once, on first display.
            this.Shown += new System.EventHandler(this.ServerLocationForm_Shown);
        }

        /// <summary>
        /// Method called when the form is shown to the user
        /// </summary>
        /// <param name="sender">The calling object</param>
        /// <param name="e">arguments</param>
        private void ServerLocationForm_Shown(object sender, System.EventArgs e)
        {
            // Ensure the source server locaction title field has focus when the user opens this form
            _txtboxSourceServerLocation.Focus();
        }

        /// <summary>
        /// Method called when the user takes the browse action from the user interface.
        /// </summary>
        /// <param name="sender">The calling object.</param>
        /// <param name="e">arguments</param>
        private void buttonBrowse_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // Only an OK result changes anything; Cancel leaves the textbox and the validator as
            // they were.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen folder is written to the textbox first, so it stays there even when
                // the validation below fails; that validation runs with updateStatus false, so no
                // status lines are added.
                _txtboxSourceServerLocation.Text = folderBrowserDialog.SelectedPath;

                // Initiate validation upon user selecting the folder returned by the browse action
                try
                {
                    // Perform logical validations on server location
                   ValidateSourceServerLocation(false);                    
                }
                // Validate exceptions.
                catch (Exception ex)
                {
                    // Show error message and eject out
                    MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Method called when the user takes the validate action from the user interface.
        /// </summary>
        /// <param name="sender">The calling object.</param>
        /// <param name="e">arguments</param>
        private void buttonValidateServerLocation_Click(object sender, System.EventArgs e)
        {
            // PerformValidation stops at the first check that throws; both catches only show the
            // message, and the status boxes keep whatever lines were written up to the failing
            // step.
            try
            {
                // Perform user validations
                PerformValidation();
            }
            // Validate exceptions.
            catch (MINOVIOAccountingException minovioAccountingException)
            {
                // Show error message and eject out
                MessageBox.Show(this, minovioAccountingException.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
            // Validate exceptions.
            catch (Exception ex)
            {
                // Show error message and eject out
                MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// This method provides the flow for the Validation of the source/destination server
        /// locations and the journal file path. Errors/Exceptions are thrown to the calling method
        /// for delegation to the appropriate GUI form.
        /// </summary>
        private void PerformValidation()
        {
            // Clearing first makes the overall status log start over on every validation instead
            // of appending to the previous run's lines.
            ResetStatusTexts();
            // Check that the source server location to upgrade is valid. (UNC reachability check)
            ValidateSourceServerLocation(true);

            // Check that the destination server location to upgrade to is valid. (UNC reachability check)
            ValidateDestinationServerLocation();

            // Check the validity of the Journal file path
            ValidateJournalFilePath();

            // Update the status to indicate that validation has completed
            UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidationComplete);

            // Update the status to indicate that validation has completed
            UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidationComplete);
        }

        /// <summary>
        /// This method performs the migration to the destination/target server from the source/old Server.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMigrate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared by either prompt below; the first prompt defaults to No (Button2), so
                // pressing Enter cancels the migration.
                bool Migration = true;
                // Prompt the user to confirm that drives are mapped properly 
                if (MessageBox.Show(StringsCustomerFacing.Message_DriveMappings + Environment.NewLine + Environment.NewLine + StringsCustomerFacing.Message_SufficientDiskSpace, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    Migration = false;
                }
                // The second prompt appears only when Utility.ServerMigrationStatus is exactly
                // "Migrated" (ordinal, case-sensitive); it too defaults to the cancelling button.
                if (Migration && Utility.ServerMigrationStatus == "Migrated")
                {
                    if (MessageBox.Show(StringsCustomerFacing.Message_AlreadyMigratedServer, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        Migration = false;
                    }
                }
                // Validation is repeated here even if Validate was clicked earlier, so input
                // edited since then is checked again, and any failure throws before
                // PerformMigration starts.
                if (Migration)
                {
                    // Perform user validations
                    PerformValidation();

                    // Runs only after all three validations passed, so _sourceValidator holds the
                    // location that was just checked.
                    PerformMigration();

                    // Validation refuses a journal file that already exists, so the path just used
                    // is replaced by Utility's default before another run.
                    _txtboxJournalFilePath.Text = Utility.GetDefaultMigrationJournalPath("ServerMigrationLog");
                }
            }
            // Validate exceptions
            catch (MINOVIOAccountingException minovioAccountingException)
            {
                // Show error message and eject out
                MessageBox.Show(this, minovioAccountingException.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
            // Validate exceptions.
            catch (Exception ex)
            {
                // Show error message and eject out
                MessageBox.Show(this, ex.Message, StringsCustomerFacing.MessageBoxTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// This method performs the migration form the source to the destination.
        /// </summary>
        private void PerformMigration()
        {
            // Reset the overall progress bar to zero
            _progressBarOverall.Value = 0;

            // Initialize the class that will perform the migration to the destination server
            MigrateFiles migrateFiles = new MigrateFiles();
            // A new MigrateFiles is made for each run; the handler and the journal path are set
            // before Migrate so every ProgressUpdate it raises reaches
            // migrateFiles_ProgressUpdate.
            migrateFiles.ProgressUpdate += new ProgressUpdateEventHandler(this.migrateFiles_ProgressUpdate);

            // Set the path for the migration journal
            migrateFiles.JournalFilePath = _txtboxJournalFilePath.Text;

            // Perform the migration
            migrateFiles.Migrate(_sourceValidator.FullServerPath);
        }

        /// <summary>
        /// Reset the current and overall status textboxes
        /// </summary>
        private void ResetStatusTexts()
        {
            // The overall box must be empty for UpdateOverallStatusText to write its next message
            // without a leading line break.
            _txtboxOverallStatus.Text = string.Empty;
            _txtboxCurrentStep.Text = string.Empty;
            _txtboxCurrentStepDetail.Text = string.Empty;

            // Repaints the form at once so the cleared boxes show before validation starts.
            this.Refresh();
        }

        /// <summary>
        /// Validate the journal file path
        /// </summary>
        private void ValidateJournalFilePath()
        {
            // Any ApplicationException from the checks below passes through unchanged; any other
            // exception, such as one from FileInfo or GetFullPath on a malformed path, becomes the
            // invalid-journal-path error.
            try
            {
                // Update the status to indicate that validation of the journal path has begun
                UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingJournalPath);

                // Update the status to indicate that validation of the journal path has begun
                UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingJournalPath);

                // The FileInfo constructor throws for an empty path or illegal characters, which
                // ends in the generic catch; otherwise the object serves the existence check
                // below.
                FileInfo file = new FileInfo(_txtboxJournalFilePath.Text);
                // GetFullPath also throws on a malformed path, for example one with illegal
                // characters or a colon after the drive part, and that too lands in the generic
                // catch.
                string pathCheck = Path.GetFullPath(_txtboxJournalFilePath.Text);

                // The extension test ignores case: "Log.pdf" yields ".PDF" and passes, while
                // "Log.txt" or a name with no extension fails.
                if (Path.GetExtension(_txtboxJournalFilePath.Text).ToUpper() != ".PDF")
                {
                    throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, new ApplicationException());
                }

                // Second of three checks in fixed order: extension, this PathUtils test, then
                // existence; the first failure ends validation.
                if (!PathUtils.IsValidNonVistaUACPath(_txtboxJournalFilePath.Text))
                {
                    throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, new ApplicationException());
                }

                // An existing file is refused with its own duplicate-path message, so validation
                // never lets a run reuse a log file that is already there.
                if (file.Exists)
                {
                    throw new ApplicationException(StringsCustomerFacing.ErrorMessage_DuplicateJournalPath, new ApplicationException());
                }
            }
            catch (ApplicationException aeex)
            {
                // Rethrown so the caller shows the specific message chosen above instead of the
                // generic one below.
                throw aeex;
            }
            catch (Exception ex)
            {
                // Every other exception is reported with the invalid-journal-path message,
                // carrying the caught exception's InnerException.
                throw new ApplicationException(StringsCustomerFacing.ErrorMessage_InvalidJournalPath, ex.InnerException);
            }
        }

        /// <summary>
        /// This method validates the source serve using the defined validation class.
        /// This class provides the main mechanics for verifying that the UNC path is reachable.
        /// </summary>
        private void ValidateSourceServerLocation(bool updateStatus)
        {
            // buttonBrowse_Click passes false so picking a folder validates without adding status
            // lines; PerformValidation passes true.
            if (updateStatus)
            {
                // Update the status to indicate that validation of source has begun
                UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingSource);

                // Update the status to indicate that validation of source has begun
                UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingSource);
            }
            // The UNC test runs before the validator is touched, so a rejected path is never
            // stored in _sourceValidator.ServerLocation.
            if (!PathUtils.IsPathUNC(_txtboxSourceServerLocation.Text))
            {
                throw new InvalidFolderException(String.Format(StringsCustomerFacing.ErrorMessage_InvalidOldServerUNCPath), new ApplicationException());
            }

            // Must be set before ValidateServerLocation, which works on the stored value;
            // ValidateDestinationServerLocation later compares against this ServerLocation, and
            // PerformMigration reads FullServerPath from this same validator.
            _sourceValidator.ServerLocation = _txtboxSourceServerLocation.Text;

            // No catch here, so any exception from it reaches the calling click handler's message
            // box unchanged.
            _sourceValidator.ValidateServerLocation();
        }

        /// <summary>
        /// This method validates the destination serve using the defined validation class.
        /// This class provides the main mechanics for verifying that the UNC path is reachable.
        /// The method will also verify that the source and destination server locations are different.
        /// </summary>
        private void ValidateDestinationServerLocation()
        {
            // Update the status to indicate that validation of destination has begun
            UpdateOverallStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingDestination);

            // Update the status to indicate that validation of destination has begun
            UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressStatusText_ValidatingDestination);

            // The destination is never typed by the user; it is read from
            // Utility.DestinationServerLocation each time validation runs.
            string targetServerUNCPath = Utility.DestinationServerLocation;

            // Only the text before the last "9.5" is tested for UNC form: for
            // "\\New\Apps\9.5\Data" the test sees "\\New\Apps\".
            int versionIndex = targetServerUNCPath.LastIndexOf("9.5");
            // A match at index 0 is treated like no match (-1) and leaves the path whole, since
            // cutting there would leave an empty string.
            if (versionIndex > 0)
            {
                targetServerUNCPath = targetServerUNCPath.Substring(0, versionIndex);
            }

            if (!PathUtils.IsPathUNC(targetServerUNCPath))
            {
                // The error message is formatted with the shortened path, the one actually tested.
                throw new InvalidFolderException(String.Format(StringsCustomerFacing.ErrorMessage_InvalidNewServerUNCPath, targetServerUNCPath), new ApplicationException());
            }

            // The validator receives the full, unshortened location, not the prefix tested above.
            _destinationValidator.ServerLocation = Utility.DestinationServerLocation;

            _destinationValidator.ValidateServerLocation();

            // Verify that the source server location is different from the destination server location
            if (_sourceValidator.ServerLocation.Equals(_destinationValidator.ServerLocation, System.StringComparison.OrdinalIgnoreCase))
            {
                // Thrown when the two locations are equal ignoring case, for example "\\OLD\Share"
                // and "\\old\share".
                throw new AccessDeniedException(StringsCustomerFacing.ErrorMessage_DuplicateMigrationPath, new ApplicationException());
            }
        }

        /// <summary>
        /// Handle the migrateFiles.ProgressUpdate event to update the progress bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void migrateFiles_ProgressUpdate(Object sender, ProgressUpdateEventArgs e)
        {
            // Check if this is the first update to the next state
            if (e.MigrateStep != _lastUpdateState)
            {
                // Update the overall step progress status text
                UpdateOverallStatusText(e.Message);

                // Cache the last update state
                _lastUpdateState = e.MigrateStep;

                // Update the current step status text
                UpdateCurrentStepStatusText(e.Message);

                // Provide additional current step status text for steps that can take a while to complete
                if (e.MigrateStep == MigrateStep.QueryApplicationItems
                    || e.MigrateStep == MigrateStep.SynchReportsSecurity
                    || e.MigrateStep == MigrateStep.SynchInquiriesSecurity)
                {
                    // Add a blank line and warn the user that this step may take longer to process
                    UpdateCurrentStepStatusText(System.Environment.NewLine, true);
                    // Appended after the NewLine added just above, so the warning sits on its own
                    // line under the step message; because of the _lastUpdateState check it is
                    // added only on the first event of each of these three steps.
                    UpdateCurrentStepStatusText(StringsCustomerFacing.ProgressBarCurrentStep_LongerProcessingTime, true);
                }
            }


            // Update the current step detail status text
            switch (e.MigrateStep)
            {
                // Counting steps write the item counter and then append their file category to the
                // same detail line with no separator; steps not listed in this switch leave the
                // detail box unchanged.
                case MigrateStep.MigrateCommon:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating, e.ItemBeingProcessed, e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_DictionaryFiles,true);
                    break;
                // Steps without a counter replace the detail line with a fixed message instead.
                case MigrateStep.UpdateCustomFields:
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_UpdatingCustomFields);
                    break;
                case MigrateStep.MigrateCustomFormulas:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating, e.ItemBeingProcessed, e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_CustomFormulaFiles,true);
                    break;
                case MigrateStep.MigrateCustomInquiries:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating, e.ItemBeingProcessed, e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_CustomInquiryFiles, true);
                    break;
                case MigrateStep.ApplyAVCustomization:
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_CheckingForReportDesigns);
                    break;
                case MigrateStep.MigrateCustomReports:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating,e.ItemBeingProcessed,e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_CustomReportFiles, true);
                    break;
                case MigrateStep.MigrateGlobalData:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating, e.ItemBeingProcessed, e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_GlobalDataFiles, true);
                    break;
                // This step both counts items here and gets the longer-processing warning in the
                // step-change block above.
                case MigrateStep.QueryApplicationItems:
                    UpdateCurrentStepDetailStatusText(string.Format(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_Migrating, e.ItemBeingProcessed, e.TotalNumberOfItems));
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBar_TaskSecurityItems, true);
                    break;
                // Both security steps show a fixed detail message, while their warning comes from
                // the step-change block above.
                case MigrateStep.SynchReportsSecurity:
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_SynchronizingReportsSecurity);
                    break;
                case MigrateStep.SynchInquiriesSecurity:
                    UpdateCurrentStepDetailStatusText(StringsCustomerFacing.ProgressBarCurrentStep_DetailMessage_SynchronizingInquiriesSecurity);
                    break;
                // Completion clears the detail box; it also returns _lastUpdateState to its
                // initial value, so on a later run the first step counts as a new step again.
                case MigrateStep.MigrationComplete:
                    UpdateCurrentStepDetailStatusText(string.Empty);
                    break;
            }

            // Update the visual status on the control surface
            this.Refresh();

            // Update the overall progress bar
            this.UpdateOverallProgressBar(e);

            // Update the detail progress bar
            this.UpdateDetailProgressBar(e);
        }

        /// <summary>
        /// Update the overall progress bar
        /// </summary>
        /// <param name="e">ProgressUpdateEventArgs</param>
        private void UpdateOverallProgressBar(ProgressUpdateEventArgs e)
        {
            // Update the overall progress bar
            if (e.MigrateStep != MigrateStep.MigrationComplete)
            {
                // Integer percentage of steps: step 3 of 8 gives 300 / 8 = 37. ProgressBar.Value
                // throws outside Minimum..Maximum, so this needs StepBeingProcessed no greater
                // than TotalNumberOfSteps and a bar whose range covers 0 to 100.
                _progressBarOverall.Value = (e.StepBeingProcessed * 100) / e.TotalNumberOfSteps;
            }
            else
            {
                // Completion fills the bar whatever the step counts say.
                _progressBarOverall.Value = _progressBarOverall.Maximum;
            }
        }

        /// <summary>
        /// Update the detail progress bar
        /// </summary>
        /// <param name="e">ProgressUpdateEventArgs</param>
        private void UpdateDetailProgressBar(ProgressUpdateEventArgs e)
        {
            // Update the detail progress bar
            if (e.ItemBeingProcessed != e.TotalNumberOfItems)
            {
                // Same percentage for items: item 45 of 120 gives 4500 / 120 = 37.
                _progressBarDetail.Value = (e.ItemBeingProcessed * 100) / e.TotalNumberOfItems;
            }
            else
            {
                // Reached when the counts are equal, including 0 of 0, so a step with no items
                // shows a full bar and no division happens.
                _progressBarDetail.Value = _progressBarDetail.Maximum;
            }
        }

        /// <summary>
        /// Update the current step detail status text
        /// </summary>
        /// <param name="message">The message to write</param>
        private void UpdateCurrentStepDetailStatusText(string message)
        {
            // Without append, the detail text is replaced rather than extended.
            UpdateCurrentStepDetailStatusText(message, false);
        }
        /// <summary>
        /// Update the current step detail status text
        /// </summary>
        /// <param name="message">The message to write</param>
        /// <param name="append">Specify whether to append the message to the existing message</param>
        private void UpdateCurrentStepDetailStatusText(string message, bool append)
        {
            // Appending adds the text directly with no separator, so callers supply any spacing or
            // line break themselves.
            if (append)
            {
                _txtboxCurrentStepDetail.Text += message;
                _txtboxCurrentStepDetail.Refresh();
            }
            else
            {
                // The box is cleared and repainted empty before the new text is set and painted.
                _txtboxCurrentStepDetail.Text = string.Empty;
                _txtboxCurrentStepDetail.Refresh();
                _txtboxCurrentStepDetail.Text = message;
                _txtboxCurrentStepDetail.Refresh();
            }
        }

        /// <summary>
        /// Update the current step status text
        /// </summary>
        /// <param name="message">The message to write</param>
        private void UpdateCurrentStepStatusText(string message)
        {
            // Same replace-by-default rule as the detail overload; only
            // migrateFiles_ProgressUpdate passes append here.
            UpdateCurrentStepStatusText(message, false);
        }
        /// <summary>
        /// Update the current step status text
        /// </summary>
        /// <param name="message">The message to write</param>
        /// <param name="append">Specify whether to append the message to the existing message</param>
        private void UpdateCurrentStepStatusText(string message, bool append)
        {
            // Used with append for the blank line and the long-processing warning; otherwise it
            // clears, repaints and sets, like the detail box.
            if (append)
            {
                _txtboxCurrentStep.Text += message;
                _txtboxCurrentStep.Refresh();
            }
            else
            {
                _txtboxCurrentStep.Text = string.Empty;
                _txtboxCurrentStep.Refresh();
                _txtboxCurrentStep.Text = message;
                _txtboxCurrentStep.Refresh();
            }
        }

        /// <summary>
        /// Update the overall status text
        /// </summary>
        /// <param name="message">The message to write</param>
        private void UpdateOverallStatusText(string message)
        {
            // Builds a running log: after "A" then "B" the box holds "A", a line break, then "B";
            // ResetStatusTexts empties it so the next message starts without a break.
            if (string.IsNullOrEmpty(_txtboxOverallStatus.Text))
            {
                // This is the first value
                _txtboxOverallStatus.Text = message;
            }
            else
            {
                // There is a previous item, so this should be appended
                _txtboxOverallStatus.Text += Environment.NewLine + message;
            }
            // Repaints right away so each line shows while the caller is still busy.
            _txtboxOverallStatus.Refresh();

            // Scroll to the bottom of the screen
            this._txtboxOverallStatus.SelectionStart = this._txtboxOverallStatus.TextLength;
            // Putting the caret at the end and scrolling to it keeps the newest line visible as
            // the log grows.
            this._txtboxOverallStatus.ScrollToCaret();
        }

        /// <summary>
        /// Close button event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnCloseButton_Click(object sender, EventArgs e)
        {
            // This form is the one passed to Application.Run, so closing it ends the application.
            this.Close();
        }

        /// <summary>
        /// Handle the Browse Filename button click event to open the Open File Dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btnBrowseJournalFilename_Click(object sender, EventArgs e)
        {
            // The dialog only picks a name; nothing is opened or created here.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.AddExtension = true;
            dialog.AutoUpgradeEnabled = true;
            // Off so that a new file name can be chosen, which matters because validation refuses
            // a journal file that already exists; the folder must still exist.
            dialog.CheckFileExists = false;
            dialog.CheckPathExists = true;
            // With AddExtension on, a name typed without an extension gets .PDF added, so it can
            // pass the extension check.
            dialog.DefaultExt = "PDF";
            dialog.DereferenceLinks = true;
            // The filter lists only PDF files, matching the check in ValidateJournalFilePath.
            dialog.Filter = "PDF Files (*.PDF)|*.PDF";
            dialog.Multiselect = false;
            // Puts the process's current directory back after the dialog closes.
            dialog.RestoreDirectory = true;
            dialog.SupportMultiDottedExtensions = true;
            dialog.Title = StringsCustomerFacing.Dialog_SelectJournalPath;
            dialog.ValidateNames = true;

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result replaces the textbox; the new path is checked later by
                // ValidateJournalFilePath, not here.
                _txtboxJournalFilePath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Shows the help topic configured in the constructor.
        /// </summary>
        private void _btnHelpButton_Click(object sender, EventArgs e)
        {
            // Display the help documentation for this form
            helpProvider.ShowFormHelp();
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing
            // true); base.Dispose always runs and releases the form and its child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerLocationForm));
            this._pnlMainPanel = new System.Windows.Forms.Panel();
            this._pnlTopPanel = new System.Windows.Forms.Panel();
            this._pnlInfoPanel = new System.Windows.Forms.Panel();
            this._txtboxOverallStatus = new System.Windows.Forms.TextBox();
            this._progressBarOverall = new System.Windows.Forms.ProgressBar();
            this._txtboxCurrentStep = new System.Windows.Forms.TextBox();
            this._progressBarDetail = new System.Windows.Forms.ProgressBar();
            this._txtboxCurrentStepDetail = new System.Windows.Forms.TextBox();
            this._pnlServerLocationPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this._btnBrowseJournalFilename = new System.Windows.Forms.Button();
            this._txtboxJournalFilePath = new System.Windows.Forms.TextBox();
            this._lblJournalFilePath = new System.Windows.Forms.Label();
            this._txtboxSourceServerLocation = new System.Windows.Forms.TextBox();
            this._btnBrowseServerLocation = new System.Windows.Forms.Button();
            this._lblSourceServerLocation = new System.Windows.Forms.Label();
            this._pnlButtonPanel = new System.Windows.Forms.Panel();
            this._btnHelpButton = new System.Windows.Forms.Button();
            this._btnCloseButton = new System.Windows.Forms.Button();
            this._btnMigrateButton = new System.Windows.Forms.Button();
            this._btnValidateButton = new System.Windows.Forms.Button();
            this._pnlMainPanel.SuspendLayout();
            this._pnlTopPanel.SuspendLayout();
            this._pnlInfoPanel.SuspendLayout();
            this._pnlServerLocationPanel.SuspendLayout();
            this._pnlButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlMainPanel
            // 
            resources.ApplyResources(this._pnlMainPanel, "_pnlMainPanel");
            this._pnlMainPanel.Controls.Add(this._pnlTopPanel);
            this._pnlMainPanel.Controls.Add(this._pnlButtonPanel);
            this._pnlMainPanel.Name = "_pnlMainPanel";
            // 
            // _pnlTopPanel
            // 
            this._pnlTopPanel.Controls.Add(this._pnlInfoPanel);
            this._pnlTopPanel.Controls.Add(this._pnlServerLocationPanel);
            resources.ApplyResources(this._pnlTopPanel, "_pnlTopPanel");
            this._pnlTopPanel.Name = "_pnlTopPanel";
            // 
            // _pnlInfoPanel
            // 
            this._pnlInfoPanel.Controls.Add(this._txtboxOverallStatus);
            this._pnlInfoPanel.Controls.Add(this._progressBarOverall);
            this._pnlInfoPanel.Controls.Add(this._txtboxCurrentStep);
            this._pnlInfoPanel.Controls.Add(this._progressBarDetail);
            this._pnlInfoPanel.Controls.Add(this._txtboxCurrentStepDetail);
            resources.ApplyResources(this._pnlInfoPanel, "_pnlInfoPanel");
            this._pnlInfoPanel.Name = "_pnlInfoPanel";
            // 
            // _txtboxOverallStatus
            // 
            resources.ApplyResources(this._txtboxOverallStatus, "_txtboxOverallStatus");
            this._txtboxOverallStatus.Name = "_txtboxOverallStatus";
            this._txtboxOverallStatus.ReadOnly = true;
            // 
            // _progressBarOverall
            // 
            resources.ApplyResources(this._progressBarOverall, "_progressBarOverall");
            this._progressBarOverall.Name = "_progressBarOverall";
            // 
            // _txtboxCurrentStep
            // 
            resources.ApplyResources(this._txtboxCurrentStep, "_txtboxCurrentStep");
            this._txtboxCurrentStep.Name = "_txtboxCurrentStep";
            this._txtboxCurrentStep.ReadOnly = true;
            // 
            // _progressBarDetail
            // 
            resources.ApplyResources(this._progressBarDetail, "_progressBarDetail");
            this._progressBarDetail.Name = "_progressBarDetail";
            // 
            // _txtboxCurrentStepDetail
            // 
            resources.ApplyResources(this._txtboxCurrentStepDetail, "_txtboxCurrentStepDetail");
            this._txtboxCurrentStepDetail.Name = "_txtboxCurrentStepDetail";
            this._txtboxCurrentStepDetail.ReadOnly = true;
            // 
            // _pnlServerLocationPanel
            // 
            this._pnlServerLocationPanel.Controls.Add(this.label1);
            this._pnlServerLocationPanel.Controls.Add(this._btnBrowseJournalFilename);
            this._pnlServerLocationPanel.Controls.Add(this._txtboxJournalFilePath);
            this._pnlServerLocationPanel.Controls.Add(this._lblJournalFilePath);
            this._pnlServerLocationPanel.Controls.Add(this._txtboxSourceServerLocation);
            this._pnlServerLocationPanel.Controls.Add(this._btnBrowseServerLocation);
            this._pnlServerLocationPanel.Controls.Add(this._lblSourceServerLocation);
            resources.ApplyResources(this._pnlServerLocationPanel, "_pnlServerLocationPanel");
            this._pnlServerLocationPanel.Name = "_pnlServerLocationPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _btnBrowseJournalFilename
            // 
            resources.ApplyResources(this._btnBrowseJournalFilename, "_btnBrowseJournalFilename");
            this._btnBrowseJournalFilename.Name = "_btnBrowseJournalFilename";
            this._btnBrowseJournalFilename.UseVisualStyleBackColor = true;
            this._btnBrowseJournalFilename.Click += new System.EventHandler(this._btnBrowseJournalFilename_Click);
            // 
            // _txtboxJournalFilePath
            // 
            resources.ApplyResources(this._txtboxJournalFilePath, "_txtboxJournalFilePath");
            this._txtboxJournalFilePath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._txtboxJournalFilePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllSystemSources;
            this._txtboxJournalFilePath.Name = "_txtboxJournalFilePath";
            // 
            // _lblJournalFilePath
            // 
            resources.ApplyResources(this._lblJournalFilePath, "_lblJournalFilePath");
            this._lblJournalFilePath.Name = "_lblJournalFilePath";
            // 
            // _txtboxSourceServerLocation
            // 
            this._txtboxSourceServerLocation.AcceptsReturn = true;
            resources.ApplyResources(this._txtboxSourceServerLocation, "_txtboxSourceServerLocation");
            this._txtboxSourceServerLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._txtboxSourceServerLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllSystemSources;
            this._txtboxSourceServerLocation.Name = "_txtboxSourceServerLocation";
            // 
            // _btnBrowseServerLocation
            // 
            resources.ApplyResources(this._btnBrowseServerLocation, "_btnBrowseServerLocation");
            this._btnBrowseServerLocation.Name = "_btnBrowseServerLocation";
            this._btnBrowseServerLocation.UseVisualStyleBackColor = true;
            this._btnBrowseServerLocation.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // _lblSourceServerLocation
            // 
            resources.ApplyResources(this._lblSourceServerLocation, "_lblSourceServerLocation");
            this._lblSourceServerLocation.Name = "_lblSourceServerLocation";
            // 
            // _pnlButtonPanel
            // 
            this._pnlButtonPanel.Controls.Add(this._btnHelpButton);
            this._pnlButtonPanel.Controls.Add(this._btnCloseButton);
            this._pnlButtonPanel.Controls.Add(this._btnMigrateButton);
            this._pnlButtonPanel.Controls.Add(this._btnValidateButton);
            resources.ApplyResources(this._pnlButtonPanel, "_pnlButtonPanel");
            this._pnlButtonPanel.Name = "_pnlButtonPanel";
            // 
            // _btnHelpButton
            // 
            resources.ApplyResources(this._btnHelpButton, "_btnHelpButton");
            this._btnHelpButton.Name = "_btnHelpButton";
            this._btnHelpButton.UseVisualStyleBackColor = true;
            this._btnHelpButton.Click += new System.EventHandler(this._btnHelpButton_Click);
            // 
            // _btnCloseButton
            // 
            resources.ApplyResources(this._btnCloseButton, "_btnCloseButton");
            this._btnCloseButton.Name = "_btnCloseButton";
            this._btnCloseButton.UseVisualStyleBackColor = true;
            this._btnCloseButton.Click += new System.EventHandler(this._btnCloseButton_Click);
            // 
            // _btnMigrateButton
            // 
            resources.ApplyResources(this._btnMigrateButton, "_btnMigrateButton");
            this._btnMigrateButton.Name = "_btnMigrateButton";
            this._btnMigrateButton.UseVisualStyleBackColor = true;
            this._btnMigrateButton.Click += new System.EventHandler(this.buttonMigrate_Click);
            // 
            // _btnValidateButton
            // 
            resources.ApplyResources(this._btnValidateButton, "_btnValidateButton");
            this._btnValidateButton.Name = "_btnValidateButton";
            this._btnValidateButton.UseVisualStyleBackColor = true;
            this._btnValidateButton.Click += new System.EventHandler(this.buttonValidateServerLocation_Click);
            // 
            // ServerLocationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlMainPanel);
            this.Name = "ServerLocationForm";
            this._pnlMainPanel.ResumeLayout(false);
            this._pnlTopPanel.ResumeLayout(false);
            this._pnlInfoPanel.ResumeLayout(false);
            this._pnlInfoPanel.PerformLayout();
            this._pnlServerLocationPanel.ResumeLayout(false);
            this._pnlServerLocationPanel.PerformLayout();
            this._pnlButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
