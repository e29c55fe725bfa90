/*
 * Lets the user choose where a job's cost codes come from: a predefined list loaded from
 * IndustryConfiguration, or a custom format picked from a fixed set of masks. InitializeControls
 * binds the list combo box and activates the grid and control agents. RefreshControls restores
 * earlier choices from the working set, or disables the page when cost codes already exist outside
 * preview mode. PersistInfo writes the choices back and, when moving forward after a change, fills
 * or clears the standard cost code table behind a wait dialog, then raises CostCodeOptionChanged.
 * The _selectionChanged flag links these steps and is cleared only once that fill has run.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.Business.CRE.JobCost;
using Sage.Business.CRE.JobCost.Common;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.Shared;
using Sage.ELNETIA.JobCost.Public;
using Sage.Windows.Forms;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.CommonLayoutControls;
using Sage.Windows.Forms.CompositeControls;
using Sage.Windows.Forms.Controls.WizardComponent;
using Sage.Windows.Forms.CRE.Controls;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.CRE.JobCost.SetupWizard.WizardPages
{
    /// <summary>
    /// CostCodeOptions.
    /// </summary>
    public class CostCodeOptionsWindow : JCWizardBaseElement
	{
        /// <summary>
        /// Delegate used to send the source event handler objects the result and message.
        /// </summary>
        public delegate void CostCodeOptionsChangeHandler(object sender, bool bSelectionChanged);

        /// <summary>
        /// Event handlers for sending results.
        /// </summary>
        public event CostCodeOptionsChangeHandler CostCodeOptionChanged;

        /// <summary>
        /// Creates a new instance of a CostCodeOptionsWindow.
        /// </summary>
        /// <param name="oWorkingSet">
        /// WorkingSet passed in for use while this window is presented to the user.
        /// </param>
		public CostCodeOptionsWindow(object oWorkingSet) : base(oWorkingSet)
		{
			// Only builds the controls here; data binding and agent activation wait for
			// InitializeControls, which can reach the working set.
			InitializeComponent();
		}
		/// <summary>
		/// Holds the IndustryConfiguration lists. The CostCodeList table feeds the combo box, the
		/// CostCode table is filtered per list for the grid and the prefill, and the CostCodeFormat
		/// table gives each list's format.
		/// </summary>
		private DataSet _dsStdCostCodes;
        /// <summary>
        /// Set by InitializeControls and by any change PersistInfo detects, and cleared only at the
        /// end of PopulateStdCCTable, so a change made before going back still triggers the prefill
        /// on a later forward move.
        /// </summary>
        private bool _selectionChanged;
        /// <summary>
        /// Captured in PersistInfo just before the wait dialog, so PopulateStdCCTable filters by
        /// the list selected at that moment instead of reading the combo box.
        /// </summary>
        private DataRowView _costCodeDataRowView;

        #region Controls

        private System.Windows.Forms.RadioButton ReadyMadeRadioButton;
        private System.Windows.Forms.ComboBox ReadyMadeComboBox;
        private System.Windows.Forms.RadioButton CustomRadioButton;
        private System.Windows.Forms.Label CustomLabel;
        private System.Windows.Forms.Label ReadyMadeLabel;
        private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid ReadyMadeGridDataBoundGrid;
        private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer ReadyMadeGridAgentOrganizer;
        private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion ReadyMadeGridColumnSaverAgent;
        private Sage.Windows.Forms.AOF.GridFacilitiesAgent ReadyMadeGridFacilitiesAgent;
        private Sage.Windows.Forms.AOF.GridReadOnlyAgent ReadyMadeGridReadOnlyAgent;
        private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion ReadyMadeGridFreezeColumnAgent;
        private Sage.Windows.Forms.AOF.GridShowHideColumnAgent ReadyMadeGridShowHideColumnAgent;
        private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion ReadyMadeGridColumnIndicatorsAgent;
        private System.Windows.Forms.ComboBox CustomListComboBox;
        private System.Windows.Forms.Label FormatLabel;
        private Sage.Windows.Forms.CompositeControls.OnScreenTextControl DidYouKnowOnScreenTextControl;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn CostCodeGridBoundColumn;
        private Syncfusion.Windows.Forms.Grid.GridBoundColumn DescGridBoundColumn;
        private Sage.Windows.Forms.AOF.AgentControlExtender CostCodeOptionsAgentControlExtender;
        private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent CostCodeOptionsControlInitializationAgent;
        private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion CostCodeOptionsFormValidationManagerAgent;
        private Sage.Windows.Forms.CompositeControls.DataEntryTipControl CcformatDataEntryTipControl;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Besides the designer container, the page-level agents and the tip control are
            // disposed one by one here.
            if (disposing)
            {
                if (components != null) 
                {
					components.Dispose();
				}
				if (ReadyMadeGridAgentOrganizer != null)
				{
					ReadyMadeGridAgentOrganizer.Dispose();
				}
				if (CostCodeOptionsControlInitializationAgent != null)
				{
					CostCodeOptionsControlInitializationAgent.Dispose();
				}
				if (CostCodeOptionsFormValidationManagerAgent != null)
				{
					CostCodeOptionsFormValidationManagerAgent.Dispose();
				}
				if (CostCodeOptionsAgentControlExtender != null)
				{
					CostCodeOptionsAgentControlExtender.Dispose();
				}
				if (CcformatDataEntryTipControl != null)
				{
					CcformatDataEntryTipControl.Dispose();
				}
			}
            base.Dispose( disposing );
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			this.ReadyMadeRadioButton = new System.Windows.Forms.RadioButton();
			this.ReadyMadeLabel = new System.Windows.Forms.Label();
			this.ReadyMadeComboBox = new System.Windows.Forms.ComboBox();
			this.CustomRadioButton = new System.Windows.Forms.RadioButton();
			this.CustomLabel = new System.Windows.Forms.Label();
			this.FormatLabel = new System.Windows.Forms.Label();
			this.ReadyMadeGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
			this.CostCodeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.DescGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
			this.ReadyMadeGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
			this.ReadyMadeGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
			this.ReadyMadeGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
			this.ReadyMadeGridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
			this.ReadyMadeGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
			this.ReadyMadeGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
			this.ReadyMadeGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
			this.CostCodeOptionsAgentControlExtender = new Sage.Windows.Forms.AOF.AgentControlExtender();
			this.CustomListComboBox = new System.Windows.Forms.ComboBox();
			this.DidYouKnowOnScreenTextControl = new Sage.Windows.Forms.CompositeControls.OnScreenTextControl();
			this.CcformatDataEntryTipControl = new Sage.Windows.Forms.CompositeControls.DataEntryTipControl();
			this.CostCodeOptionsControlInitializationAgent = new Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent();
			this.CostCodeOptionsFormValidationManagerAgent = new Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion();
			((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridDataBoundGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridAgentOrganizer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CostCodeOptionsAgentControlExtender)).BeginInit();
			this.SuspendLayout();
			// 
			// ReadyMadeRadioButton
			// 
			this.ReadyMadeRadioButton.Checked = true;
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.ReadyMadeRadioButton, null);
			this.ReadyMadeRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ReadyMadeRadioButton.Location = new System.Drawing.Point(0, 0);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.ReadyMadeRadioButton, null);
			this.ReadyMadeRadioButton.Name = "ReadyMadeRadioButton";
			this.ReadyMadeRadioButton.Size = new System.Drawing.Size(176, 24);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.ReadyMadeRadioButton, null);
			this.ReadyMadeRadioButton.TabIndex = 0;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.ReadyMadeRadioButton, null);
			this.ReadyMadeRadioButton.TabStop = true;
			this.ReadyMadeRadioButton.Text = "Predefined [18] list";
			this.ReadyMadeRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// ReadyMadeLabel
			// 
			this.ReadyMadeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.ReadyMadeLabel, null);
			this.ReadyMadeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ReadyMadeLabel.Location = new System.Drawing.Point(40, 24);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.ReadyMadeLabel, null);
			this.ReadyMadeLabel.Name = "ReadyMadeLabel";
			this.ReadyMadeLabel.Size = new System.Drawing.Size(420, 30);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.ReadyMadeLabel, null);
			this.ReadyMadeLabel.TabIndex = 1;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.ReadyMadeLabel, null);
			this.ReadyMadeLabel.Text = "Select a predefined list...";
			// 
			// ReadyMadeComboBox
			// 
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.ReadyMadeComboBox, null);
			this.ReadyMadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReadyMadeComboBox.Location = new System.Drawing.Point(40, 60);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.ReadyMadeComboBox, null);
			this.ReadyMadeComboBox.Name = "ReadyMadeComboBox";
			this.ReadyMadeComboBox.Size = new System.Drawing.Size(216, 21);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.ReadyMadeComboBox, null);
			this.ReadyMadeComboBox.TabIndex = 2;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.ReadyMadeComboBox, null);
			this.ReadyMadeComboBox.SelectedValueChanged += new System.EventHandler(this.ReadyMadeComboBox_SelectedValueChanged);
			// 
			// CustomRadioButton
			// 
			this.CustomRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.CustomRadioButton, null);
			this.CustomRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CustomRadioButton.Location = new System.Drawing.Point(0, 215);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.CustomRadioButton, null);
			this.CustomRadioButton.Name = "CustomRadioButton";
			this.CustomRadioButton.Size = new System.Drawing.Size(176, 20);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.CustomRadioButton, null);
			this.CustomRadioButton.TabIndex = 4;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.CustomRadioButton, null);
			this.CustomRadioButton.Text = "Custom [18] list";
			this.CustomRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
			// 
			// CustomLabel
			// 
			this.CustomLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.CustomLabel, null);
			this.CustomLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CustomLabel.Location = new System.Drawing.Point(40, 240);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.CustomLabel, null);
			this.CustomLabel.Name = "CustomLabel";
			this.CustomLabel.Size = new System.Drawing.Size(456, 30);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.CustomLabel, null);
			this.CustomLabel.TabIndex = 5;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.CustomLabel, null);
			this.CustomLabel.Text = "If you would like to create your own list...";
			// 
			// FormatLabel
			// 
			this.FormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.FormatLabel, null);
			this.FormatLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.FormatLabel.Location = new System.Drawing.Point(40, 275);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.FormatLabel, null);
			this.FormatLabel.Name = "FormatLabel";
			this.FormatLabel.Size = new System.Drawing.Size(152, 23);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.FormatLabel, null);
			this.FormatLabel.TabIndex = 6;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.FormatLabel, null);
			this.FormatLabel.Text = "[18I] format:";
			// 
			// ReadyMadeGridDataBoundGrid
			// 
			this.ReadyMadeGridDataBoundGrid.AllowDragSelectedCols = true;
			this.ReadyMadeGridDataBoundGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.ReadyMadeGridDataBoundGrid, null);
			this.ReadyMadeGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
            this.CostCodeGridBoundColumn,
            this.DescGridBoundColumn});
			this.ReadyMadeGridDataBoundGrid.Location = new System.Drawing.Point(40, 87);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.ReadyMadeGridDataBoundGrid, null);
			this.ReadyMadeGridDataBoundGrid.Name = "ReadyMadeGridDataBoundGrid";
			this.ReadyMadeGridDataBoundGrid.OptimizeInsertRemoveCells = true;
			this.ReadyMadeGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
			this.ReadyMadeGridDataBoundGrid.Size = new System.Drawing.Size(456, 120);
			this.ReadyMadeGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.ReadyMadeGridDataBoundGrid, null);
			this.ReadyMadeGridDataBoundGrid.TabIndex = 8;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.ReadyMadeGridDataBoundGrid, null);
			this.ReadyMadeGridDataBoundGrid.Text = "gridDataBoundGrid1";
			this.ReadyMadeGridDataBoundGrid.UseListChangedEvent = true;
			// 
			// CostCodeGridBoundColumn
			// 
			this.CostCodeGridBoundColumn.HeaderText = "[18I]";
			this.CostCodeGridBoundColumn.MappingName = "SPHASE";
			// 
			// DescGridBoundColumn
			// 
			this.DescGridBoundColumn.HeaderText = "Description";
			this.DescGridBoundColumn.MappingName = "SPDESC";
			// 
			// ReadyMadeGridAgentOrganizer
			// 
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridColumnSaverAgent);
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridFacilitiesAgent);
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridReadOnlyAgent);
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridFreezeColumnAgent);
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridShowHideColumnAgent);
			this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridColumnIndicatorsAgent);
			this.ReadyMadeGridAgentOrganizer.BucketName = settingsCoordinator;
			this.ReadyMadeGridAgentOrganizer.ControlColumnsName = "ReadyMadeControlColumns";
			this.ReadyMadeGridAgentOrganizer.DelayActivation = true;
			this.ReadyMadeGridAgentOrganizer.Grid = this.ReadyMadeGridDataBoundGrid;
			this.ReadyMadeGridAgentOrganizer.GridName = "ReadyMadeGridDataBoundGrid";
			this.ReadyMadeGridAgentOrganizer.RequiredColumnsName = "ReadyMadeRequiredColumns";
			this.ReadyMadeGridAgentOrganizer.SettingsCoordinatorName = settingsCoordinator;
			this.ReadyMadeGridAgentOrganizer.workingSet = null;
			// 
			// ReadyMadeGridColumnSaverAgent
			// 
			this.ReadyMadeGridColumnSaverAgent.InstanceName = "ReadyMadeGridColumnSaverAgent";
			this.ReadyMadeGridColumnSaverAgent.SettingsCoordinator = settingsCoordinator;
			// 
			// ReadyMadeGridFacilitiesAgent
			// 
			this.ReadyMadeGridFacilitiesAgent.BufferColumn = "SPDESC";
			this.ReadyMadeGridFacilitiesAgent.ControlColumns = "ReadyMadeControlColumns";
			this.ReadyMadeGridFacilitiesAgent.FillLastColumn = true;
			this.ReadyMadeGridFacilitiesAgent.GridHelp = "ReadyMadeGridHelp";
			this.ReadyMadeGridFacilitiesAgent.InstanceName = "ReadyMadeGridFacilitiesAgent";
			this.ReadyMadeGridFacilitiesAgent.RowHeaderWidth = 20;
			this.ReadyMadeGridFacilitiesAgent.SelectAll = true;
			// 
			// ReadyMadeGridReadOnlyAgent
			// 
			this.ReadyMadeGridReadOnlyAgent.BestFitInterval = 2000;
			this.ReadyMadeGridReadOnlyAgent.ControlExtender = "ControlExtender";
			this.ReadyMadeGridReadOnlyAgent.InstanceName = "ReadyMadeGridReadOnlyAgent";
			this.ReadyMadeGridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.Single;
			// 
			// ReadyMadeGridFreezeColumnAgent
			// 
			this.ReadyMadeGridFreezeColumnAgent.InstanceName = "ReadyMadeGridFreezeColumnAgent";
			// 
			// ReadyMadeGridShowHideColumnAgent
			// 
			this.ReadyMadeGridShowHideColumnAgent.ControlColumns = "ReadyMadeControlColumns";
			this.ReadyMadeGridShowHideColumnAgent.InstanceName = "GridShowHideColumnAgent";
			this.ReadyMadeGridShowHideColumnAgent.RequiredColumns = "RequiredColumns";
			// 
			// ReadyMadeGridColumnIndicatorsAgent
			// 
			this.ReadyMadeGridColumnIndicatorsAgent.ControlColumns = "ReadyMadeControlColumns";
			this.ReadyMadeGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
			this.ReadyMadeGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
			this.ReadyMadeGridColumnIndicatorsAgent.DisplayTip = true;
			this.ReadyMadeGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
			this.ReadyMadeGridColumnIndicatorsAgent.InstanceName = "GridColumnIndicatorsAgentSyncfusion";
			this.ReadyMadeGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
			// 
			// CustomListComboBox
			// 
			this.CustomListComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.CustomListComboBox, null);
			this.CustomListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CustomListComboBox.Items.AddRange(new object[] {
            "XXXX",
            "XXXXX",
            "XX-XXX",
            "XX-XXXX",
            "XX-XX-XX",
            "XX-XX-XXX"});
			this.CustomListComboBox.Location = new System.Drawing.Point(200, 275);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.CustomListComboBox, null);
			this.CustomListComboBox.Name = "CustomListComboBox";
			this.CustomListComboBox.Size = new System.Drawing.Size(125, 21);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.CustomListComboBox, null);
			this.CustomListComboBox.TabIndex = 9;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.CustomListComboBox, null);
			// 
			// DidYouKnowOnScreenTextControl
			// 
			this.DidYouKnowOnScreenTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DidYouKnowOnScreenTextControl.BrowserMode = false;
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.DidYouKnowOnScreenTextControl, null);
			this.DidYouKnowOnScreenTextControl.ControlHasBorder = true;
			this.DidYouKnowOnScreenTextControl.Font = new System.Drawing.Font("Arial", 8F);
			this.DidYouKnowOnScreenTextControl.InfoTipTitle = "<Informational Tip Title Goes Here>";
			this.DidYouKnowOnScreenTextControl.Location = new System.Drawing.Point(0, 310);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.DidYouKnowOnScreenTextControl, null);
			this.DidYouKnowOnScreenTextControl.Name = "DidYouKnowOnScreenTextControl";
			this.DidYouKnowOnScreenTextControl.RightImageWidth = 192;
			this.DidYouKnowOnScreenTextControl.ShowLeftImage = true;
			this.DidYouKnowOnScreenTextControl.ShowRightImage = false;
			this.DidYouKnowOnScreenTextControl.ShowTitle = true;
			this.DidYouKnowOnScreenTextControl.Size = new System.Drawing.Size(500, 90);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.DidYouKnowOnScreenTextControl, null);
			this.DidYouKnowOnScreenTextControl.StaticTextSource = null;
			this.DidYouKnowOnScreenTextControl.TabIndex = 10;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.DidYouKnowOnScreenTextControl, null);
			this.DidYouKnowOnScreenTextControl.TextSourceColection = null;
			// 
			// CcformatDataEntryTipControl
			// 
			this.CcformatDataEntryTipControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CcformatDataEntryTipControl.BackColor = System.Drawing.SystemColors.Window;
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this.CcformatDataEntryTipControl, null);
			this.CcformatDataEntryTipControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.CcformatDataEntryTipControl.Location = new System.Drawing.Point(464, 0);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this.CcformatDataEntryTipControl, null);
			this.CcformatDataEntryTipControl.Name = "CcformatDataEntryTipControl";
			this.CcformatDataEntryTipControl.Size = new System.Drawing.Size(32, 32);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this.CcformatDataEntryTipControl, null);
			this.CcformatDataEntryTipControl.TabIndex = 11;
			this.CostCodeOptionsAgentControlExtender.SetTableName(this.CcformatDataEntryTipControl, null);
			this.CcformatDataEntryTipControl.TipType = Sage.Windows.Forms.CompositeControls.DataEntryTipType.USER;
			this.CcformatDataEntryTipControl.TipWindowFilePath = null;
			this.CcformatDataEntryTipControl.TipWindowHelpPage = null;
			// 
			// CostCodeOptionsControlInitializationAgent
			// 
			this.CostCodeOptionsControlInitializationAgent.ControlContainer = "CostCodeOptionsControlContainer";
			this.CostCodeOptionsControlInitializationAgent.ControlExtender = "CostCodeOptionsControlExtender";
			this.CostCodeOptionsControlInitializationAgent.InstanceName = "CostCodeOptionsControlInitializationAgent";
			this.CostCodeOptionsControlInitializationAgent.MetaDataConnectionType = Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent.MetaDataSource.WorkingSet;
			// 
			// CostCodeOptionsFormValidationManagerAgent
			// 
			this.CostCodeOptionsFormValidationManagerAgent.ControlExtender = "CostCodeOptionsControlExtender";
			this.CostCodeOptionsFormValidationManagerAgent.InstanceName = "CostCodeOptionsFormValidationManagerAgent";
			this.CostCodeOptionsFormValidationManagerAgent.ParentContainer = null;
			this.CostCodeOptionsFormValidationManagerAgent.StickMessages = false;
			// 
			// CostCodeOptionsAgentControlExtender
			// 
			this.CostCodeOptionsAgentControlExtender.SetColumnName(this, null);
			// 
			// CostCodeOptionsWindow
			// 
			this.Controls.Add(this.CcformatDataEntryTipControl);
			this.Controls.Add(this.DidYouKnowOnScreenTextControl);
			this.Controls.Add(this.CustomListComboBox);
			this.Controls.Add(this.ReadyMadeGridDataBoundGrid);
			this.Controls.Add(this.FormatLabel);
			this.Controls.Add(this.CustomLabel);
			this.Controls.Add(this.CustomRadioButton);
			this.Controls.Add(this.ReadyMadeComboBox);
			this.Controls.Add(this.ReadyMadeLabel);
			this.Controls.Add(this.ReadyMadeRadioButton);
			this.CostCodeOptionsAgentControlExtender.SetMappingName(this, null);
			this.Name = "CostCodeOptionsWindow";
			this.Size = new System.Drawing.Size(500, 400);
			this.CostCodeOptionsAgentControlExtender.SetSourceTableName(this, null);
			this.CostCodeOptionsAgentControlExtender.SetTableName(this, null);
			((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridDataBoundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridAgentOrganizer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CostCodeOptionsAgentControlExtender)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        #region Private Methods
		
		/// <summary>
		/// Called when a radio button value changes
		/// </summary>
		/// <param name="sender">The source of the event. </param>
		/// <param name="e">A EventArgs that contains the event data.  </param>
		private void OnCheckedChanged(object sender, System.EventArgs e)
		{
            // Both radio buttons share this handler, so one toggle runs it for the button being
            // cleared and for the one being checked. InitializeControls also calls it with null
            // arguments to set the first enabled state.
            if (ReadyMadeRadioButton != null)
            {
                if (ReadyMadeComboBox != null)
                {
                    // The list combo box and the grid are usable only while the predefined option
                    // is checked.
                    ReadyMadeComboBox.Enabled = ReadyMadeRadioButton.Checked;
                }
                if (ReadyMadeGridDataBoundGrid != null)
                {
                    ReadyMadeGridDataBoundGrid.Enabled = ReadyMadeRadioButton.Checked;
                }
                if (ReadyMadeRadioButton.Checked)
                {
                    // Rebinds the grid to the currently selected list each time the predefined
                    // option becomes active.
                    ReadyMadeComboBox_SelectedValueChanged(null, null);
                }
            }
            if (CustomRadioButton != null && CustomListComboBox != null)
            {
                CustomListComboBox.Enabled = CustomRadioButton.Checked;
            }
		}

		/// <summary>
		/// Called when a ready made combobox value changes
		/// </summary>
		/// <param name="sender">The source of the event. </param>
		/// <param name="e">A EventArgs that contains the event data.</param>
		private void ReadyMadeComboBox_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// The combo box is bound to the CostCodeList table, so each selected item is a
			// DataRowView that carries CostCodeList_Id.
			if (ReadyMadeComboBox != null && ReadyMadeGridDataBoundGrid != null)
			{
				DataRowView drv = (DataRowView)ReadyMadeComboBox.SelectedItem;
				// Keeps only the CostCode rows of the chosen list, for example every row whose
				// CostCodeList_Id matches the selected list's id, ordered by SPHASE.
				DataView dv = new DataView(_dsStdCostCodes.Tables["CostCode"], "CostCodeList_Id = '" + drv.Row["CostCodeList_Id"].ToString() + "'", "SPHASE", DataViewRowState.CurrentRows);
				// The grid is detached before the new view is attached.
				ReadyMadeGridDataBoundGrid.DataSource = null;
				SortableDataView sdv = new SortableDataView(dv);
				// The SPHASE column is sorted with SectionedComparer instead of the plain string
				// order the DataView applies.
				sdv.SetComparer("SPHASE", new SectionedComparer());
				sdv.Sort("SPHASE", ListSortDirection.Ascending);
				ReadyMadeGridDataBoundGrid.DataSource = sdv;
			}
		}

        /// <summary>
        /// Initializes the texts on this wizard page.
        /// </summary>
        protected override void SetupWindowText()
        {
			// The radio button and format label texts contain bracketed tokens, which
			// ReplaceDescriptions substitutes in place. The explanatory labels are read from
			// TextService.
			FormattingService formatter = new FormattingService();
			ReadyMadeRadioButton.Text = formatter.ReplaceDescriptions(ReadyMadeRadioButton.Text);
			ReadyMadeLabel.Text = TextService.GetText("//CostCodeOptionsPage/ReadyMadeLabel");
			CustomRadioButton.Text = formatter.ReplaceDescriptions(CustomRadioButton.Text);
			CustomLabel.Text = TextService.GetText("//CostCodeOptionsPage/CustomLabel");
			FormatLabel.Text = formatter.ReplaceDescriptions(FormatLabel.Text);

			//	Display tips
			StringCollection textSource = new StringCollection();
			// The "did you know" panel shows a single text entry.
			textSource.Add(TextService.GetText("//CostCodeOptionsPage//DidYaKnow"));

			DidYouKnowOnScreenTextControl.StringFormatter = formatter;
			DidYouKnowOnScreenTextControl.TextSourceColection = textSource;
			DidYouKnowOnScreenTextControl.SetLeftImage(DataEntryTipType.DID_YA_KNOW);
			
			//	Window setup for DataEntryTipControls.
			CcformatDataEntryTipControl.StringFormatter = formatter;
			// The hover tip beside the format selection comes from TextService and is formatted
			// with the same formatter.
			CcformatDataEntryTipControl.SetHoverTipText(TextService.GetText("//CostCodeOptionsPage//DataEntryTip"));

            // The page description is also read from TextService.
            Description = TextService.GetText("//CostCodeOptionsPage//PageDescription");
        }

        /// <summary>
        /// Loads the default, available values for this wizard page.
        /// </summary>
        protected override void InitializeControls()
        {
            // The calls below depend on their order: agents read the working set keys set before
            // them, and the dataset must exist before the combo box is bound.
            WorkingSet workingSet = WorkingSetReference();
			// Publishes the grid in the working set under its own name.
			workingSet.SetValue("ReadyMadeGridDataBoundGrid", ReadyMadeGridDataBoundGrid);
			// Turns off column drag selection at run time, although the designer enabled it.
			ReadyMadeGridDataBoundGrid.Model.Options.AllowDragSelectedCols = false;
			// The designer left the organizer with DelayActivation on and no working set, so it
			// can only be activated once the working set is attached here.
			ReadyMadeGridAgentOrganizer.workingSet = workingSet;
            ReadyMadeGridAgentOrganizer.Activate();
			IndustryConfiguration ic = new IndustryConfiguration();
			// Assigned before the combo box DataSource, because binding can raise
			// SelectedValueChanged, and that handler reads this dataset.
			_dsStdCostCodes = ic.CostCodeLists;
			ReadyMadeComboBox.DataSource = _dsStdCostCodes.Tables["CostCodeList"];
			ReadyMadeComboBox.DisplayMember = "Name";
			// Marks the custom format combo box as required.
			SetRequiredFields();
			if (CostCodeOptionsControlInitializationAgent != null)
			{
				// Set the ControlContainer working set key to a collection of controls.
				workingSet.SetValue(CostCodeOptionsControlInitializationAgent.ControlContainer, Controls);
				// Set the ControlExtender working set key to a control extender object.
				workingSet.SetValue(CostCodeOptionsControlInitializationAgent.ControlExtender, CostCodeOptionsAgentControlExtender);
				// Activated only after its container and extender keys are stored, since those key
				// names come from the agent's own properties.
				CostCodeOptionsControlInitializationAgent.Activate(workingSet);
			}
			if (CostCodeOptionsFormValidationManagerAgent != null)
			{
				// The validation agent only gets its extender key here and is not activated on
				// this page.
				workingSet.SetValue(CostCodeOptionsFormValidationManagerAgent.ControlExtender,CostCodeOptionsAgentControlExtender);
			}
			// Syncs the enabled controls with the radio buttons and fills the grid for the first
			// list.
			OnCheckedChanged(null,null);
			// Forces the first forward move through the page to prefill the standard cost codes
			// even if nothing was changed.
			_selectionChanged = true;
        }

        /// <summary>
        /// Refreshes the display on this wizard page.
        /// </summary>
        protected override void RefreshControls()
        {
            // Outside preview mode, existing cost codes disable the whole page and skip restoring.
            // PersistInfo then returns at once, so nothing is saved.
            if (!PreviewMode)
            {
                bool costCodesExist = CostCodesExist();
                if (costCodesExist)
                {
                    this.Enabled = false;
                    return;
                }
            }

            Sage.AOF.WorkingSet workingSet = WorkingSetReference();
            // Set the Ready Made CostCodes combobox to the last selected one.
			String key = JCShared.ReadyMadeSelectionKey(workingSet);
			// The key is the SelectedIndex text stored by PersistInfo, so a key of "3" selects the
			// fourth list again.
			if (key !=null && key.Length > 0)
			{
				ReadyMadeComboBox.SelectedIndex = Convert.ToInt16(key);
			}

			// Set the Custom CostCodes combobox to the last selected one
			JCShared.CostCodeFormat cf = JCShared.GetCostCodeFormat(workingSet);
			// An unknown format leaves the custom combo box as it is.
			if (cf != JCShared.CostCodeFormat.CCF_UNKNOWN)
			{
				SetCustomFormatSelection(cf);
			}

			// Restored last. Checking a radio button raises OnCheckedChanged, which updates the
			// enabled state and the grid.
			SetCostCodeSource(JCShared.CostCodeSource(workingSet));
        }

        /// <summary>
        /// Stores the user choices on this wizard page.
        /// </summary>
		protected override void PersistInfo(ElementDeactivationDirection eDirection)
        {
            // A page disabled by RefreshControls never writes to the working set.
            if (!this.Enabled) return;
            Sage.AOF.WorkingSet workingSet = WorkingSetReference();

			//	Check for changes, set _selectionChanged flag if need be
			string oldSource = JCShared.CostCodeSource(workingSet);
			// The stored source is a radio button's Name, as returned by GetCostCodeSource, so a
			// source change is found by name comparison.
			if ((CustomRadioButton.Checked && !CustomRadioButton.Name.Equals(oldSource))
				|| (ReadyMadeRadioButton.Checked && !ReadyMadeRadioButton.Name.Equals(oldSource)))
				_selectionChanged = true;

			if (ReadyMadeRadioButton.Checked)
			{
				String oldKey = JCShared.ReadyMadeSelectionKey(workingSet);
				// Compares the index as text with the stored key. Index 2 against a stored "2" is
				// no change, while a missing (null) key makes CompareTo return nonzero and counts
				// as a change.
				if (ReadyMadeComboBox.SelectedIndex.ToString().CompareTo(oldKey) != 0)
					_selectionChanged = true;
			}

			if (CustomRadioButton.Checked)
			{
				String oldKey = JCShared.CustomSelectionKey(workingSet);
				if (CustomListComboBox.SelectedIndex.ToString().CompareTo(oldKey) != 0)
					_selectionChanged = true;
			}

			// The custom combo box text is the mask itself, for example "XX-XXX", and is compared
			// directly with the stored format string.
			string oldCCFormat = JCShared.GetCostCodeFormatString(workingSet);
			string curCCFormat = CustomListComboBox.Text;

			//	Save changes to CostCodes format if the custom list was chosen.
			if (CustomRadioButton.Checked && oldCCFormat != curCCFormat)
			{
				JCShared.SetCostCodeFormat(workingSet, curCCFormat);
				_selectionChanged = true;
			}

			// The format of the selected predefined list is looked up even when the custom option
			// is checked; it is only stored when predefined is checked.
			string readyMadeCCFormat = ReadyMadeCCFormat();
			if (ReadyMadeRadioButton.Checked && oldCCFormat != readyMadeCCFormat)
			{
				JCShared.SetCostCodeFormat(workingSet, readyMadeCCFormat);
				_selectionChanged = true;
			}
			// The source and both selection indexes are always stored, whichever option is active,
			// so RefreshControls can restore both combo boxes.
			JCShared.SetCostCodeSource(workingSet, GetCostCodeSource());
			JCShared.SetReadyMadeSelectionKey(workingSet, ReadyMadeComboBox.SelectedIndex.ToString());
			JCShared.SetCustomSelectionKey(workingSet, CustomListComboBox.SelectedIndex.ToString());
			// The prefill runs only when moving forward; going back stores the choices but keeps
			// _selectionChanged set for a later forward move.
			if (eDirection == ElementDeactivationDirection.GoingNext &&	_selectionChanged)
			{
				_costCodeDataRowView = ReadyMadeComboBox.SelectedItem as DataRowView;
				FormattingService formatter = new FormattingService();
				string waitMessage = formatter.ReplaceDescriptions("Please wait while the standard [18P] are prefilled.");
				// WaitProgress.ShowDialog runs PopulateStdCCTable while showing the formatted wait
				// message.
				Sage.Windows.Forms.CRE.Controls.WaitProgress.ShowDialog(new WorkerDelegate(PopulateStdCCTable), waitMessage);
				if (CostCodeOptionChanged != null)
				{
					// Listeners are told a change happened only after the standard table has been
					// filled or cleared.
					this.CostCodeOptionChanged(this, true);
				}
			}
        }

		/// <summary>
		/// Sets up controls required values.
		/// </summary>
		private void SetRequiredFields()
		{
			// The custom format combo box is flagged as required, with this page as the host
			// control.
			Sage.Windows.Forms.Controls.RequiredControlEntryExtender requiredControls = new Sage.Windows.Forms.Controls.RequiredControlEntryExtender();
			requiredControls.SetRequired(CustomListComboBox, true);
			requiredControls.SetHostControl(this);
			WorkingSet workingSet = WorkingSetReference();
			// A super-target collection is attached only when the working set provides one under
			// that key.
			if (workingSet != null && workingSet.Contains("SuperTargetCollection"))
			{
				requiredControls.SuperTargetControls = workingSet.GetValue("SuperTargetCollection") as ICollection;
			}
		}

		/// <summary>
		/// Event handler called when a thread is ready to process.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">A WorkerEventArgs that contains the event data.</param>
		private void PopulateStdCCTable(object sender, WorkerEventArgs args)
		{
			WorkingSet workingSet = WorkingSetReference();
			// The branch depends on which radio button is checked when this runs.
			JCShared.CostCodeSourceEnum costCodeSource = GetCostCodeSourceEnum();
			if (costCodeSource == JCShared.CostCodeSourceEnum.CCS_READY_MADE)
			{
				PrefillStdCostCodesAgent prefillAgent = new PrefillStdCostCodesAgent();
				DataRowView drv = _costCodeDataRowView;
				// Uses the same list filter as the grid, but on the captured row and with a plain
				// SPHASE sort rather than SectionedComparer.
				DataView dv = new DataView(_dsStdCostCodes.Tables["CostCode"], "CostCodeList_Id = '" + drv.Row["CostCodeList_Id"].ToString() + "'", "SPHASE", DataViewRowState.CurrentRows);
				// The view is passed to the prefill agent through a working set key named by
				// DataViewName.
				workingSet.SetValue("StdCCDataView",dv);
				prefillAgent.DataViewName = "StdCCDataView";
				prefillAgent.DataSetName = Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName;
				prefillAgent.DataTableName = Sage.ELNETIA.JobCost.Public.JCServiceConstants.StandardCostCodeTableName;
				prefillAgent.Activate(workingSet);
			}
			else
			{
				// For a custom list the standard cost code table is emptied, so no predefined
				// codes remain from an earlier choice.
				DataSet ds = workingSet.GetValue(Sage.ELNETIA.JobCost.Public.JCServiceConstants.DataSetName) as DataSet;
				DataTable dt = ds.Tables[Sage.ELNETIA.JobCost.Public.JCServiceConstants.StandardCostCodeTableName];
				dt.Clear();
			}
			// Cleared only after the table work, so a failure before this line leaves the change
			// pending.
			_selectionChanged = false;
		}

		/// <summary>
		/// Retrieves the name of the selected Ready Made Cost Code format.
		/// </summary>
		private string ReadyMadeCCFormat()
		{
			// Returns an empty string when the combo box is absent.
			string readyMadeCCFormat = "";
			if (ReadyMadeComboBox != null)
			{
				DataRowView drv = (DataRowView)ReadyMadeComboBox.SelectedItem;
				// Finds the CostCodeFormat rows of the selected list and takes the Format of the
				// first match.
				string rowFilter = "CostCodeList_Id = '" + drv.Row["CostCodeList_Id"].ToString() + "'";
				DataRow[] selectedRows = _dsStdCostCodes.Tables["CostCodeFormat"].Select(rowFilter);
				readyMadeCCFormat = selectedRows[0]["Format"].ToString();
			}
			return readyMadeCCFormat;
		}

		/// <summary>
		/// Returns the CostCode Source option's Control Name.
		/// </summary>
		/// <returns>The Control Name for the controls representing the CostCode Source option</returns>	
		private string GetCostCodeSource()
		{
			// Returns the checked radio button's Name, or an empty string if neither is checked.
			// SetCostCodeSource and PersistInfo compare these names.
			if (ReadyMadeRadioButton.Checked)
				return ReadyMadeRadioButton.Name;
			else if (CustomRadioButton.Checked)
				return CustomRadioButton.Name;
			else
				return "";
		}

		/// <summary>
		/// Restores the source option the user has explicitly chosen on a
		/// past session.
		/// </summary>
		/// <param name="sSource">The Control Name for the controls representing the CostCode Source option</param>
		private void SetCostCodeSource(string sSource)
		{
			// A name matching neither button, including an empty one, leaves the buttons as they
			// are.
			if (ReadyMadeRadioButton.Name.Equals(sSource))
				ReadyMadeRadioButton.Checked = true;
			else if (CustomRadioButton.Name.Equals(sSource))
				CustomRadioButton.Checked = true;
		}

		/// <summary>
		/// Returns the CostCode Source option as an enumeration value.
		/// </summary>
		/// <returns>The CostCodeSourceEnum representing the CostCode Source option</returns>	
		private JCShared.CostCodeSourceEnum GetCostCodeSourceEnum()
		{
			// Same choice as GetCostCodeSource, returned as an enum value for PopulateStdCCTable.
			if (ReadyMadeRadioButton.Checked)
				return JCShared.CostCodeSourceEnum.CCS_READY_MADE;
			else if (CustomRadioButton.Checked)
				return JCShared.CostCodeSourceEnum.CCS_CUSTOM;
			else
				return JCShared.CostCodeSourceEnum.CCS_UNKNOWN;
		}

		/// <summary>
		/// Calls the business method to determine if Cost Codes already exist.
		/// </summary>
		/// <returns>Whether Cost Codes exist.</returns>
        private bool CostCodesExist()
        {
			// The check is delegated to CostCodeInfo using the page's working set.
			WorkingSet workingSet = WorkingSetReference();
            return CostCodeInfo.CostCodesExist(workingSet);
        }

		/// <summary>
		/// Selects the matching format in the combobox.
		/// </summary>
		/// <param name="ccFormat">The CostCode format to use for initial selection.</param>
		private void SetCustomFormatSelection(JCShared.CostCodeFormat ccFormat)
		{
			// The indexes follow the Items order set in InitializeComponent: 0 "XXXX", 1 "XXXXX",
			// 2 "XX-XXX", 3 "XX-XXXX", 4 "XX-XX-XX", 5 "XX-XX-XXX". Reordering those items means
			// changing these cases too.
			switch (ccFormat)
			{
			case JCShared.CostCodeFormat.CCF_4NONE:
				CustomListComboBox.SelectedIndex = 0;
				break;
			case JCShared.CostCodeFormat.CCF_5NONE:
				CustomListComboBox.SelectedIndex = 1;
				break;
			case JCShared.CostCodeFormat.CCF_23_2SECTION:
				CustomListComboBox.SelectedIndex = 2;
				break;
			case JCShared.CostCodeFormat.CCF_24_2SECTION:
				CustomListComboBox.SelectedIndex = 3;
				break;
			case JCShared.CostCodeFormat.CCF_222_3SECTION:
				CustomListComboBox.SelectedIndex = 4;
				break;
			case JCShared.CostCodeFormat.CCF_223_3SECTION:
				CustomListComboBox.SelectedIndex = 5;
				break;
			default:
				// Any other format selects index 2, the "XX-XXX" mask.
				CustomListComboBox.SelectedIndex = 2;
				break;
			}
		}
        #endregion
    }
}
