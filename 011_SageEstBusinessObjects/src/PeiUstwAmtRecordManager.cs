namespace Sage.EstPervasiveDriver.RecordManager
{
	/// <summary>
	/// Record numbers of the items data file.
	/// </summary>
	public static class PeiUstwAmtRecordManager
	{
		public enum RecordNumber : short
		{
			ItemRow = 1
		}
	}
}
