namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Checks of the characters users type.
	/// </summary>
	internal static class UIHelperFunctions
	{
		/// <summary>
		/// True for a character that the data files can't hold: a control character other than
		/// tab, carriage return and line feed.
		/// </summary>
		internal static bool BadChar(char ch)
		{
			return char.IsControl(ch) && ch != '\t' && ch != '\r' && ch != '\n';
		}
	}
}
