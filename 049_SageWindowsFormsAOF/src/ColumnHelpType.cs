/*
 * Selects which help format a column's help uses: HTML Help or WinHelp.
 */
namespace Sage.Windows.Forms.AOF
{
	public enum ColumnHelpType
	{
		HTMLHelp,
		WinHelp,
		HELP_FILE = HTMLHelp,
		File = HTMLHelp,
		Topic = HTMLHelp,
		JobLink = HTMLHelp,
		Page = HTMLHelp,
		HtmlHelpFile = HTMLHelp,
		URL = HTMLHelp,
		Mapped = HTMLHelp,
		HelpPage = HTMLHelp,
		HTML = HTMLHelp
	}
}
