namespace ZenmeZa.Reports
{
	/// <summary>
	/// What BaseDocument.Print does: show a preview, let the user change the printer settings, or
	/// print.
	/// </summary>
	public enum PrintMode
	{
		Print,
		Preview,
		PrintSetup
	}

	/// <summary>
	/// The page orientation of a printed report.
	/// </summary>
	public enum PrintOrientation
	{
		Portrait,
		Landscape
	}

	/// <summary>
	/// Lets the owner of a report choose the file that the PDF driver saves to.
	/// </summary>
	public interface IReporterSaveEvents
	{
		/// <summary>
		/// True when the user is to be asked for the file name.
		/// </summary>
		bool ShouldPromptForFilename { get; }

		/// <summary>
		/// Asks for the file name; false when the user cancels.
		/// </summary>
		bool FireShowSaveFileDlg(bool isPdfReport, ref string filename);
	}
}
