using System;

namespace ZenmeZa.Reports
{
	/// <summary>
	/// SaveReportEventArgs is the event arguments object sent
	/// with the SaveReportEventHandler. These arguments include
	/// the name of the report being saved and a flag indicating if
	/// the report is a PDF report or not.
	/// A report may be saved to a physical disk (C:\Data\Reports\test.pdf) 
	/// or to a pdf stream for inclusion in an email or html document.
	/// </summary>
	public class SaveReportEventArgs : EventArgs
	{
		private string m_reportName;
		private string m_selectedFilename;
		private bool m_cancel;
		private bool m_isPdfReport;

		public SaveReportEventArgs(string reportName, bool isPdfReport)
		{
			m_reportName = reportName;
			m_isPdfReport = isPdfReport;
		}

		public string ReportName
		{
			get { return m_reportName; }
		}

		public bool IsPdfReport
		{
			get { return m_isPdfReport; }
		}

		public string SelectedFilename
		{
			get { return m_selectedFilename; }
			set { m_selectedFilename = value; }
		}

		public bool Cancel
		{
			get { return m_cancel; }
			set { m_cancel = value; }
		}
	}
}
