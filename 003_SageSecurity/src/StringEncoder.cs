namespace Sage.Security
{
    /// <summary>
    /// The keys (user names, passwords) that programs hand to the company connection. No code of the
    /// tree encodes a key, so the keys it is given are plain and are handed on as they are.
    /// </summary>
    public static class StringEncoder
    {
        public static string DecodeKey(string key)
        {
            return key;
        }
    }
}
