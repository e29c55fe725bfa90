/*
 * Lists the job's cost codes and, when extras are tracked, its extras, in two read-only grids
 * bound straight to tables of the job's data set, with a button panel below them. Each add button
 * opens a modal job cost dialog for the current job. On OK the dialog's result becomes a new row
 * of the matching table, so the bound grid shows it at once. A new cost code takes the extra
 * selected in the extras grid, or none while that grid is hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.Windows.Forms.CRE.JobCost.JobCentral
{
	/// <summary>
	/// The structure of the job in Job Central: its extras (when they are tracked) and its cost codes,
	/// and the buttons that add an extra or a cost code (the job cost dialogs), whose new row joins the
	/// job's table.
	/// </summary>
	public class JobStructureWindow : UIElementsBase
	{
		private const string PAGE_TAG = "//JobStructurePage";
		private const string TITLE_DESC_TAG = "//TitleDescription";

		private readonly WorkingSet _workingSet;
		private readonly DataSet _jobData;
		private readonly DataGridView _extrasGrid = new DataGridView();
		private readonly DataGridView _costCodesGrid = new DataGridView();
		private readonly JobStructureWindowButtonPanel _buttonPanel = new JobStructureWindowButtonPanel();

		public JobStructureWindow(object objReference)
			: base(objReference)
		{
			_workingSet = (WorkingSet)WorkingSetReferenceAsObject;
			_jobData = (DataSet)_workingSet.GetValue(JCServiceConstants.DataSetName);

			JobCentralResources jcr = (JobCentralResources)_workingSet.GetValue("JobCentralResources");
			this.Description = jcr.TextService.GetText(PAGE_TAG + TITLE_DESC_TAG);

			// The same helper builds both grids. A table missing from the data set leaves its grid
			// with its columns but no rows.
			SetUpGrid(_costCodesGrid, JCServiceConstants.JobCostCodeTableName, "[18]", "PHASE", "PDESC");
			SetUpGrid(_extrasGrid, JCServiceConstants.ExtraTableName, "[15]", "EXTRA", "XDESC");
			_extrasGrid.Dock = DockStyle.Top;
			_extrasGrid.Height = 110;
			_costCodesGrid.Dock = DockStyle.Fill;
			_buttonPanel.Dock = DockStyle.Bottom;
			_buttonPanel.AddExtraButtonText = Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(_buttonPanel.AddExtraButtonText);
			_buttonPanel.AddCostCodeButtonText = Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(_buttonPanel.AddCostCodeButtonText);
			_buttonPanel.AddExtraClicked += AddExtra;
			_buttonPanel.AddCostCodeClicked += AddCostCode;
			// Docking lays out the last-added controls first. The button panel therefore takes the
			// bottom and the extras grid the top, and the cost code grid, added first, fills what
			// is left.
			Controls.Add(_costCodesGrid);
			Controls.Add(_extrasGrid);
			Controls.Add(_buttonPanel);
			Name = "JobStructureWindow";
			Size = new Size(500, 400);
		}

		public override bool OnElementActivate()
		{
			// The working set must hold a bool under TrackingExtras by activation. It is read
			// again on each activation, so the grid and button follow any change.
			bool trackingExtras = (bool)_workingSet.GetValue("TrackingExtras");
			_extrasGrid.Visible = trackingExtras;
			_buttonPanel.ShowAddExtraButton = trackingExtras;
			return base.OnElementActivate();
		}

		private void SetUpGrid(DataGridView grid, string tableName, string term, string idColumn, string descriptionColumn)
		{
			// Without AutoGenerateColumns only the two columns added below appear, whatever other
			// columns the table has.
			grid.AutoGenerateColumns = false;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.Columns.Add(Column(idColumn, Sage.Business.CRE.GlobalUtilities.ReplaceCustomTokens(term), 120));
			grid.Columns.Add(Column(descriptionColumn, "Description", 300));
			if (_jobData.Tables.Contains(tableName))
			{
				grid.DataSource = _jobData.Tables[tableName];
			}
		}

		private static DataGridViewTextBoxColumn Column(string dataPropertyName, string headerText, int width)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = dataPropertyName;
			column.HeaderText = headerText;
			column.Width = width;
			return column;
		}

		private string JobID
		{
			// Assumes the job table holds its row at index 0.
			get { return _jobData.Tables[JCServiceConstants.JobTableName].Rows[0]["JOB"].ToString(); }
		}

		/// <summary>The extra of the selected row of the extras, or none.</summary>
		private string SelectedExtra
		{
			get
			{
				// A hidden grid (extras not tracked) or no current row gives an empty string, so
				// the cost code dialog gets no extra.
				DataRowView extra = _extrasGrid.Visible && _extrasGrid.CurrentRow != null ? _extrasGrid.CurrentRow.DataBoundItem as DataRowView : null;
				return extra == null ? string.Empty : extra["EXTRA"].ToString();
			}
		}

		private void AddExtra(object sender, EventArgs e)
		{
			using (AddExtraForm form = new AddExtraForm(JobID, _workingSet))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					DataTable extras = _jobData.Tables[JCServiceConstants.ExtraTableName];
					// The row takes the dialog's job, not this page's JobID. It joins the extras
					// table that the grid is bound to.
					DataRow extra = extras.NewRow();
					extra["XJOB"] = form.JobID;
					extra["EXTRA"] = form.ExtraID;
					extra["XDESC"] = form.ExtraDescription;
					extras.Rows.Add(extra);
				}
			}
		}

		private void AddCostCode(object sender, EventArgs e)
		{
			using (AddCostCodeForm form = new AddCostCodeForm(JobID, SelectedExtra, _workingSet))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					// the dialog's bound boxes leave their entries in the row's edit: end it, so that the entries are copied
					form.UserData.Rows[0].EndEdit();
					// ImportRow copies the dialog's row, its values and its state, into the cost
					// code table, because the row itself belongs to the dialog's own table.
					_jobData.Tables[JCServiceConstants.JobCostCodeTableName].ImportRow(form.UserData.Rows[0]);
				}
			}
		}
	}
}
