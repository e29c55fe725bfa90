/*
 * Shows the data file types that allow security in a grid and lets the user pick one real file of
 * the chosen type. After construction the caller must call Initialize, which builds a three-column
 * table and binds it to the grid. DataFolderPath should be set before OK is clicked. On OK the
 * selected row is read into the fields, and an open-file dialog is shown, limited to that row's
 * extension. The selection is then exposed through the Application, FileType and File properties.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Configuration;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.MINOVIO;
using Sage.MINOVIO.ApplicationAccessor;
using Sage.MINOVIO.Core;
using Sage.MINOVIO.DataFileInformationAccessor;
using Sage.Data.AOF;
using Sage.Business.CRE;
using Sage.Formatting;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
  /// <summary>
  /// Provides a windows form with a datagrid that allows a user to select a 
  /// MINOVIO file for security.
  /// </summary>
  internal class FindFileForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Constant name for Application Full Name column of data
    /// </summary>
    const string APPLICATION_NAME = "ApplicationFullName";

    /// <summary>
    /// Constant name for File Type column of data
    /// </summary>
    const string FILE_TYPE = "FileType";

    /// <summary>
    /// Constant name for File Extension column of data
    /// </summary>
    const string FILE_EXTENSION = "FileExtension";

    /// <summary>
    /// Variable for the data folder path
    /// </summary>
    string _dataFolderPath = String.Empty;

    /// <summary>
    /// Set only by okButton_Click from the selected grid row. Application and file type are also
    /// used to build the open-file filter. _file stays empty unless a file was chosen.
    /// </summary>
    string _application = String.Empty;
    string _fileType = String.Empty;
    string _file = String.Empty;

    /// <summary>
    /// Required for Windows forms designer
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Represents the controls InstructionLabel
    /// </summary>
    private System.Windows.Forms.Label instructionLabel;

    /// <summary>
    /// Represents the controls ButtonFlowLayoutPanel
    /// </summary>
    private System.Windows.Forms.FlowLayoutPanel buttonFlowLayoutPanel;

    /// <summary>
    /// Represents the controls CancelButton
    /// </summary>
    private System.Windows.Forms.Button cancelButton;

    /// <summary>
    /// Represents the controls OkButton
    /// </summary>
    private System.Windows.Forms.Button okButton;

    /// <summary>
    /// Represents the controls GridDataBoundGrid
    /// </summary>
    private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid gridDataBoundGrid;

    /// <summary>
    /// DelayActivation is set in InitializeComponent, so this organizer's agent pipeline
    /// (facilities agent, then read-only agent) runs only when Initialize calls Activate.
    /// </summary>
    private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer gridAgentOrganizer;

    private Sage.Windows.Forms.AOF.GridFacilitiesAgent gridFacilitiesAgent;

    private Sage.Windows.Forms.AOF.GridReadOnlyAgent gridReadOnlyAgent;

    private Sage.AOF.TaskSession taskSession;

    private Syncfusion.Windows.Forms.Grid.GridBoundColumn applicationGridBoundColumn;

    private Syncfusion.Windows.Forms.Grid.GridBoundColumn fileTypeGridBoundColumn;

    private Syncfusion.Windows.Forms.Grid.GridBoundColumn fileExtensionGridBoundColumn;

    /// <summary>
    /// Constructor for FindFileForm
    /// </summary>
    public FindFileForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Must run once before the form is shown, because the grid has no data source until the end of
    /// this method.
    /// </summary>
    public void Initialize(IConnectionInfo connectionInfo)
    {
      //Get all the MINOVIO data
      ArrayList arr = DataFileInformationAccessor.DataFileInformationRecords;

      //Create the table for the MINOVIO data we need for the Grid
      DataTable dt = CreateDataTable();

      FileLocationServices fileLocation = new FileLocationServices(connectionInfo);

      for (int i = 0; i < arr.Count; i++)
      {
        // Each record passes three tests before it becomes a row: security must be allowed, the
        // file must have a dictionary, and the file location service must report its extension as
        // named.
        IDataFileInformationRecord e = arr[i] as IDataFileInformationRecord;
        //Only files that allow security, have a dictionary and have a named extension make a gridrow.
        if ((!e.NoSecurity) && (fileLocation.IsFileNamed(e.FileExtension)) && (!e.NoDict))
        {
          DataRow row = dt.NewRow();
          // Only the application abbreviation is stored on the record, so the full name shown in
          // the grid comes from this lookup.
          IApplication a = ApplicationAccessor.GetApplicationByAbbrev(e.ApplicationAbbreviation);

          row[APPLICATION_NAME] = a.ApplicationFullName;

          row[FILE_TYPE] = StringFormatHelper.InitialCaps(e.FileType);
          row[FILE_EXTENSION] = e.FileExtension;
          dt.Rows.Add(row);
        }
      }

      // Marks the added rows as unchanged, so the bound table starts with no pending edits.
      dt.AcceptChanges();

      this.gridDataBoundGrid.DataSource = dt;

      // Runs after DataSource is assigned, so the agents work on the bound table.
      this.gridAgentOrganizer.Activate();
    }

    /// <summary>
    /// Column order is application, file type, extension. okButton_Click reads grid columns 1, 2
    /// and 3 in that same order, so reordering here changes what it reads.
    /// </summary>
    private DataTable CreateDataTable()
    {
      DataTable dt = new DataTable();

      DataColumn column = new DataColumn(APPLICATION_NAME, typeof(System.String));
      dt.Columns.Add(column);

      column = new DataColumn(FILE_TYPE, typeof(System.String));
      dt.Columns.Add(column);

      column = new DataColumn(FILE_EXTENSION, typeof(System.String));
      dt.Columns.Add(column);

      return dt;
    }

    #region public methods

    /// <summary>
    /// Write-only; the value is used only as the open-file dialog's start folder. If it is never
    /// set, that folder is an empty string.
    /// </summary>
    public string DataFolderPath
    {
      set { _dataFolderPath = value; }
    }

    public string Application
    {
      get { return _application; }
    }

    public string FileType
    {
      get { return _fileType; }
    }

    public string File
    {
      get { return _file; }
    }

    #endregion public methods

    #region private methods

    /// <summary>
    /// Runs up the dialog for user, Browser for the file selected.
    /// based on the row selected.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void okButton_Click(object sender, System.EventArgs e)
    {
      // The row index comes from the grid selection and is used to read the three bound cells.
      int i = GridUtility.GetSelectedRow(this.gridDataBoundGrid);

      _application = this.gridDataBoundGrid[i, 1].CellValue.ToString();
      _fileType = this.gridDataBoundGrid[i, 2].CellValue.ToString();
      _fileType = StringFormatHelper.InitialCaps(_fileType);
      string ext = this.gridDataBoundGrid[i, 3].CellValue.ToString();

      // Must come after _application and _fileType are set, because InitializeOpenFileDialog puts
      // them into the filter text.
      OpenFileDialog openFileDialog = this.InitializeOpenFileDialog(ext);

      DialogResult result = openFileDialog.ShowDialog();

      if (result == DialogResult.OK)
      {
        // Assigning DialogResult closes this modal form with OK, and File then holds the chosen
        // path.
        this.DialogResult = DialogResult.OK;
        _file = openFileDialog.FileName;
      }
      else if (result == DialogResult.Cancel)
      {
        // Clears the row values so a cancelled pick leaves Application and FileType empty, like
        // File.
        this.DialogResult = DialogResult.Cancel;
        _application = String.Empty;
        _fileType = String.Empty;
      }

      openFileDialog.Dispose();
    }

    /// <summary>
    /// CheckFileExists and Multiselect false mean FileName is always a single existing file. The
    /// filter is built from the resource format with application, file type and extension as
    /// arguments 0, 1 and 2.
    /// </summary>
    private OpenFileDialog InitializeOpenFileDialog(string fileExtension)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();

      openFileDialog.CheckFileExists = true;
      openFileDialog.DefaultExt = fileExtension;
      openFileDialog.Filter = String.Format(System.Globalization.CultureInfo.CurrentCulture, Strings.FileSecuritySetup_FindFile_OpenFileDialogFilter, _application, _fileType, fileExtension);
      openFileDialog.InitialDirectory = _dataFolderPath;
      openFileDialog.Multiselect = false;
      openFileDialog.SupportMultiDottedExtensions = false;
      openFileDialog.Title = Strings.FileSecuritySetup_FindFileWindowTitle;

      return openFileDialog;
    }

    #endregion private methods

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components holds the grid agent organizer created with this.components in
      // InitializeComponent, so it is disposed here.
      if (disposing && (components != null))
      {
        components.Dispose();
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindFileForm));
      this.instructionLabel = new System.Windows.Forms.Label();
      this.buttonFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.cancelButton = new System.Windows.Forms.Button();
      this.okButton = new System.Windows.Forms.Button();
      this.gridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
      this.applicationGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.fileTypeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.fileExtensionGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
      this.gridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
      this.gridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
      this.gridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
      this.taskSession = new Sage.AOF.TaskSession();
      this.buttonFlowLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridDataBoundGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).BeginInit();
      this.SuspendLayout();
      // 
      // instructionLabel
      // 
      resources.ApplyResources(this.instructionLabel, "instructionLabel");
      this.instructionLabel.Name = "instructionLabel";
      // 
      // buttonFlowLayoutPanel
      // 
      this.buttonFlowLayoutPanel.Controls.Add(this.cancelButton);
      this.buttonFlowLayoutPanel.Controls.Add(this.okButton);
      resources.ApplyResources(this.buttonFlowLayoutPanel, "buttonFlowLayoutPanel");
      this.buttonFlowLayoutPanel.Name = "buttonFlowLayoutPanel";
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // okButton
      // 
      resources.ApplyResources(this.okButton, "okButton");
      this.okButton.Name = "okButton";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // gridDataBoundGrid
      // 
      this.gridDataBoundGrid.AllowDragSelectedCols = true;
      resources.ApplyResources(this.gridDataBoundGrid, "gridDataBoundGrid");
      this.gridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.applicationGridBoundColumn,
            this.fileTypeGridBoundColumn,
            this.fileExtensionGridBoundColumn});
      this.gridDataBoundGrid.Name = "gridDataBoundGrid";
      this.gridDataBoundGrid.OptimizeInsertRemoveCells = true;
      this.gridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.NoBorder;
      this.gridDataBoundGrid.SmartSizeBox = false;
      this.gridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.DoubleClick;
      this.gridDataBoundGrid.UseListChangedEvent = true;
      // 
      // applicationGridBoundColumn
      // 
      resources.ApplyResources(this.applicationGridBoundColumn, "applicationGridBoundColumn");
      // 
      // fileTypeGridBoundColumn
      // 
      resources.ApplyResources(this.fileTypeGridBoundColumn, "fileTypeGridBoundColumn");
      // 
      // fileExtensionGridBoundColumn
      // 
      resources.ApplyResources(this.fileExtensionGridBoundColumn, "fileExtensionGridBoundColumn");
      // 
      // gridAgentOrganizer
      // 
      this.gridAgentOrganizer.ActivationPipeline.Add(this.gridFacilitiesAgent);
      this.gridAgentOrganizer.ActivationPipeline.Add(this.gridReadOnlyAgent);
      this.gridAgentOrganizer.BucketName = "";
      this.gridAgentOrganizer.ControlColumns.AddRange(new string[] {
            resources.GetString("gridAgentOrganizer.ControlColumns")});
      this.gridAgentOrganizer.ControlColumnsName = "ControlColumns";
      this.gridAgentOrganizer.DelayActivation = true;
      this.gridAgentOrganizer.Grid = this.gridDataBoundGrid;
      this.gridAgentOrganizer.GridName = "gridDataBoundGrid";
      this.gridAgentOrganizer.RequiredColumnsName = "RequiredColumns";
      this.gridAgentOrganizer.SettingsCoordinatorName = "";
      this.gridAgentOrganizer.workingSet = this.taskSession;
      // 
      // gridFacilitiesAgent
      // 
      resources.ApplyResources(this.gridFacilitiesAgent, "gridFacilitiesAgent");
      // 
      // gridReadOnlyAgent
      // 
      resources.ApplyResources(this.gridReadOnlyAgent, "gridReadOnlyAgent");
      // 
      // taskSession
      // 
      this.taskSession.Scope = Sage.AOF.WorkingSetScope.LocalContext;
      // 
      // FindFileForm
      // 
      this.AcceptButton = this.okButton;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.Controls.Add(this.gridDataBoundGrid);
      this.Controls.Add(this.buttonFlowLayoutPanel);
      this.Controls.Add(this.instructionLabel);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FindFileForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.buttonFlowLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridDataBoundGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridAgentOrganizer)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
