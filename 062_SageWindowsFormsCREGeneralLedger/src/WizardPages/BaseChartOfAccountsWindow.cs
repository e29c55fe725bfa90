/*
 * Wizard page where the user picks the base chart of accounts: either a predefined account list,
 * shown read-only in a grid, or a custom base with a length typed by hand. The working set passed
 * to the constructor is the shared store. It supplies the text service and the stored choices
 * (source, list index, base length), and it receives the grid, the page's controls and the account
 * view used for prefilling. The wizard calls OneTimePreActivate once to localize text and start
 * the agents, then Activate to restore the stored choices. Deactivate writes the choice back,
 * prefilling the general ledger base accounts table when needed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing; 
using System.Windows.Forms;
using System.Data; 
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Drawing;
using Sage.Business.CRE.SetupCentral;
using Sage.Business.CRE.GeneralLedger; 
using Sage.Business.CRE;
using Sage.Business.Shared;
using Sage.Data.CRE;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.MINOVIO;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.AOF.Design;
using Sage.Windows.Forms.AOF.MINOVIO;
using Sage.Windows.Forms.CRE.Controls;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms;

namespace Sage.Windows.Forms.CRE.GeneralLedger.SetupWizard.WizardPages
{
	/// <summary>
	/// Wizard page for choosing the base chart of accounts.
	/// </summary>
	public class BaseChartOfAccountsWindow : UserControl, IElement
	{
        #region constructor and destructor
        /// <summary>
        /// Requires a WorkingSet instance; a null argument makes the SetValue call below throw.
        /// </summary>
        public BaseChartOfAccountsWindow(object oWorkingSet) : 
				base()
		{
			this.WorkingSetReferenceAsObject = oWorkingSet;
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set ReadyMadeGridDataBoundGrid
            WorkingSet workingSet = (WorkingSet)oWorkingSet;
            // Publishes the grid under a fixed key, since the grid agents refer to the grid by
            // this name rather than by reference.
            workingSet.SetValue("ReadyMadeGridDataBoundGrid", ReadyMadeGridDataBoundGrid);
            ReadyMadeGridDataBoundGrid.Model.Options.AllowDragSelectedCols = false;
			
			// Grid Agent Organizer initialization
            ReadyMadeGridAgentOrganizer.workingSet = workingSet;
			// The organizer is set to delay activation, so its agents only start here, after it
			// has been given the working set.
			ReadyMadeGridAgentOrganizer.Activate();

            // Load available account lists
			IndustryConfiguration industryConfiguration = new IndustryConfiguration();
			// Holds the AccountList and Account tables, linked through AccountList_Id. It is
			// assigned before the combo is bound because the combo's SelectedValueChanged handler
			// reads the Account table.
			_dsAccounts = industryConfiguration.AccountLists;
            ReadyMadeComboBox.DataSource = _dsAccounts.Tables["AccountList"];
            ReadyMadeComboBox.DisplayMember = "Name";
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The agents and the organizer are released explicitly in addition to the component
			// container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                if (ReadyMadeGridAgentOrganizer != null)
                {
                    ReadyMadeGridAgentOrganizer.Dispose();
                }
                if (BaseChartAccountsControlInitializationAgent != null)
                {
                    BaseChartAccountsControlInitializationAgent.Dispose();
                }
                if (BaseAccountsFormValidationManagerAgent != null)
                {
                    BaseAccountsFormValidationManagerAgent.Dispose();
                }
                if (BaseChartAccountsAgentControlExtender != null)
                {
                    BaseChartAccountsAgentControlExtender.Dispose();
                }
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle1 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle2 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle3 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            Syncfusion.Windows.Forms.Grid.GridBaseStyle gridBaseStyle4 = new Syncfusion.Windows.Forms.Grid.GridBaseStyle();
            this.ReadyMadeRadioButton = new System.Windows.Forms.RadioButton();
            this.ReadyMadeLabel = new System.Windows.Forms.Label();
            this.ReadyMadeComboBox = new System.Windows.Forms.ComboBox();
            this.CustomRadioButton = new System.Windows.Forms.RadioButton();
            this.CustomLabel = new System.Windows.Forms.Label();
            this.LengthLabel = new System.Windows.Forms.Label();
            this.LengthIntegerTextBox = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.ReadyMadeGridDataBoundGrid = new Syncfusion.Windows.Forms.Grid.GridDataBoundGrid();
            this.AccountGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.TitleGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.AccountTypeGridBoundColumn = new Syncfusion.Windows.Forms.Grid.GridBoundColumn();
            this.ReadyMadeGridAgentOrganizer = new Sage.Windows.Forms.AOF.Design.GridAgentOrganizer(this.components);
            this.ReadyMadeGridColumnSaverAgent = new Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion();
            this.ReadyMadeGridFacilitiesAgent = new Sage.Windows.Forms.AOF.GridFacilitiesAgent();
            this.ReadyMadeGridFreezeColumnAgent = new Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion();
            this.ReadyMadeGridShowHideColumnAgent = new Sage.Windows.Forms.AOF.GridShowHideColumnAgent();
            this.ReadyMadeGridColumnIndicatorsAgent = new Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion();
            this.BaseChartAccountsAgentControlExtender = new AgentControlExtender();
            this.BaseAccountsFormValidationManagerAgent = new FormValidationManagerAgentSyncfusion();
            this.ReadyMadeGridReadOnlyAgent = new Sage.Windows.Forms.AOF.GridReadOnlyAgent();
            this.BaseChartAccountsControlInitializationAgent = new ControlInitializationAgent();
            ((System.ComponentModel.ISupportInitialize)(this.LengthIntegerTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridDataBoundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridAgentOrganizer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseChartAccountsAgentControlExtender)).BeginInit();
            this.SuspendLayout();
            // 
            // ReadyMadeRadioButton
            // 
            this.ReadyMadeRadioButton.Checked = true;
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.ReadyMadeRadioButton, null);
            this.ReadyMadeRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ReadyMadeRadioButton.Location = new System.Drawing.Point(0, 0);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.ReadyMadeRadioButton, null);
            this.ReadyMadeRadioButton.Name = "ReadyMadeRadioButton";
            this.ReadyMadeRadioButton.Size = new System.Drawing.Size(176, 24);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.ReadyMadeRadioButton, null);
            this.ReadyMadeRadioButton.TabIndex = 0;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.ReadyMadeRadioButton, null);
            this.ReadyMadeRadioButton.TabStop = true;
            this.ReadyMadeRadioButton.Text = "Predefined [9] list";
            this.ReadyMadeRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // ReadyMadeLabel
            // 
            this.ReadyMadeLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.ReadyMadeLabel, null);
            this.ReadyMadeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ReadyMadeLabel.Location = new System.Drawing.Point(40, 24);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.ReadyMadeLabel, null);
            this.ReadyMadeLabel.Name = "ReadyMadeLabel";
            this.ReadyMadeLabel.Size = new System.Drawing.Size(456, 24);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.ReadyMadeLabel, null);
            this.ReadyMadeLabel.TabIndex = 1;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.ReadyMadeLabel, null);
            this.ReadyMadeLabel.Text = "//BaseChartOfAccountsWindow//ReadyMadeLabel";
            // 
            // ReadyMadeComboBox
            // 
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.ReadyMadeComboBox, null);
            this.ReadyMadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReadyMadeComboBox.Location = new System.Drawing.Point(40, 48);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.ReadyMadeComboBox, null);
            this.ReadyMadeComboBox.Name = "ReadyMadeComboBox";
            this.ReadyMadeComboBox.Size = new System.Drawing.Size(216, 21);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.ReadyMadeComboBox, null);
            this.ReadyMadeComboBox.TabIndex = 2;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.ReadyMadeComboBox, null);
            this.ReadyMadeComboBox.SelectedValueChanged += new System.EventHandler(this.ReadyMadeComboBox_SelectedValueChanged);
            // 
            // CustomRadioButton
            // 
            this.CustomRadioButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.CustomRadioButton, null);
            this.CustomRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomRadioButton.Location = new System.Drawing.Point(0, 320);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.CustomRadioButton, null);
            this.CustomRadioButton.Name = "CustomRadioButton";
            this.CustomRadioButton.Size = new System.Drawing.Size(176, 24);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.CustomRadioButton, null);
            this.CustomRadioButton.TabIndex = 4;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.CustomRadioButton, null);
            this.CustomRadioButton.Text = "Custom base [9] list";
            this.CustomRadioButton.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // CustomLabel
            // 
            this.CustomLabel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.CustomLabel, null);
            this.CustomLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CustomLabel.Location = new System.Drawing.Point(40, 344);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.CustomLabel, null);
            this.CustomLabel.Name = "CustomLabel";
            this.CustomLabel.Size = new System.Drawing.Size(456, 16);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.CustomLabel, null);
            this.CustomLabel.TabIndex = 5;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.CustomLabel, null);
            this.CustomLabel.Text = "//BaseChartOfAccountsWindow//CustomLabel";
            // 
            // LengthLabel
            // 
            this.LengthLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.LengthLabel, null);
            this.LengthLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LengthLabel.Location = new System.Drawing.Point(40, 368);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.LengthLabel, null);
            this.LengthLabel.Name = "LengthLabel";
            this.LengthLabel.Size = new System.Drawing.Size(152, 23);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.LengthLabel, null);
            this.LengthLabel.TabIndex = 6;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.LengthLabel, null);
            this.LengthLabel.Text = "Length of base [9P]";
            // 
            // LengthIntegerTextBox
            // 
            this.LengthIntegerTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.LengthIntegerTextBox, null);
            this.LengthIntegerTextBox.IntegerValue = ((long)(3));
            this.LengthIntegerTextBox.Location = new System.Drawing.Point(200, 368);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.LengthIntegerTextBox, null);
            this.LengthIntegerTextBox.MaxLength = 2;
            this.LengthIntegerTextBox.MaxValue = ((long)(10));
            this.LengthIntegerTextBox.MinValue = ((long)(3));
            this.LengthIntegerTextBox.Name = "LengthIntegerTextBox";
            this.LengthIntegerTextBox.NegativeInputPendingOnSelectAll = false;
            this.LengthIntegerTextBox.NullString = "0";
            this.LengthIntegerTextBox.Size = new System.Drawing.Size(100, 20);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.LengthIntegerTextBox, null);
            this.LengthIntegerTextBox.TabIndex = 7;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.LengthIntegerTextBox, null);
            this.LengthIntegerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LengthIntegerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.LengthIntegerTextBox_Validating);
            this.LengthIntegerTextBox.Enter += new System.EventHandler(this.LengthIntegerTextBox_Enter);
            // 
            // ReadyMadeGridDataBoundGrid
            // 
            this.ReadyMadeGridDataBoundGrid.AllowDragSelectedCols = true;
            this.ReadyMadeGridDataBoundGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            gridBaseStyle1.Name = "Row Header";
            gridBaseStyle1.StyleInfo.BaseStyle = "Header";
            gridBaseStyle1.StyleInfo.CellType = "RowHeaderCell";
            gridBaseStyle1.StyleInfo.Enabled = true;
            gridBaseStyle1.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left;
            gridBaseStyle2.Name = "Column Header";
            gridBaseStyle2.StyleInfo.BaseStyle = "Header";
            gridBaseStyle2.StyleInfo.CellType = "ColumnHeaderCell";
            gridBaseStyle2.StyleInfo.Enabled = false;
            gridBaseStyle2.StyleInfo.Font.Bold = false;
            gridBaseStyle2.StyleInfo.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            gridBaseStyle3.Name = "Standard";
            gridBaseStyle3.StyleInfo.CheckBoxOptions.CheckedValue = "True";
            gridBaseStyle3.StyleInfo.CheckBoxOptions.UncheckedValue = "False";
            gridBaseStyle3.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Window);
            gridBaseStyle4.Name = "Header";
            gridBaseStyle4.StyleInfo.Borders.Bottom = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Left = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Right = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.Borders.Top = new Syncfusion.Windows.Forms.Grid.GridBorder(Syncfusion.Windows.Forms.Grid.GridBorderStyle.None);
            gridBaseStyle4.StyleInfo.CellType = "Header";
            gridBaseStyle4.StyleInfo.Font.Bold = true;
            gridBaseStyle4.StyleInfo.Interior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Control);
            gridBaseStyle4.StyleInfo.VerticalAlignment = Syncfusion.Windows.Forms.Grid.GridVerticalAlignment.Middle;
            this.ReadyMadeGridDataBoundGrid.BaseStylesMap.AddRange(new Syncfusion.Windows.Forms.Grid.GridBaseStyle[] {
                                                                                                                          gridBaseStyle1,
                                                                                                                          gridBaseStyle2,
                                                                                                                          gridBaseStyle3,
                                                                                                                          gridBaseStyle4});
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this.ReadyMadeGridDataBoundGrid, null);
            this.ReadyMadeGridDataBoundGrid.GridBoundColumns.AddRange(new Syncfusion.Windows.Forms.Grid.GridBoundColumn[] {
                                                                                                                              this.AccountGridBoundColumn,
                                                                                                                              this.TitleGridBoundColumn,
                                                                                                                              this.AccountTypeGridBoundColumn});
            this.ReadyMadeGridDataBoundGrid.Location = new System.Drawing.Point(40, 72);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this.ReadyMadeGridDataBoundGrid, null);
            this.ReadyMadeGridDataBoundGrid.Name = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridDataBoundGrid.OptimizeInsertRemoveCells = true;
            this.ReadyMadeGridDataBoundGrid.ShowCurrentCellBorderBehavior = Syncfusion.Windows.Forms.Grid.GridShowCurrentCellBorder.GrayWhenLostFocus;
            this.ReadyMadeGridDataBoundGrid.Size = new System.Drawing.Size(456, 232);
            this.ReadyMadeGridDataBoundGrid.SmartSizeBox = false;
            this.ReadyMadeGridDataBoundGrid.SortBehavior = Syncfusion.Windows.Forms.Grid.GridSortBehavior.SingleClick;
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this.ReadyMadeGridDataBoundGrid, "");
            this.ReadyMadeGridDataBoundGrid.TabIndex = 3;
            this.BaseChartAccountsAgentControlExtender.SetTableName(this.ReadyMadeGridDataBoundGrid, null);
            this.ReadyMadeGridDataBoundGrid.Text = "gridDataBoundGrid1";
            this.ReadyMadeGridDataBoundGrid.UseListChangedEvent = true;
            // 
            // AccountGridBoundColumn
            // 
            this.AccountGridBoundColumn.HeaderText = "[9I]";
            this.AccountGridBoundColumn.MappingName = "Account";
            // 
            // TitleGridBoundColumn
            // 
            this.TitleGridBoundColumn.HeaderText = "Title";
            this.TitleGridBoundColumn.MappingName = "Title";
            // 
            // AccountTypeGridBoundColumn
            // 
            this.AccountTypeGridBoundColumn.HeaderText = "[9I] Type";
            this.AccountTypeGridBoundColumn.MappingName = "AccountType";
            // 
            // ReadyMadeGridAgentOrganizer
            // 
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridColumnSaverAgent);
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridFacilitiesAgent);
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridReadOnlyAgent);
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridFreezeColumnAgent);
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridShowHideColumnAgent);
            this.ReadyMadeGridAgentOrganizer.ActivationPipeline.Add(this.ReadyMadeGridColumnIndicatorsAgent);
            this.ReadyMadeGridAgentOrganizer.BucketName = "SettingsCoordinator";
            this.ReadyMadeGridAgentOrganizer.ControlColumnsName = "ReadyMadeControlColumns";
            this.ReadyMadeGridAgentOrganizer.DelayActivation = true;
            this.ReadyMadeGridAgentOrganizer.Grid = this.ReadyMadeGridDataBoundGrid;
            this.ReadyMadeGridAgentOrganizer.GridName = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridAgentOrganizer.RequiredColumnsName = "ReadyMadeRequiredColumns";
            this.ReadyMadeGridAgentOrganizer.SettingsCoordinatorName = "SettingsCoordinator";
            this.ReadyMadeGridAgentOrganizer.workingSet = null;
            // 
            // ReadyMadeGridColumnSaverAgent
            // 
            this.ReadyMadeGridColumnSaverAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridColumnSaverAgent.InstanceName = "ReadyMadeGridColumnSaverAgent";
            this.ReadyMadeGridColumnSaverAgent.SettingsCoordinator = "SettingsCoordinator";
            // 
            // ReadyMadeGridFacilitiesAgent
            // 
            this.ReadyMadeGridFacilitiesAgent.BufferColumn = "";
            this.ReadyMadeGridFacilitiesAgent.ControlColumns = "ReadyMadeControlColumns";
            this.ReadyMadeGridFacilitiesAgent.FillLastColumn = true;
            this.ReadyMadeGridFacilitiesAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridFacilitiesAgent.GridHelp = "ReadyMadeGridHelp";
            this.ReadyMadeGridFacilitiesAgent.InstanceName = "ReadyMadeGridFacilitiesAgent";
            this.ReadyMadeGridFacilitiesAgent.RequiredColumns = "RequiredColumns";
            this.ReadyMadeGridFacilitiesAgent.RowHeaderWidth = 20;
            this.ReadyMadeGridFacilitiesAgent.SelectAll = true;
            // 
            // ReadyMadeGridFreezeColumnAgent
            // 
            this.ReadyMadeGridFreezeColumnAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridFreezeColumnAgent.InstanceName = "ReadyMadeGridFreezeColumnAgent";
            // 
            // ReadyMadeGridShowHideColumnAgent
            // 
            this.ReadyMadeGridShowHideColumnAgent.ControlColumns = "ReadyMadeControlColumns";
            this.ReadyMadeGridShowHideColumnAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridShowHideColumnAgent.InstanceName = "GridShowHideColumnAgent";
            this.ReadyMadeGridShowHideColumnAgent.RequiredColumns = "RequiredColumns";
            // 
            // ReadyMadeGridColumnIndicatorsAgent
            // 
            this.ReadyMadeGridColumnIndicatorsAgent.ControlColumns = "ReadyMadeControlColumns";
            this.ReadyMadeGridColumnIndicatorsAgent.DisplayHiddenColumnIndicator = true;
            this.ReadyMadeGridColumnIndicatorsAgent.DisplayLockColumnIndicator = true;
            this.ReadyMadeGridColumnIndicatorsAgent.DisplayTip = true;
            this.ReadyMadeGridColumnIndicatorsAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridColumnIndicatorsAgent.HiddenIndicatorColor = System.Drawing.Color.DarkGreen;
            this.ReadyMadeGridColumnIndicatorsAgent.InstanceName = "GridColumnIndicatorsAgentSyncfusion";
            this.ReadyMadeGridColumnIndicatorsAgent.LockIndicatorColor = System.Drawing.Color.RoyalBlue;
            // 
            // BaseAccountsFormValidationManagerAgent
            // 
            this.BaseAccountsFormValidationManagerAgent.ControlExtender = "BaseAccountsControlExtender";
            this.BaseAccountsFormValidationManagerAgent.InstanceName = "BaseAccountsFormValidationManagerAgent";
            this.BaseAccountsFormValidationManagerAgent.ParentContainer = null;
            this.BaseAccountsFormValidationManagerAgent.StickMessages = false;
            // 
            // ReadyMadeGridReadOnlyAgent
            // 
            this.ReadyMadeGridReadOnlyAgent.BestFitInterval = 2000;
            this.ReadyMadeGridReadOnlyAgent.ControlExtender = "ControlExtender";
            this.ReadyMadeGridReadOnlyAgent.Grid = "ReadyMadeGridDataBoundGrid";
            this.ReadyMadeGridReadOnlyAgent.InstanceName = "ReadyMadeGridReadOnlyAgent";
            this.ReadyMadeGridReadOnlyAgent.RowSelectionMode = Sage.Windows.Forms.AOF.RowSelectionModes.BestFit;
            // 
            // BaseChartAccountsControlInitializationAgent
            // 
            this.BaseChartAccountsControlInitializationAgent.ControlContainer = "BaseChartAccountsControlContainer";
            this.BaseChartAccountsControlInitializationAgent.ControlExtender = "BaseChartAccountsControlExtender";
            this.BaseChartAccountsControlInitializationAgent.InstanceName = "BaseChartAccountsControlInitializationAgent";
            this.BaseChartAccountsControlInitializationAgent.MetaDataConnectionType = ControlInitializationAgent.MetaDataSource.ADO;
            // 
            // BaseChartOfAccountsWindow
            // 
            this.BaseChartAccountsAgentControlExtender.SetColumnName(this, null);
            this.Controls.Add(this.ReadyMadeGridDataBoundGrid);
            this.Controls.Add(this.LengthIntegerTextBox);
            this.Controls.Add(this.LengthLabel);
            this.Controls.Add(this.CustomLabel);
            this.Controls.Add(this.CustomRadioButton);
            this.Controls.Add(this.ReadyMadeComboBox);
            this.Controls.Add(this.ReadyMadeLabel);
            this.Controls.Add(this.ReadyMadeRadioButton);
            this.BaseChartAccountsAgentControlExtender.SetMappingName(this, null);
            this.Name = "BaseChartOfAccountsWindow";
            this.Size = new System.Drawing.Size(500, 400);
            this.BaseChartAccountsAgentControlExtender.SetSourceTableName(this, null);
            this.BaseChartAccountsAgentControlExtender.SetTableName(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.LengthIntegerTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridDataBoundGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReadyMadeGridAgentOrganizer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseChartAccountsAgentControlExtender)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region IElement
		private string _sDescription;
		/// <summary>
		/// Fetched lazily from the text service. While the field is null or empty the lookup is
		/// tried again on each get, and it stays unset when no text service is registered.
		/// </summary>
		public string Description
		{
			get
			{
				if (null == _sDescription || 0 == _sDescription.Length)
				{
					WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
					if (null != workingSet && workingSet.Contains("TextService"))
					{
						TextService textService = (TextService) workingSet.GetValue("TextService");
						if (null != textService)
						{
							_sDescription = textService.GetText("//BaseChartOfAccountsPage//PageDescription");
						}
					}
				}
				return _sDescription;
			}
			set
			{
				_sDescription = value;
			}
		}


		public bool IsDisplayElement
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Exposed for the wizard to set and read; nothing on this page reads it.
		/// </summary>
		private bool _bWasActivatedOnce = false;
		public bool WasActivatedOnce
		{
			get
			{
				return _bWasActivatedOnce;
			}
			set
			{
				_bWasActivatedOnce = value;
			}
		}

		/// <summary>
		/// Always returns true, so leaving the page in either direction is never blocked.
		/// Persisting happens before the page is hidden, so any conflict prompt appears while the
		/// page is still shown.
		/// </summary>
		public bool Deactivate(ElementDeactivationDirection eDirection)
		{
			PersistPage();

			this.Dock = DockStyle.None;
			this.Visible = false;

			return true;
		}

		/// <summary>
		/// Restores the stored choices each time the page is shown, not just the first time.
		/// </summary>
		public bool Activate()
		{
			InitializePage();
            this.Visible = true;
			return true;
		}

		private object _oWorkingSetReference;
		public object WorkingSetReferenceAsObject
		{
			get
			{
				return _oWorkingSetReference;
			}
			set
			{
				_oWorkingSetReference = value;
			}
		}

		public bool OneTimeInitialization()
		{
			return true;
        }

		/// <summary>
		/// Runs once, before the first Activate, so labels, required fields and agents are ready
		/// before InitializePage restores values.
		/// </summary>
		public bool OneTimePreActivate()
		{
			PreparePage();
			return true;
		}

		public bool FinalDeactivate()
		{
			return true;
        }

		private bool _bIsDirty = false;
		public bool IsDirty
		{
			get
			{
				return _bIsDirty;
			}
			set
			{
				_bIsDirty = value;
			}
        }
        #endregion

		#region Event handlers
        /// <summary>
        /// Wired to both radio buttons, so one switch runs this twice, once per button whose
        /// Checked state changed. It enables the controls of the checked option and reloads the
        /// grid or length for it.
        /// </summary>
        private void OnCheckedChanged(object sender, System.EventArgs e)
        {
            if (null != this.ReadyMadeRadioButton)
            {
                if (null != this.ReadyMadeComboBox)
                {
                    this.ReadyMadeComboBox.Enabled = this.ReadyMadeRadioButton.Checked;
                }
                if (null != this.ReadyMadeGridDataBoundGrid)
                {
                    this.ReadyMadeGridDataBoundGrid.Enabled = this.ReadyMadeRadioButton.Checked;
                }
                // Reloads the grid with the current list and sets the length from that list's
                // first account.
                if (this.ReadyMadeRadioButton.Checked) { this.ReadyMadeComboBox_SelectedValueChanged(null, null); }
            }
            if (null != this.CustomRadioButton && null != this.LengthIntegerTextBox)
            {
                this.LengthIntegerTextBox.Enabled = this.CustomRadioButton.Checked;
                if (this.CustomRadioButton.Checked)
                {
                    // With a custom base the length box shows the stored base length rather than
                    // the one derived from a predefined list.
                    this.LengthIntegerTextBox.Text = SharedPageHelpers.BaseLength((WorkingSet)this.WorkingSetReferenceAsObject).ToString();
                }
            }
        }

        /// <summary>
        /// Marks the length box as required and hooks in the shared super-target controls when the
        /// working set provides them.
        /// </summary>
        private void SetRequiredFields()
        {
            RequiredControlEntryExtender requiredControlEntryExtender = new RequiredControlEntryExtender();
            requiredControlEntryExtender.SetRequired(this.LengthIntegerTextBox, true);
            requiredControlEntryExtender.SetHostControl(this);
            WorkingSet workingSet = (WorkingSet)this.WorkingSetReferenceAsObject;
            if (null != workingSet && workingSet.Contains("SuperTargetCollection"))
            {
                requiredControlEntryExtender.SuperTargetControls = (ICollection)workingSet.GetValue("SuperTargetCollection");
            }
        }

        /// <summary>
        /// Filters the Account table to the selected list, sorts it by account with the sectioned
        /// comparer, rebinds the grid and derives the base length.
        /// </summary>
        private void ReadyMadeComboBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (null != ReadyMadeComboBox && null != ReadyMadeGridDataBoundGrid)
            {
                DataRowView dataRowView = (DataRowView)ReadyMadeComboBox.SelectedItem;
                DataView dataView = new DataView(_dsAccounts.Tables["Account"], string.Format("AccountList_Id = '{0}'", dataRowView.Row["AccountList_Id"].ToString()), "Account", DataViewRowState.CurrentRows);
                SortableDataView sortableDataView = new SortableDataView(dataView);
                // The sectioned comparer replaces plain string ordering for the Account column.
                sortableDataView.SetComparer("Account", new SectionedComparer());
                sortableDataView.Sort("Account", ListSortDirection.Ascending);
                // Clearing the source first forces the grid to rebind even when the new view is
                // equivalent to the old one.
                ReadyMadeGridDataBoundGrid.DataSource = null;
                ReadyMadeGridDataBoundGrid.DataSource = sortableDataView;
                if (dataView.Count > 0)
                {
                    // Base length is the character count of the first account in the view. For
                    // example, a first account of "1000" gives a length of "4".
                    LengthIntegerTextBox.Text = dataView[0]["Account"].ToString().Length.ToString();
                }
            }
        }
		#endregion

		#region Helper methods
		/// <summary>
		/// A null working set stops after the required fields are set, leaving the labels and
		/// agents untouched.
		/// </summary>
		private void PreparePage()
		{
			SetRequiredFields();
			WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
			if (null == workingSet) { return; }
			if (workingSet.Contains("TextService"))
			{
				TextService textService = (TextService) workingSet.GetValue("TextService");
				if (null != ReadyMadeLabel) { ReadyMadeLabel.Text = textService.GetText("//BaseChartOfAccountsPage//ReadyMadeLabel"); }
				if (null != CustomLabel) { CustomLabel.Text = textService.GetText("//BaseChartOfAccountsPage//CustomLabel"); }
			}

			if (null != BaseChartAccountsControlInitializationAgent)
			{
				// The agents look up the container and extender by the key names held in their
				// ControlContainer and ControlExtender properties, so these values must be stored
				// before Activate.
				workingSet.SetValue(BaseChartAccountsControlInitializationAgent.ControlContainer, Controls);
				workingSet.SetValue(BaseChartAccountsControlInitializationAgent.ControlExtender, BaseChartAccountsAgentControlExtender);
				BaseChartAccountsControlInitializationAgent.Activate(workingSet);
			}
			if (null != BaseAccountsFormValidationManagerAgent)
			{
				workingSet.SetValue(BaseAccountsFormValidationManagerAgent.ControlExtender, BaseChartAccountsAgentControlExtender);
				BaseAccountsFormValidationManagerAgent.ParentContainer = this;
				BaseAccountsFormValidationManagerAgent.Activate(workingSet);
            }

			// Null arguments are fine here because the handler ignores sender and args. It syncs
			// the enabled state with the default radio selection.
			this.OnCheckedChanged(null, null);
		}

		private void InitializePage()
		{
            WorkingSet workingSet = (WorkingSet) this.WorkingSetReferenceAsObject;
			// A stored source that matches neither radio button's Name leaves the current
			// selection unchanged.
			SetBaseAccountsSource(SharedPageHelpers.BaseAccountSource(workingSet));
			string sIndex = SharedPageHelpers.ReadyMadeSelectionKey(workingSet);
			// The stored key is the combo index as text, so a blank key keeps the current
			// selection.
			if (null != sIndex && 0 < sIndex.Length) { ReadyMadeComboBox.SelectedIndex = Convert.ToInt16(sIndex); }
			// Once base accounts exist the page is disabled, and because Enabled is ANDed with
			// itself it stays disabled on later activations.
			this.Enabled = this.Enabled && !SharedPageHelpers.BaseAccountsExist(workingSet);
        }

		/// <summary>
		/// Nothing is written when the working set has no base accounts table.
		/// </summary>
		private void PersistPage()
		{
            WorkingSet workingSet = (WorkingSet) this.WorkingSetReferenceAsObject;
            DataTable dtBaseAccounts = SharedPageHelpers.RetrieveBaseAccountsDataTable(workingSet);
			if (null == dtBaseAccounts) { return; }
            // Settings are written without asking when no base accounts exist or the first row's
            // BSBASE is empty. Otherwise the user must confirm that existing accounts may be
            // overwritten.
            if (0 == dtBaseAccounts.Rows.Count || 0 == dtBaseAccounts.Rows[0]["BSBASE"].ToString().Length || ConflictWarningOkayed())
			{
				UpdateConfiguration();
				// The custom path prefills directly with no account view. The predefined path runs
				// under a wait dialog.
				if (CustomRadioButton.Checked) 
				{
					PrefillBaseAccounts();
				}
				else
				{
					WaitProgress.ShowDialog(new WorkerDelegate(this.PrefillDelegate), "Please wait while General Ledger records are updated.");
				}
				// Runs after the prefill has been requested, so the working set's base accounts
				// table reflects the update.
				SharedPageHelpers.UpdateBaseAccountsDataTable(workingSet);
			}
        }

        /// <summary>
        /// Returns true only when the user answers Yes. It returns false when nothing changed or no
        /// text service is available, so PersistPage then leaves existing accounts alone.
        /// </summary>
        private bool ConflictWarningOkayed()
        {
            WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
            if (workingSet.Contains("TextService"))
            {
                string sSource = GetBaseAccountsSource();
                string sExistingSource = SharedPageHelpers.BaseAccountSource(workingSet);
                string sNewIndex = this.ReadyMadeComboBox.SelectedIndex.ToString();
                string sExistingIndex = SharedPageHelpers.ReadyMadeSelectionKey(workingSet);
                string sNewLength = LengthIntegerTextBox.Text;
                string sExistingLength = SharedPageHelpers.BaseLength(workingSet).ToString();
                // Compares the values as strings. For example, a stored length "4" against a typed
                // "5" counts as a change and triggers the prompt.
                if (sSource != sExistingSource || sNewIndex != sExistingIndex || sNewLength != sExistingLength)
                {
                    TextService textService = (TextService) workingSet.GetValue("TextService");
                    // The second button (No) is the default, so pressing Enter keeps the existing
                    // accounts.
                    if (null != textService) { return (DialogResult.Yes == MessageBox.Show(textService.GetText("//BaseChartOfAccountsPage//Messages//ConflictMessage"), "General Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)); }
                }
            }
            return false;
        }

		private void PrefillDelegate(object sender, WorkerEventArgs args)
		{
            PrefillBaseAccountsThreadSafe();
		}

		private void PrefillBaseAccountsThreadSafe()
		{
			// When called from the wait dialog's worker thread, the prefill is queued onto the UI
			// thread with BeginInvoke. That call returns without waiting for the prefill to run.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(this.PrefillBaseAccountsThreadSafe));
			}
			else
			{
				PrefillBaseAccounts();
			}
        }

        /// <summary>
        /// Fills GLBaseAccounts in the GLData set. A view of the chosen list is supplied only for
        /// the predefined option; the custom option gives the agent no view.
        /// </summary>
        private void PrefillBaseAccounts()
        {
            WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
            PrefillBaseAccountsAgent prefillBaseAccountsAgent = new PrefillBaseAccountsAgent();
            if (ReadyMadeRadioButton.Checked)
            {
                DataRowView dataRowView = (DataRowView)ReadyMadeComboBox.SelectedItem;
                // Rebuilt from the combo's current row with plain Account sorting, not the
                // sectioned sort used by the grid, and stored under the name the agent is given.
                workingSet.SetValue("AccountDataView", new DataView(_dsAccounts.Tables["Account"], string.Format("AccountList_Id = '{0}'", dataRowView.Row["AccountList_Id"].ToString()), "Account", DataViewRowState.CurrentRows));
                prefillBaseAccountsAgent.DataViewName = "AccountDataView";
            }

            prefillBaseAccountsAgent.DataSetName = "GLData";
            prefillBaseAccountsAgent.DataTableName = "GLBaseAccounts";
            prefillBaseAccountsAgent.Activate(workingSet);
        }
		
		/// <summary>
		/// Stores exactly the values that ConflictWarningOkayed and InitializePage compare against
		/// and restore.
		/// </summary>
		private void UpdateConfiguration()
		{
			WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
			SharedPageHelpers.SetBaseAccountSource(workingSet, GetBaseAccountsSource());
			SharedPageHelpers.SetReadyMadeSelectionKey(workingSet, ReadyMadeComboBox.SelectedIndex.ToString());
            // The length text is converted as a 16-bit integer; the designer limits the box to
            // values from 3 to 10.
            SharedPageHelpers.SetBaseLength(workingSet, Convert.ToInt16(LengthIntegerTextBox.Text));
        }

        /// <summary>
        /// The radio button's Name is the stored source value, so renaming a button would stop
        /// saved choices from being restored.
        /// </summary>
        private string GetBaseAccountsSource()
        {
            if (ReadyMadeRadioButton.Checked) { return ReadyMadeRadioButton.Name; }
            if (CustomRadioButton.Checked) { return CustomRadioButton.Name; }
            // Reached only when neither option is checked.
            return "";
        }

		private void SetBaseAccountsSource(string sBaseAccountsSource)
		{
			if (ReadyMadeRadioButton.Name.Equals(sBaseAccountsSource))
			{
                ReadyMadeRadioButton.Checked = true;
			}
			else if (CustomRadioButton.Name.Equals(sBaseAccountsSource))
			{
				CustomRadioButton.Checked = true;
			}
        }
		#endregion

		#region Validation
		/// <summary>
		/// Selects the whole value on entry so that typing replaces it.
		/// </summary>
		private void LengthIntegerTextBox_Enter(object sender, System.EventArgs e)
		{
			LengthIntegerTextBox.SelectAll();
		}

		/// <summary>
		/// Rejects lengths outside the box's MinValue..MaxValue range. For example, 11 exceeds the
		/// maximum of 10 and is refused.
		/// </summary>
		private void LengthIntegerTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			short iBase = Convert.ToInt16(LengthIntegerTextBox.Text);
			if (iBase < LengthIntegerTextBox.MinValue || iBase > LengthIntegerTextBox.MaxValue)
			{
                WorkingSet workingSet = (WorkingSet) WorkingSetReferenceAsObject;
				if (null != workingSet)
				{
					TextService textService = (TextService) workingSet.GetValue("TextService");
					if (null != textService)
					{
						// The message text is a format string that receives the minimum and the
						// maximum.
						string sMsg = textService.GetText("//ErrorsAndWarnings//Errors//InvalidBaseAccountLength");
						MessageBox.Show(string.Format(sMsg, LengthIntegerTextBox.MinValue, LengthIntegerTextBox.MaxValue), 
							"General Ledger Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				// Cancelling keeps focus in the box even when no message could be shown.
				e.Cancel = true;
            }
		}
		#endregion

        #region Member variables
		/// <summary>
		/// The grid and its agents are named with the same strings used in the designer's
		/// string-based Grid and InstanceName references.
		/// </summary>
		private Syncfusion.Windows.Forms.Grid.GridDataBoundGrid ReadyMadeGridDataBoundGrid;
		private Sage.Windows.Forms.AOF.Design.GridAgentOrganizer ReadyMadeGridAgentOrganizer;
		private Sage.Windows.Forms.AOF.GridColumnSaverAgentSyncfusion ReadyMadeGridColumnSaverAgent;
		private Sage.Windows.Forms.AOF.GridFacilitiesAgent ReadyMadeGridFacilitiesAgent;
		private Sage.Windows.Forms.AOF.GridReadOnlyAgent ReadyMadeGridReadOnlyAgent;
		private Sage.Windows.Forms.AOF.GridFreezeColumnAgentSyncfusion ReadyMadeGridFreezeColumnAgent;
		private Sage.Windows.Forms.AOF.GridShowHideColumnAgent ReadyMadeGridShowHideColumnAgent;
		private Sage.Windows.Forms.AOF.GridColumnIndicatorsAgentSyncfusion ReadyMadeGridColumnIndicatorsAgent;
		private Sage.Windows.Forms.AOF.AgentControlExtender BaseChartAccountsAgentControlExtender;
		private Sage.Windows.Forms.AOF.MINOVIO.ControlInitializationAgent BaseChartAccountsControlInitializationAgent;
		private Sage.Windows.Forms.AOF.FormValidationManagerAgentSyncfusion BaseAccountsFormValidationManagerAgent;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn AccountGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn TitleGridBoundColumn;
		private Syncfusion.Windows.Forms.Grid.GridBoundColumn AccountTypeGridBoundColumn;
        #endregion

        #region Environment member variables
        private DataSet _dsAccounts;
        private System.Windows.Forms.RadioButton ReadyMadeRadioButton;
        private System.Windows.Forms.ComboBox ReadyMadeComboBox;
        private System.Windows.Forms.RadioButton CustomRadioButton;
        private System.Windows.Forms.Label CustomLabel;
        private System.Windows.Forms.Label LengthLabel;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox LengthIntegerTextBox;
        private System.Windows.Forms.Label ReadyMadeLabel;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
