/*
 * Lets a designer user configure a grid agent organizer component: which agents run and in what
 * order, plus its grid, working set, settings-coordinator name and control/required columns. The
 * constructor fills the combos and the agent list from the components on the same design surface.
 * It then reorders and checks that list to match the component's existing activation pipeline and
 * loads the stored settings into the controls. Edits stay in the form's fields and controls until
 * OK writes everything back to the component inside a designer change notification. Cancel
 * discards them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;


using Syncfusion.Windows.Forms.Grid;

using Sage.AOF;

namespace Sage.Windows.Forms.AOF.Design
{
	public class AgentOrganizerForm : System.Windows.Forms.Form
	{
		private Label InstructionsLabel;
		private Label DescriptionLabel;
		private Button OK_Button;
		private Button Cancel_Button;
		private Button UpButton;
		private Button DownButton;

		private System.Windows.Forms.CheckedListBox AgentList;
		/// <summary>
		/// The component being edited. Every read and write of settings goes through it and its
		/// designer site.
		/// </summary>
		private GridAgentOrganizerSyncfusion _sourceComponent;
		/// <summary>
		/// Maps each agent's displayed component name to the text of its DescriptionAttribute,
		/// shown when that agent is selected.
		/// </summary>
		private Hashtable _agentNameToDescription = new Hashtable();

		private GroupBox AgentActivationGroupBox;
		private GroupBox WorkingSetConfigurationGroupBox;
		private ComboBox GridCombo;
		private Label GridDescriptionLabel;
		private Label BucketDescriptionLabel;
		private TextBox BucketName;
		private Label WorkingSetLabel;
		private ComboBox WorkingSetCombo;
		private Button CheckAllButton;
		private Button UncheckAllButton;
		private Label ControlColumnsLabel;
		private Button ControlColumnsButton;
		private TextBox ControlColumnsName;
		/// <summary>
		/// Working copies of the hidden and always-visible column names. The two selectors keep
		/// them disjoint, and OK copies them onto the component.
		/// </summary>
		private StringCollection _controlColumns = new StringCollection();
		private StringCollection _requiredColumns = new StringCollection();
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private Button RequiredColumns;
		private Label ControlColumnsWorkingSetNameLabel;
		private TextBox RequiredColumnsName;
		private Label RequiredColumnsWorkingSetNameLabel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// GetComponents must run before Reconcile, because Reconcile looks up pipeline agents by
		/// name among the list items and selects combo entries that GetComponents added.
		/// </summary>
		public AgentOrganizerForm(IComponent sourceComponent)
		{
			_sourceComponent = (GridAgentOrganizerSyncfusion)sourceComponent;
			InitializeComponent();
			GetComponents();
			Reconcile();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AgentList = new System.Windows.Forms.CheckedListBox();
			this.InstructionsLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.UpButton = new System.Windows.Forms.Button();
			this.DownButton = new System.Windows.Forms.Button();
			this.GridDescriptionLabel = new System.Windows.Forms.Label();
			this.AgentActivationGroupBox = new System.Windows.Forms.GroupBox();
			this.UncheckAllButton = new System.Windows.Forms.Button();
			this.CheckAllButton = new System.Windows.Forms.Button();
			this.WorkingSetConfigurationGroupBox = new System.Windows.Forms.GroupBox();
			this.ControlColumnsWorkingSetNameLabel = new System.Windows.Forms.Label();
			this.ControlColumnsName = new System.Windows.Forms.TextBox();
			this.ControlColumnsButton = new System.Windows.Forms.Button();
			this.ControlColumnsLabel = new System.Windows.Forms.Label();
			this.WorkingSetCombo = new System.Windows.Forms.ComboBox();
			this.WorkingSetLabel = new System.Windows.Forms.Label();
			this.BucketName = new System.Windows.Forms.TextBox();
			this.BucketDescriptionLabel = new System.Windows.Forms.Label();
			this.GridCombo = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.RequiredColumnsName = new System.Windows.Forms.TextBox();
			this.RequiredColumns = new System.Windows.Forms.Button();
			this.RequiredColumnsWorkingSetNameLabel = new System.Windows.Forms.Label();
			this.AgentActivationGroupBox.SuspendLayout();
			this.WorkingSetConfigurationGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// AgentList
			// 
			this.AgentList.CheckOnClick = true;
			this.AgentList.Location = new System.Drawing.Point(24, 88);
			this.AgentList.Name = "AgentList";
			this.AgentList.Size = new System.Drawing.Size(232, 184);
			this.AgentList.TabIndex = 1;
			this.AgentList.SelectedIndexChanged += new System.EventHandler(this.AgentList_SelectedIndexChanged);
			// 
			// InstructionsLabel
			// 
			this.InstructionsLabel.Location = new System.Drawing.Point(16, 40);
			this.InstructionsLabel.Name = "InstructionsLabel";
			this.InstructionsLabel.Size = new System.Drawing.Size(272, 40);
			this.InstructionsLabel.TabIndex = 0;
			this.InstructionsLabel.Text = "Check which agents you would like to activate.  Use the up and down buttons to or" +
  "ganize the order in which these agents are activated.";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Location = new System.Drawing.Point(16, 264);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(230, 64);
			this.DescriptionLabel.TabIndex = 2;
			// 
			// OK_Button
			// 
			this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_Button.Location = new System.Drawing.Point(494, 392);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.TabIndex = 16;
			this.OK_Button.Text = "OK";
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(574, 392);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.TabIndex = 17;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			// 
			// UpButton
			// 
			this.UpButton.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.UpButton.Location = new System.Drawing.Point(261, 88);
			this.UpButton.Name = "UpButton";
			this.UpButton.Size = new System.Drawing.Size(21, 24);
			this.UpButton.TabIndex = 2;
			this.UpButton.Text = "ñ";
			this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// DownButton
			// 
			this.DownButton.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.DownButton.Location = new System.Drawing.Point(261, 120);
			this.DownButton.Name = "DownButton";
			this.DownButton.Size = new System.Drawing.Size(21, 25);
			this.DownButton.TabIndex = 3;
			this.DownButton.Text = "ò";
			this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// GridDescriptionLabel
			// 
			this.GridDescriptionLabel.Location = new System.Drawing.Point(16, 80);
			this.GridDescriptionLabel.Name = "GridDescriptionLabel";
			this.GridDescriptionLabel.Size = new System.Drawing.Size(312, 32);
			this.GridDescriptionLabel.TabIndex = 8;
			this.GridDescriptionLabel.Text = "Grid agents require a grid in order to work, please specify which grid you would" +
  " like these agents to work with.";
			// 
			// AgentActivationGroupBox
			// 
			this.AgentActivationGroupBox.Controls.Add(this.UncheckAllButton);
			this.AgentActivationGroupBox.Controls.Add(this.CheckAllButton);
			this.AgentActivationGroupBox.Controls.Add(this.DescriptionLabel);
			this.AgentActivationGroupBox.Location = new System.Drawing.Point(8, 16);
			this.AgentActivationGroupBox.Name = "AgentActivationGroupBox";
			this.AgentActivationGroupBox.Size = new System.Drawing.Size(288, 368);
			this.AgentActivationGroupBox.TabIndex = 8;
			this.AgentActivationGroupBox.TabStop = false;
			this.AgentActivationGroupBox.Text = "Agent Activation";
			// 
			// UncheckAllButton
			// 
			this.UncheckAllButton.Location = new System.Drawing.Point(176, 336);
			this.UncheckAllButton.Name = "UncheckAllButton";
			this.UncheckAllButton.TabIndex = 5;
			this.UncheckAllButton.Text = "Uncheck All";
			this.UncheckAllButton.Click += new System.EventHandler(this.UncheckAllButton_Click);
			// 
			// CheckAllButton
			// 
			this.CheckAllButton.Location = new System.Drawing.Point(96, 336);
			this.CheckAllButton.Name = "CheckAllButton";
			this.CheckAllButton.TabIndex = 4;
			this.CheckAllButton.Text = "Check All";
			this.CheckAllButton.Click += new System.EventHandler(this.CheckAllButton_Click);
			// 
			// WorkingSetConfigurationGroupBox
			// 
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.RequiredColumnsWorkingSetNameLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.RequiredColumnsName);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.RequiredColumns);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.ControlColumnsWorkingSetNameLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.ControlColumnsName);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.ControlColumnsButton);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.ControlColumnsLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.WorkingSetCombo);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.WorkingSetLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.BucketName);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.BucketDescriptionLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.GridDescriptionLabel);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.GridCombo);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.panel1);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.panel2);
			this.WorkingSetConfigurationGroupBox.Controls.Add(this.panel3);
			this.WorkingSetConfigurationGroupBox.Location = new System.Drawing.Point(304, 16);
			this.WorkingSetConfigurationGroupBox.Name = "WorkingSetConfigurationGroupBox";
			this.WorkingSetConfigurationGroupBox.Size = new System.Drawing.Size(344, 368);
			this.WorkingSetConfigurationGroupBox.TabIndex = 9;
			this.WorkingSetConfigurationGroupBox.TabStop = false;
			this.WorkingSetConfigurationGroupBox.Text = "Working Set Configuration";
			// 
			// ControlColumnsWorkingSetNameLabel
			// 
			this.ControlColumnsWorkingSetNameLabel.Location = new System.Drawing.Point(16, 176);
			this.ControlColumnsWorkingSetNameLabel.Name = "ControlColumnsWorkingSetNameLabel";
			this.ControlColumnsWorkingSetNameLabel.Size = new System.Drawing.Size(144, 16);
			this.ControlColumnsWorkingSetNameLabel.TabIndex = 11;
			this.ControlColumnsWorkingSetNameLabel.Text = "Control columns WS name";
			// 
			// ControlColumnsName
			// 
			this.ControlColumnsName.Location = new System.Drawing.Point(16, 200);
			this.ControlColumnsName.Name = "ControlColumnsName";
			this.ControlColumnsName.Size = new System.Drawing.Size(144, 20);
			this.ControlColumnsName.TabIndex = 12;
			this.ControlColumnsName.Text = "";
			// 
			// ControlColumnsButton
			// 
			this.ControlColumnsButton.Location = new System.Drawing.Point(16, 224);
			this.ControlColumnsButton.Name = "ControlColumnsButton";
			this.ControlColumnsButton.Size = new System.Drawing.Size(144, 20);
			this.ControlColumnsButton.TabIndex = 13;
			this.ControlColumnsButton.Text = "Choose Control Columns";
			this.ControlColumnsButton.Click += new System.EventHandler(this.ControlColumnsButton_Click);
			// 
			// ControlColumnsLabel
			// 
			this.ControlColumnsLabel.Location = new System.Drawing.Point(16, 144);
			this.ControlColumnsLabel.Name = "ControlColumnsLabel";
			this.ControlColumnsLabel.Size = new System.Drawing.Size(312, 27);
			this.ControlColumnsLabel.TabIndex = 10;
			this.ControlColumnsLabel.Text = "Specify your control and required columns. Control columns are always hidden, whi" +
  "le required columns are always visible.";
			// 
			// WorkingSetCombo
			// 
			this.WorkingSetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WorkingSetCombo.Location = new System.Drawing.Point(16, 48);
			this.WorkingSetCombo.Name = "WorkingSetCombo";
			this.WorkingSetCombo.Size = new System.Drawing.Size(312, 21);
			this.WorkingSetCombo.TabIndex = 7;
			// 
			// WorkingSetLabel
			// 
			this.WorkingSetLabel.Location = new System.Drawing.Point(16, 24);
			this.WorkingSetLabel.Name = "WorkingSetLabel";
			this.WorkingSetLabel.Size = new System.Drawing.Size(312, 18);
			this.WorkingSetLabel.TabIndex = 6;
			this.WorkingSetLabel.Text = "Which working set object will you be using?";
			// 
			// BucketName
			// 
			this.BucketName.Location = new System.Drawing.Point(16, 336);
			this.BucketName.Name = "BucketName";
			this.BucketName.Size = new System.Drawing.Size(312, 20);
			this.BucketName.TabIndex = 15;
			this.BucketName.Text = "";
			// 
			// BucketDescriptionLabel
			// 
			this.BucketDescriptionLabel.Location = new System.Drawing.Point(16, 256);
			this.BucketDescriptionLabel.Name = "BucketDescriptionLabel";
			this.BucketDescriptionLabel.Size = new System.Drawing.Size(312, 72);
			this.BucketDescriptionLabel.TabIndex = 14;
			this.BucketDescriptionLabel.Text = "Grid agents use an object called the settings coordinator to coordinator where an" +
  "d when they persist their individual settings.  In the box below, type the name " +
  "of the settings coordinator as it will appear in the user\'s roaming profile and w" +
  "ithin this workingset.";
			// 
			// GridCombo
			// 
			this.GridCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GridCombo.Location = new System.Drawing.Point(16, 112);
			this.GridCombo.Name = "GridCombo";
			this.GridCombo.Size = new System.Drawing.Size(312, 21);
			this.GridCombo.TabIndex = 9;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.panel1.Location = new System.Drawing.Point(8, 72);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(328, 1);
			this.panel1.TabIndex = 18;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(8, 136);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(328, 1);
			this.panel2.TabIndex = 18;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Location = new System.Drawing.Point(8, 248);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(328, 1);
			this.panel3.TabIndex = 18;
			// 
			// RequiredColumnsName
			// 
			this.RequiredColumnsName.Location = new System.Drawing.Point(176, 200);
			this.RequiredColumnsName.Name = "RequiredColumnsName";
			this.RequiredColumnsName.Size = new System.Drawing.Size(152, 20);
			this.RequiredColumnsName.TabIndex = 19;
			this.RequiredColumnsName.Text = "";
			// 
			// RequiredColumns
			// 
			this.RequiredColumns.Location = new System.Drawing.Point(176, 224);
			this.RequiredColumns.Name = "RequiredColumns";
			this.RequiredColumns.Size = new System.Drawing.Size(152, 20);
			this.RequiredColumns.TabIndex = 20;
			this.RequiredColumns.Text = "Choose Required Columns";
			this.RequiredColumns.Click += new System.EventHandler(this.RequiredColumns_Click);
			// 
			// RequiredColumnsWorkingSetNameLabel
			// 
			this.RequiredColumnsWorkingSetNameLabel.Location = new System.Drawing.Point(184, 176);
			this.RequiredColumnsWorkingSetNameLabel.Name = "RequiredColumnsWorkingSetNameLabel";
			this.RequiredColumnsWorkingSetNameLabel.Size = new System.Drawing.Size(152, 16);
			this.RequiredColumnsWorkingSetNameLabel.TabIndex = 21;
			this.RequiredColumnsWorkingSetNameLabel.Text = "Required columns WS name";
			// 
			// AgentOrganizerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(658, 424);
			this.Controls.Add(this.DownButton);
			this.Controls.Add(this.UpButton);
			this.Controls.Add(this.Cancel_Button);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.InstructionsLabel);
			this.Controls.Add(this.AgentList);
			this.Controls.Add(this.AgentActivationGroupBox);
			this.Controls.Add(this.WorkingSetConfigurationGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AgentOrganizerForm";
			this.ShowInTaskbar = false;
			this.Text = "Agent Organizer";
			this.AgentActivationGroupBox.ResumeLayout(false);
			this.WorkingSetConfigurationGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		
		private void OK_Button_Click(object sender, System.EventArgs e)
		{
			// The OnComponentChanging/OnComponentChanged pair around the edits lets the designer
			// record the change for undo and mark the document modified.
			IComponentChangeService changeService = (IComponentChangeService)_sourceComponent.Site.GetService(typeof(IComponentChangeService));

			changeService.OnComponentChanging(_sourceComponent, null);
			// The pipeline is rebuilt from scratch, so the list's top-to-bottom order of checked
			// items becomes the activation order.
			_sourceComponent.ActivationPipeline.Clear();
																		   
			// An empty combo means nothing was chosen, so the previously assigned grid or working
			// set is left untouched.
			if (GridCombo.Text.Length > 0)
			{
				_sourceComponent.Grid = _sourceComponent.Site.Container.Components[GridCombo.Text];
			}
			if (WorkingSetCombo.Text.Length > 0)
			{
				_sourceComponent.workingSet = (WorkingSet)_sourceComponent.Site.Container.Components[WorkingSetCombo.Text];
			}
			// The same text is stored as both the bucket name and the settings-coordinator name.
			_sourceComponent.BucketName = BucketName.Text;
			_sourceComponent.GridName = GridCombo.Text;
			_sourceComponent.SettingsCoordinatorName = BucketName.Text;
			_sourceComponent.ControlColumnsName = ControlColumnsName.Text;
			_sourceComponent.RequiredColumnsName = RequiredColumnsName.Text;

			_sourceComponent.ControlColumns = _controlColumns;
			_sourceComponent.RequiredColumns = _requiredColumns;

			// For example, if only items 0 and 2 are checked, the pipeline becomes [item0, item2].
			// Each agent gets the grid, coordinator and control-column names through reflection,
			// and agents without a matching property are simply not given that value.
			for (int i = 0; i < AgentList.Items.Count; i++)
			{
				if (AgentList.GetItemChecked(i))
				{
					IComponent component = _sourceComponent.Container.Components[(string)this.AgentList.Items[i]];
					PropertyInfo p = component.GetType().GetProperty("Grid");

					if (p != null)
					{
						p.SetValue(component, _sourceComponent.GridName, null);
					}

					PropertyInfo p2 = component.GetType().GetProperty("SettingsCoordinator");
					if (p2 != null)
					{
						p2.SetValue(component, _sourceComponent.SettingsCoordinatorName, null);
					}

					PropertyInfo p3 = component.GetType().GetProperty("ControlColumns");
					if (p3 != null)
					{
						p3.SetValue(component, _sourceComponent.ControlColumnsName, null);
					}

					_sourceComponent.ActivationPipeline.Add(_sourceComponent.Container.Components[(string)this.AgentList.Items[i]]);
				}
			}
			// Closing after the change notification ends the dialog with the OK button's
			// DialogResult.
			changeService.OnComponentChanged(_sourceComponent, null, null, null);
			this.Close();
		}

		/// <summary>
		/// Uses the grid named in GridCombo, so a grid must be selected first.
		/// </summary>
		private void ControlColumnsButton_Click(object sender, EventArgs e)
		{
			GridDataBoundGrid dataGrid = (GridDataBoundGrid)_sourceComponent.Site.Container.Components[GridCombo.Text];
			if (dataGrid == null)
			{
				return;
			}
			StringCollection showOnlyFields = new StringCollection();

			// Required columns are left out so that a column cannot be both hidden and always
			// visible. With columns A, B, C and required {B}, only A and C are offered.
			foreach (GridBoundColumn column in dataGrid.Binder.InternalColumns)
			{
				if (!_requiredColumns.Contains(column.MappingName))
				{
					showOnlyFields.Add(column.MappingName);
				}
			}

			ColumnSelector selector = new ColumnSelector(_controlColumns, showOnlyFields, "Check the columns that you consider control columns.  Columns that you want hidden from the user.");
			if (selector.ShowDialog() == DialogResult.OK)
			{
				// The selection is replaced only on OK. Cancelling the selector keeps the previous
				// set.
				_controlColumns = selector.Results;
			}
		}

		/// <summary>
		/// Mirror of the control-column picker, offering only the columns that are not already
		/// control columns.
		/// </summary>
		private void RequiredColumns_Click(object sender, EventArgs e)
		{
			GridDataBoundGrid dataGrid = (GridDataBoundGrid)_sourceComponent.Site.Container.Components[GridCombo.Text];
			if (dataGrid == null)
			{
				return;
			}
			StringCollection showOnlyFields = new StringCollection();

			foreach (GridBoundColumn column in dataGrid.Binder.InternalColumns)
			{
				if (!_controlColumns.Contains(column.MappingName))
				{
					showOnlyFields.Add(column.MappingName);
				}
			}

			ColumnSelector selector = new ColumnSelector(_requiredColumns, showOnlyFields, "Check the columns that you consider required columns.  Columns that should always be visible.");
			if (selector.ShowDialog() == DialogResult.OK)
			{
				_requiredColumns = selector.Results;
			}
		}

		private void Cancel_Button_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region buttons
		/// <summary>
		/// Swaps the selected item with the one above it, moving the check states explicitly along
		/// with the items. Selecting index 2 swaps items 1 and 2 and leaves index 1 selected.
		/// </summary>
		private void UpButton_Click(object sender, System.EventArgs e)
		{
			// A value below 1 covers both no selection (-1) and the top item.
			if (this.AgentList.SelectedIndex < 1)
			{
				return;
			}

			// Save off the previous entry:
			Object selected = this.AgentList.Items[this.AgentList.SelectedIndex - 1];
			bool isChecked = this.AgentList.GetItemChecked(this.AgentList.SelectedIndex - 1);

			// Move the entry from the index above to this index:
			this.AgentList.Items[this.AgentList.SelectedIndex - 1] = this.AgentList.Items[this.AgentList.SelectedIndex];
			this.AgentList.SetItemChecked(this.AgentList.SelectedIndex - 1, this.AgentList.GetItemChecked(this.AgentList.SelectedIndex));
			// Place the previous entry in that index
			this.AgentList.Items[this.AgentList.SelectedIndex] = selected;
			this.AgentList.SetItemChecked(this.AgentList.SelectedIndex, isChecked);
			this.AgentList.SelectedIndex = this.AgentList.SelectedIndex - 1;
		}

		private void DownButton_Click(object sender, System.EventArgs e)
		{
			// Guards against no selection and against the last item, which has nothing below it.
			if (this.AgentList.SelectedIndex < 0 || this.AgentList.SelectedIndex >= this.AgentList.Items.Count - 1)
			{
				return;
			}

			// Save off the next entry:
			Object selected = this.AgentList.Items[this.AgentList.SelectedIndex + 1];
			bool isChecked = this.AgentList.GetItemChecked(this.AgentList.SelectedIndex + 1);

			// Move the entry from the index below to this index:
			this.AgentList.Items[this.AgentList.SelectedIndex + 1] = this.AgentList.Items[this.AgentList.SelectedIndex];
			this.AgentList.SetItemChecked(this.AgentList.SelectedIndex + 1, this.AgentList.GetItemChecked(this.AgentList.SelectedIndex));
			// Place the next entry in that index
			this.AgentList.Items[this.AgentList.SelectedIndex] = selected;
			this.AgentList.SetItemChecked(this.AgentList.SelectedIndex, isChecked);
			this.AgentList.SelectedIndex = this.AgentList.SelectedIndex + 1;
		}

		/// <summary>
		/// Keeps the arrow buttons consistent with the selection's position. With an empty list, -1
		/// equals Count - 1, so Down is disabled.
		/// </summary>
		private void AgentList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.AgentList.SelectedIndex == 0) 
			{
				this.UpButton.Enabled = false;
			}
			else 
			{
				this.UpButton.Enabled = true;
			}

			if (this.AgentList.SelectedIndex == this.AgentList.Items.Count - 1) 
			{
				this.DownButton.Enabled = false;
			}
			else 
			{
				this.DownButton.Enabled = true;
			
			}

			// Descriptions are keyed by the displayed name, which GetComponents registered for
			// every agent in the list.
			if (this.AgentList.SelectedIndex != -1)
			{
				string localizedDescription = (string)_agentNameToDescription[this.AgentList.Items[this.AgentList.SelectedIndex]];
				this.DescriptionLabel.Text = localizedDescription;
			}
		}

		private void CheckAllButton_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < this.AgentList.Items.Count; i++)
			{
				this.AgentList.SetItemChecked(i, true);
			}
		}

		private void UncheckAllButton_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < this.AgentList.Items.Count; i++)
			{
				this.AgentList.SetItemChecked(i, false);
			}
		}
		#endregion

		/// <summary>
		/// Walks the pipeline from the end and moves each known agent to the top of the list,
		/// checked. For pipeline [A, B] and list [A, B, C], B moves first, giving [B, A, C], then
		/// A, giving [A, B, C] with A and B checked.
		/// </summary>
		private void Reconcile()
		{
			ArrayList toRemove = new ArrayList();

			for (int x = _sourceComponent.ActivationPipeline.Count - 1; x > -1; x--)
			{
				object agent = _sourceComponent.ActivationPipeline[x];
				if (agent is Agent)
				{
					Agent pipelineAgent = (Agent)_sourceComponent.ActivationPipeline[x];
					string name = TypeDescriptor.GetComponentName(pipelineAgent);
					if (this.AgentList.Items.Contains(name))
					{
						this.AgentList.Items.Remove(name);
						this.AgentList.Items.Insert(0, name);
						this.AgentList.SetItemChecked(0, true);
					}
					else
					{
						// Entries that are not agents, or whose names are not in the list, are
						// gathered and removed after the loop so the indexes the loop uses stay
						// valid.
						toRemove.Add(pipelineAgent);
					}
				}
				else
				{
					toRemove.Add(agent);
				}
			}

			foreach (object agent in toRemove)
			{
				_sourceComponent.ActivationPipeline.Remove(agent);
			}

			if (_sourceComponent.workingSet != null)
			{
				WorkingSetCombo.Text = TypeDescriptor.GetComponentName(_sourceComponent.workingSet);
			}
			if (_sourceComponent.Grid != null)
			{
				GridCombo.Text = TypeDescriptor.GetComponentName(_sourceComponent.Grid);
			}
			BucketName.Text = _sourceComponent.BucketName;

			// When no bucket name has been stored, a default is taken from the organizer's site
			// name.
			if (BucketName.Text.Length == 0)
			{
				BucketName.Text = TypeDescriptor.GetComponentName(_sourceComponent);
			}

			ControlColumnsName.Text = _sourceComponent.ControlColumnsName;
			RequiredColumnsName.Text = _sourceComponent.RequiredColumnsName;
			_controlColumns = _sourceComponent.ControlColumns;
			_requiredColumns = _sourceComponent.RequiredColumns;
		}
		/// <summary>
		/// Sorts every component on the design surface into the grid combo, the working-set combo
		/// or the agent list, checked in that order, so each component lands in at most one place.
		/// </summary>
		private void GetComponents()
		{
			foreach (IComponent component in _sourceComponent.Site.Container.Components)
			{
				if (component is GridDataBoundGrid)
				{
					GridCombo.Items.Add(TypeDescriptor.GetComponentName(component));
				}
				else if (component is WorkingSet)
				{
					WorkingSetCombo.Items.Add(TypeDescriptor.GetComponentName(component));
				}
				else if (component is Agent)
				{
					AgentList.Items.Add(TypeDescriptor.GetComponentName(component));
				
					object[] attributes = component.GetType().GetCustomAttributes(typeof(DescriptionAttribute), true);
					string description = "No description provided.";
					// The attribute's text is used only when exactly one DescriptionAttribute is
					// found, including inherited ones. Otherwise the default text stays.
					if (attributes.Length == 1)
					{
						description = ((DescriptionAttribute)attributes[0]).Description;
					}

					_agentNameToDescription.Add(TypeDescriptor.GetComponentName(component), description);
				}
			}
		}
	}
}
