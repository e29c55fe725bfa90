/*
 * Reverses a string one character at a time; null throws.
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
			char[] chars = strValue.ToCharArray();
			System.Array.Reverse(chars);
			return new string(chars);
		}
	}
}
