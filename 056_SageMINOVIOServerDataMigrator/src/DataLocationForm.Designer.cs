namespace Sage.MINOVIO.ServerDataMigrator
{
	partial class DataLocationForm
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel _pnlMainPanel;
		private System.Windows.Forms.TextBox _txtboxSourceServerLocation;
		private System.Windows.Forms.Button _btnBrowseServerLocation;
		private System.Windows.Forms.Label _lblSourceServerLocation;
		private System.Windows.Forms.Panel _pnlTopPanel;
		private System.Windows.Forms.Panel _pnlButtonPanel;
		private System.Windows.Forms.Panel _pnlInfoPanel;
		private System.Windows.Forms.Panel _pnlServerLocationPanel;
		private System.Windows.Forms.TextBox _txtboxOverallStatus;
		private System.Windows.Forms.Button _btnValidateButton;
		private System.Windows.Forms.Button _btnMigrateButton;
		private System.Windows.Forms.TextBox _txtboxCurrentStepDetail;
		private System.Windows.Forms.TextBox _txtboxCurrentStep;
		private System.Windows.Forms.Label _lblJournalFilePath;
		private System.Windows.Forms.TextBox _txtboxJournalFilePath;
		private System.Windows.Forms.Button _btnBrowseJournalFilename;
		private System.Windows.Forms.Button _btnCloseButton;
		private System.Windows.Forms.ProgressBar _progressBarOverall;
		private System.Windows.Forms.ProgressBar _progressBarDetail;
		private System.Windows.Forms.DataGridView dataGridViewDataLocations;
		private System.Windows.Forms.DataGridViewCheckBoxColumn SelectColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn CompanyNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn CompanyDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn OldDataLocation;
		private System.Windows.Forms.DataGridViewTextBoxColumn NewDataLocation;
		private System.Windows.Forms.DataGridViewButtonColumn Browse;
		private System.Windows.Forms.Button _btnMacroButton;
		private System.Windows.Forms.Button _btnAttachmentsButton;
		private System.Windows.Forms.Button _btnHelpButton;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLocationForm));
			this._pnlMainPanel = new System.Windows.Forms.Panel();
			this._pnlTopPanel = new System.Windows.Forms.Panel();
			this._pnlInfoPanel = new System.Windows.Forms.Panel();
			this.dataGridViewDataLocations = new System.Windows.Forms.DataGridView();
			this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.CompanyNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CompanyDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OldDataLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NewDataLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Browse = new System.Windows.Forms.DataGridViewButtonColumn();
			this._txtboxOverallStatus = new System.Windows.Forms.TextBox();
			this._progressBarOverall = new System.Windows.Forms.ProgressBar();
			this._txtboxCurrentStep = new System.Windows.Forms.TextBox();
			this._progressBarDetail = new System.Windows.Forms.ProgressBar();
			this._txtboxCurrentStepDetail = new System.Windows.Forms.TextBox();
			this._pnlServerLocationPanel = new System.Windows.Forms.Panel();
			this._btnBrowseJournalFilename = new System.Windows.Forms.Button();
			this._txtboxJournalFilePath = new System.Windows.Forms.TextBox();
			this._lblJournalFilePath = new System.Windows.Forms.Label();
			this._txtboxSourceServerLocation = new System.Windows.Forms.TextBox();
			this._btnBrowseServerLocation = new System.Windows.Forms.Button();
			this._lblSourceServerLocation = new System.Windows.Forms.Label();
			this._pnlButtonPanel = new System.Windows.Forms.Panel();
			this._btnHelpButton = new System.Windows.Forms.Button();
			this._btnAttachmentsButton = new System.Windows.Forms.Button();
			this._btnMacroButton = new System.Windows.Forms.Button();
			this._btnCloseButton = new System.Windows.Forms.Button();
			this._btnMigrateButton = new System.Windows.Forms.Button();
			this._btnValidateButton = new System.Windows.Forms.Button();
			this._pnlMainPanel.SuspendLayout();
			this._pnlTopPanel.SuspendLayout();
			this._pnlInfoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLocations)).BeginInit();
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
			this._pnlInfoPanel.Controls.Add(this.dataGridViewDataLocations);
			this._pnlInfoPanel.Controls.Add(this._txtboxOverallStatus);
			this._pnlInfoPanel.Controls.Add(this._progressBarOverall);
			this._pnlInfoPanel.Controls.Add(this._txtboxCurrentStep);
			this._pnlInfoPanel.Controls.Add(this._progressBarDetail);
			this._pnlInfoPanel.Controls.Add(this._txtboxCurrentStepDetail);
			resources.ApplyResources(this._pnlInfoPanel, "_pnlInfoPanel");
			this._pnlInfoPanel.Name = "_pnlInfoPanel";
			// 
			// dataGridViewDataLocations
			// 
			this.dataGridViewDataLocations.AllowUserToAddRows = false;
			this.dataGridViewDataLocations.AllowUserToDeleteRows = false;
			this.dataGridViewDataLocations.AllowUserToResizeRows = false;
			this.dataGridViewDataLocations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewDataLocations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.SelectColumn,
			this.CompanyNameColumn,
			this.CompanyDescription,
			this.OldDataLocation,
			this.NewDataLocation,
			this.Browse});
			resources.ApplyResources(this.dataGridViewDataLocations, "dataGridViewDataLocations");
			this.dataGridViewDataLocations.Name = "dataGridViewDataLocations";
			this.dataGridViewDataLocations.RowHeadersVisible = false;
			this.dataGridViewDataLocations.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDataLocations_CellContentClick);
			// 
			// SelectColumn
			// 
			this.SelectColumn.DataPropertyName = "SelectColumn";
			resources.ApplyResources(this.SelectColumn, "SelectColumn");
			this.SelectColumn.Name = "SelectColumn";
			this.SelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// CompanyNameColumn
			// 
			this.CompanyNameColumn.DataPropertyName = "CompanyNameColumn";
			resources.ApplyResources(this.CompanyNameColumn, "CompanyNameColumn");
			this.CompanyNameColumn.Name = "CompanyNameColumn";
			this.CompanyNameColumn.ReadOnly = true;
			// 
			// CompanyDescription
			// 
			this.CompanyDescription.DataPropertyName = "CompanyDescription";
			resources.ApplyResources(this.CompanyDescription, "CompanyDescription");
			this.CompanyDescription.Name = "CompanyDescription";
			this.CompanyDescription.ReadOnly = true;
			// 
			// OldDataLocation
			// 
			this.OldDataLocation.DataPropertyName = "OldDataLocation";
			resources.ApplyResources(this.OldDataLocation, "OldDataLocation");
			this.OldDataLocation.Name = "OldDataLocation";
			this.OldDataLocation.ReadOnly = true;
			// 
			// NewDataLocation
			// 
			this.NewDataLocation.DataPropertyName = "NewDataLocation";
			resources.ApplyResources(this.NewDataLocation, "NewDataLocation");
			this.NewDataLocation.Name = "NewDataLocation";
			// 
			// Browse
			// 
			resources.ApplyResources(this.Browse, "Browse");
			this.Browse.Name = "Browse";
			this.Browse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Browse.Text = "Browse";
			this.Browse.UseColumnTextForButtonValue = true;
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
			this._pnlServerLocationPanel.Controls.Add(this._btnBrowseJournalFilename);
			this._pnlServerLocationPanel.Controls.Add(this._txtboxJournalFilePath);
			this._pnlServerLocationPanel.Controls.Add(this._lblJournalFilePath);
			this._pnlServerLocationPanel.Controls.Add(this._txtboxSourceServerLocation);
			this._pnlServerLocationPanel.Controls.Add(this._btnBrowseServerLocation);
			this._pnlServerLocationPanel.Controls.Add(this._lblSourceServerLocation);
			resources.ApplyResources(this._pnlServerLocationPanel, "_pnlServerLocationPanel");
			this._pnlServerLocationPanel.Name = "_pnlServerLocationPanel";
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
			this._pnlButtonPanel.Controls.Add(this._btnAttachmentsButton);
			this._pnlButtonPanel.Controls.Add(this._btnMacroButton);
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
			// _btnAttachmentsButton
			// 
			resources.ApplyResources(this._btnAttachmentsButton, "_btnAttachmentsButton");
			this._btnAttachmentsButton.Name = "_btnAttachmentsButton";
			this._btnAttachmentsButton.UseVisualStyleBackColor = true;
			this._btnAttachmentsButton.Click += new System.EventHandler(this._btnAttachmentsButton_Click);
			// 
			// _btnMacroButton
			// 
			resources.ApplyResources(this._btnMacroButton, "_btnMacroButton");
			this._btnMacroButton.Name = "_btnMacroButton";
			this._btnMacroButton.UseVisualStyleBackColor = true;
			this._btnMacroButton.Click += new System.EventHandler(this._btnMacrosButton_Click);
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
			// DataLocationForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._pnlMainPanel);
			this.Name = "DataLocationForm";
			this._pnlMainPanel.ResumeLayout(false);
			this._pnlTopPanel.ResumeLayout(false);
			this._pnlInfoPanel.ResumeLayout(false);
			this._pnlInfoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataLocations)).EndInit();
			this._pnlServerLocationPanel.ResumeLayout(false);
			this._pnlServerLocationPanel.PerformLayout();
			this._pnlButtonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
