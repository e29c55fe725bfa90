namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Where exports go and whether an exported file opens in Excel; kept by the export agents in
	/// their settings coordinator.
	/// </summary>
	public class ExportSettings
	{
		private string _exportFolder = string.Empty;
		private bool _openInExcel;

		/// <summary>The folder the save dialog starts in.</summary>
		public string ExportFolder
		{
			get { return _exportFolder; }
			set { _exportFolder = value; }
		}

		/// <summary>True to open an exported XML file in Excel.</summary>
		public bool OpenInExcel
		{
			get { return _openInExcel; }
			set { _openInExcel = value; }
		}
	}
}
