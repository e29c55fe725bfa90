namespace Sage.EstPervasiveDriver
{
	/// <summary>
	/// Holds a row that failed to process, with its data and error message.
	/// </summary>
	public struct RowErrorItem
	{
		/// <summary>
		/// A plain struct, so copies are independent except for RowData, whose array is shared
		/// between copies.
		/// </summary>
		public int RowNumber;
		public object[] RowData;
		public string ErrorMessage;
	}
}
