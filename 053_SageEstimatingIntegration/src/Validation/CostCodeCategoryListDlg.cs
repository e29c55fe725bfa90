/*
 * Lets the user pick a cost code or a category from either the standard tables or the current
 * job's tables held by the data accessor. Load works out the code width and the captions, then
 * doExecBindData rebuilds the grid columns and the binding source for whichever radio button is
 * checked; toggling the radios repeats that rebuild. OK and double-click store the chosen DataRow
 * and close the dialog. GetSelectedItem then reads the code column from that row based on the
 * dialog type and the radio state at call time, and returns an empty string until a row has been
 * chosen.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Sage.Business.CRE;
using Sage.EstimatingIntegration.Validation.Checks;
using Sage.EstimatingIntegration.Properties;

namespace Sage.EstimatingIntegration.Validation
{
	internal partial class CostCodeCategoryListDlg : Form
	{
		/// <summary>
		/// Picks cost-code or category columns throughout the dialog and never changes after
		/// construction.
		/// </summary>
		private DialogType m_dialogType;
		private ValidationDataAccessor m_dataAccessor;
		/// <summary>
		/// The row last confirmed by OK or double-click; every rebind clears it, so it never points
		/// into the other list.
		/// </summary>
		private DataRow m_selectedRow;
		private Sage.Business.CRE.FormattingService m_fs = new Sage.Business.CRE.FormattingService();
		private BaseValidationInfo m_validationInfo;
		/// <summary>
		/// Width that cost-code cells are left-padded to; set in Load before the first bind because
		/// the formatting handler reads it.
		/// </summary>
		private Int32 m_costCodeLength;

		/// <summary>
		/// Only stores its arguments; nothing is bound here because the designer sets
		/// StandardRadioButton.Checked before attaching its CheckedChanged handler, so the first
		/// bind happens in Load.
		/// </summary>
		public CostCodeCategoryListDlg(DialogType dialogType, ValidationDataAccessor dataAccessor, BaseValidationInfo info)
		{
			m_dialogType = dialogType;
			m_dataAccessor = dataAccessor;
			m_validationInfo = info;
			InitializeComponent();
		}

		/// <summary>
		/// The column read depends on the radio state at call time, which matches the stored row
		/// because switching lists clears it; a DBNull cell gives null through the as cast.
		/// </summary>
		public String GetSelectedItem()
		{
			if (m_selectedRow == null)
				return "";
			
			if( m_dialogType == DialogType.CostCode )
			{
				if( StandardRadioButton.Checked == true )
					return (m_selectedRow["SPHASE"] as String);
				else
					return (m_selectedRow["PHASE"] as String);

			}
			else
			{
				if( StandardRadioButton.Checked == true )
					return (m_selectedRow["SCAT"] as String);
				else
					return (m_selectedRow["CAT"] as String);

			}
		}
		private void OKButton_Click(object sender, EventArgs e)
		{
			// CurrentCell is null when the grid has no rows, for example an empty filtered job
			// list, so the user is warned and the dialog stays open.
			if (dataGridView1.CurrentCell != null)
			{
				setSelectedItem(dataGridView1.CurrentCell.RowIndex);
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show(this, Resources.NoGridItemSelectedMsg, Resources.NoGridItemSelectedMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			setSelectedItem(e.RowIndex);
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Maps a grid row index to its bound DataRow. Grid rows and bindingSource1 share the same
		/// sorted and filtered view, so the indexes line up; negative or out-of-range indexes leave
		/// no selection.
		/// </summary>
		private void setSelectedItem(Int32 index )
		{
			m_selectedRow = null;
			if( index < 0 )
				return;

			if( index < bindingSource1.List.Count )
			{
				DataRowView rowView = bindingSource1[index] as DataRowView;
				if( rowView != null )
					m_selectedRow = rowView.Row; 
			}
		}

		private void CostCodeCategoryListDlg_Load(object sender, EventArgs e)
		{
			m_costCodeLength = m_fs.GetCustomLength(SageWordKind.Phase, 0);

			if( m_dialogType == DialogType.CostCode )
			{
				Text = m_fs.ReplaceDescriptions(Resources.ChooseCostCodeDlgTitle);
				// The label's resource text is a format string whose two placeholders receive
				// these tokens, which ReplaceDescriptions then turns into display wording.
				label1.Text = m_fs.ReplaceDescriptions(String.Format(CultureInfo.CurrentCulture, label1.Text, "[18LP]", "[18L]"));
			}
			else
			{
				Text = m_fs.ReplaceDescriptions(Resources.ChooseCategoryDlgTitle);
				label1.Text = m_fs.ReplaceDescriptions(String.Format(CultureInfo.CurrentCulture, label1.Text, "[12LP]", "[12L]"));
			}
			
			doExecBindData();
		}

		/// <summary>
		/// Resets all grid and binding state before building for the current radio choice. The
		/// CellFormatting handler is removed first so it is never attached twice, since only the
		/// cost-code branches add it back.
		/// </summary>
		private void doExecBindData()
		{
			m_selectedRow = null;
			dataGridView1.Columns.Clear();
			dataGridView1.CellFormatting -= this.dataGridView1_CellFormatting; 
			// Sort and filter are cleared before the data source changes, so an expression naming
			// the previous table's columns is not carried over to the next table.
			bindingSource1.Sort = null;
			bindingSource1.DataMember = null;
			bindingSource1.DataSource = null;
			bindingSource1.Filter = "";
			if (StandardRadioButton.Checked == true)
				doExecStandardBindData();
			else
				doExecJobBindData();
			// The grid is bound anew once its columns and the binding source are set: Mono's grid maps a column to its
			// field only as the grid itself is bound, and a new data source of the binding source only rebuilds its rows.
			dataGridView1.DataSource = null;
			dataGridView1.DataSource = bindingSource1;

		}

		private void doExecStandardBindData()
		{
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());

			int width = dataGridView1.ClientRectangle.Width;
			if( m_dialogType == DialogType.CostCode )
			{
				dataGridView1.Columns[0].DataPropertyName = "SPHASE";
				dataGridView1.Columns[0].HeaderText = m_fs.ReplaceDescriptions("[18I]");
				dataGridView1.Columns[0].Name = "phaseDataGridViewTextBoxColumn";
				dataGridView1.Columns[0].ReadOnly = true;
				// Splits the client width 30/70; for example, 500 pixels gives 150 and 350, and
				// Fill lets the description column take any remainder.
				dataGridView1.Columns[0].Width = (int)(0.3f * width);
				dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				
				dataGridView1.Columns[1].DataPropertyName = "SPDESC";
				dataGridView1.Columns[1].HeaderText = "Description";
				dataGridView1.Columns[1].Name = "descDataGridViewTextBoxColumn";
				dataGridView1.Columns[1].ReadOnly = true;
				dataGridView1.Columns[1].Width = (int)(0.7f * width);
				dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				bindingSource1.DataSource = m_dataAccessor.JCStdCostCodeTable;
				dataGridView1.CellFormatting += this.dataGridView1_CellFormatting;
			}
			else
			{
				dataGridView1.Columns[0].DataPropertyName = "SCAT";
				dataGridView1.Columns[0].HeaderText = m_fs.ReplaceDescriptions("[12I]");
				dataGridView1.Columns[0].Name = "catDataGridViewTextBoxColumn";
				dataGridView1.Columns[0].ReadOnly = true;
				dataGridView1.Columns[0].Width = (int)(0.3f * width);
				
				dataGridView1.Columns[1].DataPropertyName = "SCDESC";
				dataGridView1.Columns[1].HeaderText = "Description";
				dataGridView1.Columns[1].Name = "catDescDataGridViewTextBoxColumn";
				dataGridView1.Columns[1].ReadOnly = true;
				dataGridView1.Columns[1].Width = (int)(0.7f * width);
				dataGridView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				bindingSource1.DataSource = m_dataAccessor.JCStdCatTable;
				// Standard categories are sorted by code; the standard cost-code list keeps the
				// table's own order.
				bindingSource1.Sort = "SCAT ASC";
			}

		
		}

		private void doExecJobBindData()
		{
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
			
			int width = dataGridView1.ClientRectangle.Width;
			if (m_dialogType == DialogType.CostCode)
			{
				dataGridView1.Columns[0].DataPropertyName = "PEXTRA";
				dataGridView1.Columns[0].HeaderText = "Extra";
				dataGridView1.Columns[0].Name = "extraDataGridViewTextBoxColumn";
				dataGridView1.Columns[0].ReadOnly = true;
				dataGridView1.Columns[0].Width = (int)(0.2f * width);
				
				dataGridView1.Columns[1].DataPropertyName = "PHASE";
				dataGridView1.Columns[1].HeaderText = m_fs.ReplaceDescriptions("[18I]");
				dataGridView1.Columns[1].Name = "phaseDataGridViewTextBoxColumn";
				dataGridView1.Columns[1].ReadOnly = true;
				dataGridView1.Columns[1].Width = (int)(0.3f * width);
				dataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				dataGridView1.Columns[2].DataPropertyName = "PDESC";
				dataGridView1.Columns[2].HeaderText = "Description";
				dataGridView1.Columns[2].Name = "descDataGridViewTextBoxColumn";
				dataGridView1.Columns[2].ReadOnly = true;
				dataGridView1.Columns[2].Width = (int)(0.5f * width);
				dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				
				bindingSource1.DataSource = m_dataAccessor.JCCostCodeTable;
				// Shows only cost codes for the current extra; the value is escaped because it
				// sits inside a quoted filter literal.
				bindingSource1.Filter = "PEXTRA = '" + escapeFilterValue(m_validationInfo.JobCostExtra) + "'";
				dataGridView1.CellFormatting += this.dataGridView1_CellFormatting;
			}
			else
			{
				// The category layout needs a fourth column, so one more is added here. Its widths
				// add up to the full client width: 400 pixels gives 60, 100, 40 and 200.
				dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
				dataGridView1.Columns[0].DataPropertyName = "CEXTRA";
				dataGridView1.Columns[0].HeaderText = "Extra";
				dataGridView1.Columns[0].Name = "extraDataGridViewTextBoxColumn";
				dataGridView1.Columns[0].ReadOnly = true;
				dataGridView1.Columns[0].Width = (int)(0.15f * width);

				dataGridView1.Columns[1].DataPropertyName = "CPHASE";
				dataGridView1.Columns[1].HeaderText = m_fs.ReplaceDescriptions("[18I]");
				dataGridView1.Columns[1].Name = "phaseDataGridViewTextBoxColumn";
				dataGridView1.Columns[1].ReadOnly = true;
				dataGridView1.Columns[1].Width = (int)(0.25f * width);
				dataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				dataGridView1.Columns[2].DataPropertyName = "CAT";
				dataGridView1.Columns[2].HeaderText = m_fs.ReplaceDescriptions("[12I]");
				dataGridView1.Columns[2].Name = "catDataGridViewTextBoxColumn";
				dataGridView1.Columns[2].ReadOnly = true;
				dataGridView1.Columns[2].Width = (int)(0.1f * width);

				dataGridView1.Columns[3].DataPropertyName = "CDESC";
				dataGridView1.Columns[3].HeaderText = "Description";
				dataGridView1.Columns[3].Name = "descDataGridViewTextBoxColumn";
				dataGridView1.Columns[3].ReadOnly = true;
				dataGridView1.Columns[3].Width = (int)(0.5f * width);
				dataGridView1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				bindingSource1.DataSource = m_dataAccessor.JCCatTable;
				// Restricts categories to the current extra and cost-code pair.
				bindingSource1.Filter = "CEXTRA = '" + escapeFilterValue(m_validationInfo.JobCostExtra) + "' AND CPHASE = '" + escapeFilterValue(m_validationInfo.JobCostPhase) + "'";
				bindingSource1.Sort = "CAT ASC";
			}

			// Column 0 is the extra column in both job layouts; it is hidden when the extra is
			// empty, because the filter then keeps only rows whose extra is empty.
			if (m_validationInfo.JobCostExtra.Length == 0)
				dataGridView1.Columns[0].Visible = false;

		}

		/// <summary>
		/// Doubles single quotes so the value stays one DataView filter literal, so a'b becomes
		/// a''b. Null becomes an empty string, which matches rows whose field is empty.
		/// </summary>
		private static String escapeFilterValue(String value)
		{
			if (value == null)
				return "";
			return value.Replace("'", "''");
		}

		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.Value != null && dataGridView1.Columns[e.ColumnIndex].Name == "phaseDataGridViewTextBoxColumn")
			{
				// With a length of 6, "12" displays as "    12"; values already that long are left
				// unchanged. Only the display changes, so GetSelectedItem still returns the
				// unpadded code.
				e.Value = e.Value.ToString().PadLeft(m_costCodeLength);
				e.FormattingApplied = true;
			}
		}

		/// <summary>
		/// Both radio handlers lead here; each call rebuilds from the current Checked state, so the
		/// grid always ends up matching the checked button.
		/// </summary>
		private void StandardRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			doExecBindData();
		}

		private void JobRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			doExecBindData();
		}
	}
}
