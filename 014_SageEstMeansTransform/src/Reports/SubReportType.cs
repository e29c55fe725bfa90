/*
 * Three values, numbered 0 to 2 in declaration order.
 */
namespace Sage.EstMeansTransform.Reports
{
	public enum SubReportType
	{
		Statistics				,
		AddonPhaseRangeCleared	,
		NonMeansItemsConverted
	}
}
