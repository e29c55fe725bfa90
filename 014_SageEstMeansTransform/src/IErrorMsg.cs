namespace Sage.EstMeansTransform
{
	/// <summary>
	/// Summary description for IErrorMsg.
	/// </summary>
	public interface IErrorMsg
	{
		/// <summary>
		/// Returns the text describing the last error for display.
		/// </summary>
		string GetErrorMessage();
	}
}
