namespace Sage.EstPervasiveDriver.Cursor
{
	#region Enums
	/// <summary>
	/// This enum indicates the cursor position.
	/// </summary>
	public enum CursorPosition   //  ENUM (P5) __XeAction 
	{
		/// <summary>
		/// position on the current read/write cursor position
		/// </summary>
		Record = 0,

		/// <summary>
		/// position to the start of the data file
		/// </summary>
		Beginning,

		/// <summary>
		/// position to the end of the data file
		/// </summary>
		End
	}

	#endregion
}
