namespace Sage.EstPervasiveDriver
{
	#region Enums
	/// <summary>
	/// This enum indicates the type of database engine in use.
	/// </summary>
	public enum PervasiveEngineType
	{
		/// <summary>
		/// None means no engine has been identified yet.
		/// </summary>
		None = 0,
		Workstation = 1,
		Server = 2
	}
	#endregion Enums
}
