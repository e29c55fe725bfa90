using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenmeZa.Reports;
using ZenmeZa.Resources;

namespace ZenmeZa.ComCallableWrappers
{
	/// <summary>
	/// Shows a table in a grid window under a description, with the columns the caller sets up in
	/// <see cref="ViewColumns"/>, and prints it as a table report with <see cref="Options"/>.
	/// </summary>
	public class DataGridReporter
	{
		private DataTable m_table;
		private TableOptions m_options;
		private DataGridView m_grid = new DataGridView();

		public DataGridReporter(DataTable table, TableOptions options)
		{
			m_table = table;
			m_options = options;
			m_grid.AutoGenerateColumns = false;
			m_grid.ReadOnly = true;
			m_grid.AllowUserToAddRows = false;
			m_grid.AllowUserToDeleteRows = false;
			m_grid.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// The grid's columns; a column shows the table column its DataPropertyName names.
		/// </summary>
		public DataGridViewColumnCollection ViewColumns
		{
			get { return m_grid.Columns; }
		}

		public TableOptions Options
		{
			get { return m_options; }
		}

		/// <summary>
		/// Shows the report window, titled with the report's name, until the user closes it; its
		/// Print button prints the table once the user agrees to the title.
		/// </summary>
		public void Show(string reportName, string description)
		{
			using (Form form = new Form())
			{
				form.Text = reportName;
				form.ClientSize = new Size(700, 400);
				form.StartPosition = FormStartPosition.CenterScreen;

				Label descriptionLabel = new Label();
				descriptionLabel.Text = description;
				descriptionLabel.Dock = DockStyle.Top;
				descriptionLabel.Height = 40;

				Button printButton = new Button();
				printButton.Text = "Print";
				Button closeButton = new Button();
				closeButton.Text = Strings.OK;
				closeButton.DialogResult = DialogResult.OK;
				FlowLayoutPanel buttons = new FlowLayoutPanel();
				buttons.FlowDirection = FlowDirection.RightToLeft;
				buttons.Dock = DockStyle.Bottom;
				buttons.Height = 35;
				buttons.Controls.Add(closeButton);
				buttons.Controls.Add(printButton);

				printButton.Click += delegate
				{
					if (MessageBox.Show(form, Strings.SimpleReporterDlgText, reportName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						new TableReportDocument(m_table, Environment.UserName, m_options).Print(reportName, PrintMode.Print);
					}
				};

				m_grid.DataSource = m_table;
				form.Controls.Add(m_grid);
				form.Controls.Add(descriptionLabel);
				form.Controls.Add(buttons);
				form.AcceptButton = closeButton;
				form.ShowDialog();
				form.Controls.Remove(m_grid);
			}
		}
	}
}
