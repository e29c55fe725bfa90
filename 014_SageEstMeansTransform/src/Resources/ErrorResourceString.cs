/*
 * Lists error entries for analysis steps, per-table record updates, folder and lock-file checks,
 * table filling, reporting, item and phase conversion, stopping, and adding or opening data.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum ErrorResourceString
	{
		/// <summary>
		/// Values are implicit from zero in declaration order, so inserting a member shifts every
		/// later value, while adding members at the end keeps existing values.
		/// </summary>
		SeriousExceptionMessage					,
		AnalyzeFillSourceTables					,
		AnalyzePhaseRecords						,
		AnalyzeWbsRecord						,
		AnalyzeItemRecords						,
		UpdateGeneralRecordErrorMessage			,
		UpdateWbsRecordErrorMessage				,
		UpdatePhaseRecordErrorMessage			,
		UpdateGroupPhaseRecordErrorMessage		,
		UpdateItemRecordErrorMessage			,
		UpdateWindowsExclusiveHeaderErrorMessage,
		UpdateAddonRecordErrorMessage			,
		UpdateAssemblyDetailRecordErrorMessage	,
		UpdateCciDetailRecordErrorMessage		,
		UpdateModelLineRecordErrorMessage		,
		UpdateAssemblyItemTableDetailRecordErrorMessage,
		DestinationFolderErrorMessage			,
		CopyDatabaseFailedErrorMessage			,
		SourceFolderLockFileErrorMessage		,
		DestinationFolderLockFileErrorMessage	,
		FillSourceTables						,
		FillDestinationTables					,
		GenerateReportErrorMessage				,
		ConvertItemErrorMessage					,
		ConvertPhaseErrorMessage				,
		StopErrorMessage						,
        /// <summary>
        /// These five entries sit after StopErrorMessage, so their values follow it.
        /// </summary>
        AddGroupPhaseFailed,
        AddWbsCodeFailed,
        OpenSourceDatabaseFailed,
        OpenDestinationDatabaseFailed,
        RemapPhaseReferenceFailed
	}
}
