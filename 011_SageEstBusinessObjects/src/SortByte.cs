namespace Sage.EstBusinessObjects
{
	/// <summary>
	/// Where a code sorts among its neighbours; ItemRow stores it as the digit in front of a
	/// WBS, group phase or PUC code, rising in this order.
	/// </summary>
	public enum SortByte
	{
		SortNull,
		SortFirst,
		SortLowFlag,
		SortLow,
		SortFirstAssigned,
		SortRegular,
		SortLastAssigned,
		SortMultipleAssigned,
		SortUnassigned,
		SortLast
	}

	/// <summary>
	/// Widths of formatted codes.
	/// </summary>
	public static class DataFormatLengths
	{
		/// <summary>
		/// Width of a PUC code: the PUC column holds 21 characters, one of them the sort byte.
		/// </summary>
		public const int PUC_LENGTH = 20;
	}

	/// <summary>
	/// Estimating category of a cost: its CATCODE is E, L, M, O or S; Total stands for all.
	/// </summary>
	public enum Category
	{
		Equipment,
		Labor,
		Material,
		Other,
		Subcontract,
		Total
	}

	/// <summary>
	/// Selects the WBS definition indexer of PesWBSDataTable.
	/// </summary>
	public struct WbsDef
	{
	}
}
