/*
 * Lists entries for folder and path problems, conversion data loading, analyze and transform
 * results, initialization, and stopping with confirmation.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum MeansResourceString
	{
		DatabaseFolderNotFound				,
		DatabaseFolderAccessViolation		,
		UndefinedSrcDatabasePathMsg			,
		UndefinedDestinationDatabasePathMsg	,
		LoadConversionDataMsg			,
		/// <summary>
		/// Three MF95 WBS names follow, one each for group phase, phase and item.
		/// </summary>
		MF95GroupPhaseWbsName			,
		MF95PhaseWbsName				,
		MF95ItemWbsName					,
		AnalyzeSuccessfulCaption		,
		AnalyzeFailedCaption			,
		TransformSuccessfulCaption		,
		TransformFailedCaption			,
		AnalyzeSuccessfulMsg			,
		TransformSuccessfulMsg			,
		InitializationTransformCaption	,
		InitializationTransformMsg		,
		StopProcessCaption				,
		StopProcessMsg					,
		ConfirmStopCaption				,
		ConfirmStopMsg
	}
}
