/*
 * Members come in Caption and Msg pairs, so each caption has an even value and its message the
 * next odd one, such as ConnectingToDatabaseCaption 2 and ConnectingToDatabaseMsg 3.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum AnalysisStepsResourceString
	{
		InitializationAnalysisCaption	,
		InitializationAnalysisMsg		,
		ConnectingToDatabaseCaption		,
		ConnectingToDatabaseMsg			,
		AnalyzingPhasesCaption			,
		AnalyzingPhasesMsg				,
		CheckingWbsAvailabilityCaption	,
		CheckingWbsAvailabilityMsg		,
		AnalyzingItemsCaption			,
		AnalyzingItemsMsg				,
		FormattingDataCaption			,
		FormattingDataMsg				,
		GetSourceDataTablesCaption		,
		GetSourceDataTablesMsg
	}
}
