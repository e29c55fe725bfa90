using System.Xml.Serialization;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Command name constants, each command paired with an UpdateUI name; XmlType renames the
	/// serialized type to GridRowCommandsAgentCommands.
	/// </summary>
	[XmlType("GridRowCommandsAgentCommands")]
	public struct Commands
	{
		public const string AddNewRow = "AddNewRow";
		public const string DeleteRows = "DeleteRows";
		public const string AddNewRowUpdateUI = "AddNewRowUpdateUI";
		public const string DeleteRowsUpdateUI = "DeleteRowsUpdateUI";
	}
}
