/*
 * Implements IFormat by returning the given text unchanged, including null.
 */
namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	public class NoOperationFormatter : IFormat
	{
		#region IFormat Members

		/// <summary>
		/// Does not perform any formatting.
		/// </summary>
		public string FormatString(string text)
		{
			return text;
		}

		#endregion
	}
}
