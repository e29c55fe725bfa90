/*
 * Groups report entries into three sections whose names parallel the SubReportType values, each
 * with headings, warning text or column names and statistic counts.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum ReportResourceString
	{
		MainReportHeading							,
		AddonPhaseRangeRemovalHeading				,
		AddonPhaseRangeRemovalWarningHeading		,
		AddonPhaseRangeRemovalWarningText			,
		AddonNumberColName							,
		AddonDescriptionColName						,
		AddonPhaseRangeColName						,
		NonMeansItemsHeading						,
		NonMeansItemMappingsWarningHeading			,
		NonMeansItemMappingsWarningText				,
		/// <summary>
		/// Old and new phase, item and description columns appear in matching order.
		/// </summary>
		NonMeansOldPhaseColName						,
		NonMeansOldItemColName						,
		NonMeansOldDescriptionColName				,
		NonMeansNewPhaseColName						,
		NonMeansNewItemColName						,
		NonMeansNewDescriptionColName				,
		ConversionStatsHeading						,
		ConversionStatsNumAddonsPhaseRangeCleared	,
		ConversionStatsNumMeansPhasesConverted		,
		ConversionStatsNumMeansItemsConverted		,
		ConversionStatsNumNonMeansPhasesConverted	,
		ConversionStatsNumNonMeansItemsConverted	
	}
}
