/*
 * Reverses a string recursively, one nested call per character; null throws.
 */
namespace ZenmeZa
{
	public class Reverser
	{
		public static string Reverse(string strValue)
		{
			if(strValue.Length <= 1)
			{
				return strValue;
			}
			return Reverse(strValue.Substring(1)) + strValue.Substring(0, 1);
		}
	}
}
