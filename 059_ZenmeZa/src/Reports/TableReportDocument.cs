/*
 * Builds a printable report from a DataTable. The constructors default the owner to
 * Environment.UserName and fill TableOptions from the table when it defines no columns. Each
 * OnBeginPrint registers a title header, a table body and a footer in slots 0 to 2.
 */
using System;
using System.Drawing.Printing;
using System.Data;

namespace ZenmeZa.Reports
{
	public class TableReportDocument : BaseDocument
	{
		private TableOptions m_tableOptions;
		private DataTable m_table;

		public TableReportDocument(DataTable table)
			: this(table, Environment.UserName)
		{
		}

		public TableReportDocument(DataTable table, string reportOwner)
			: this(table, reportOwner, null)
		{
		}

		public TableReportDocument(DataTable table, string reportOwner, TableOptions tableOptions)
			: base(reportOwner)
		{
			m_table = table;
			if (tableOptions == null)
			{
				tableOptions = new TableOptions();
			}
			m_tableOptions = tableOptions;
			if (m_tableOptions.Columns.Count == 0)
			{
				m_tableOptions.SetupColumns(table);
			}
		}

		public TableOptions Options
		{
			get { return m_tableOptions; }
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			AddContent(0, new Header(this, ReportName));
			// A new body is created for each print job, so printing starts again from the first
			// row. It shares this document's Options instance, so column width changes made
			// through the body show up in Options.
			AddContent(1, new MainTableBody(this, m_table, Options));
			AddContent(2, new Footer(this));
		}
	}
}
