/*
 * Most tables get a Select and Update pair, while Phase, Item and CciDetail also get a Delete
 * entry, so pairs do not keep a fixed parity.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum DbTableResourceString
	{
		GeneralRecordSelect			,
		GeneralRecordUpdate			,
		WbsRecordSelect				,
		WbsRecordUpdate				,
		PhaseRecordSelect			,
		PhaseRecordUpdate			,
		PhaseRecordDelete			,
		ItemRecordSelect			,
		ItemRecordUpdate			,
		ItemRecordDelete			,
		WindowsExclusiveRecordSelect,
		WindowsExclusiveRecordUpdate,
		AddonRecordSelect			,
		AddonRecordUpdate			,
		AssemblyDetailRecordSelect	,
		AssemblyDetailRecordUpdate	,
		CciDetailRecordSelect		,
		CciDetailRecordUpdate		,
		CciDetailRecordDelete		,
		ModelLineRecordSelect		,
		ModelLineRecordUpdate		,
		AssemblyItemTableDetailRecordSelect	,
		/// <summary>
		/// The trailing comma after the last member is allowed in C# and adds no value.
		/// </summary>
		AssemblyItemTableDetailRecordUpdate	,
	}
}
