namespace Sage.EstPervasiveDriver.Cursor
{
	#region Enums
	/// <summary>
	/// This enum indicates the search criteria match to perform.
	/// </summary>
	public enum SearchCriteria  //  ENUM (P5) _XIO_search
	{
		/// <summary>
		/// Associated record(s) should exactly match the search criteria.
		/// </summary>
		ExactMatch	= 0,

		/// <summary>
		/// Associated record(s) should greater than the search criteria.
		/// </summary>
		GreaterThan,
		
		/// <summary>
		/// Associated record(s) should greater than equal the search criteria.
		/// </summary>
		GreaterThanEqual
	}

	#endregion
}
