using System;

namespace Sage.Parser
{
    /// <summary>
    /// A command line or a set of values that a parser can't take.
    /// </summary>
    [Serializable]
    public class ParseException : Exception
    {
        public ParseException(string message)
            : base(message)
        {
        }
    }
}
