namespace Sage.EstPervasiveDriver
{
	#region Enums
	/// <summary>
	/// File status enumeration.
	/// </summary>
	public enum FileStatus 
	{
		/// <summary>
		/// Opened is zero, so a default FileStatus value reads as Opened, not Closed.
		/// </summary>
		Opened = 0,
		Closed
	}
	#endregion Enums
}
