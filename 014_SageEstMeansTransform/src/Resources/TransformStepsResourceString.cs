/*
 * Holds one Title and Message pair for each of the thirteen TransformStepId names, but in a
 * different order than that enum.
 */
namespace Sage.EstMeansTransform.Resources
{
	public enum TransformStepsResourceString
	{
		/// <summary>
		/// Because the order differs, a step id cannot be mapped by arithmetic:
		/// TransformStepId.CopySourceDb is 2, yet CopySourceDbTitle is 0 and OpenSourceDbTitle is
		/// 4.
		/// </summary>
		CopySourceDbTitle				,
		CopySourceDbMessage				,
		GetSourceDataTablesTitle		,
		GetSourceDataTablesMessage		,
		OpenSourceDbTitle				,        
		OpenSourceDbMessage				,        
		AddNewWbsCodesTitle				,        
		AddNewWbsCodesMessage			,        
		ClearAddonsTitle				,        
		ClearAddonsMessage				,        
		ConvertItemsTitle				,        
		ConvertItemsMessage				,        
		ConvertPhasesTitle				,        
		ConvertPhasesMessage			,        
		AddGroupPhasesTitle				,        
		AddGroupPhasesMessage			,        
		GetDestinationDataTablesTitle	,        
		GetDestinationDataTablesMessage	,        
		OpenDestinationDbTitle			,        
		OpenDestinationDbMessage		,        
		RemapPhaseReferencesTitle		,        
		RemapPhaseReferencesMessage		,        
		UpdateDestinationDbTitle		,        
		UpdateDestinationDbMessage		,        
		CreateReportTitle				,        
		CreateReportMessage				
	}
}
