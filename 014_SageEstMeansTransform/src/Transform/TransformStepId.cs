namespace Sage.EstMeansTransform.Transform
{
	/// <summary>
	/// List of step identifiers of the transform.
	/// </summary>
	/// <remarks>
	/// WE CANNOT CHANGE the ordering of this enumeration !!!!!!
	/// </remarks>
	public enum TransformStepId
	{
		OpenSourceDb				= 0 ,
		GetSourceDataTables         = 1 , 
		CopySourceDb                = 2 , 
		OpenDestinationDb           = 3 , 
		GetDestinationDataTables    = 4 , 
		AddGroupPhases              = 5 , 
		AddNewWbsCodes              = 6 , 
		ConvertItems                = 7 , 
		ConvertPhases               = 8 , 
		RemapPhaseReferences        = 9 , 
		ClearAddons                 = 10, 
		UpdateDestinationDb         = 11, 
		CreateReport                = 12, 
	}
}
