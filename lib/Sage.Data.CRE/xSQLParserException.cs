using System;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data engine's parser refused a statement. The statements of the data store here are
    /// run by <see cref="tsDbCommand"/>, which reports a statement it does not understand with
    /// InvalidOperationException; callers that catch this one handle the engine's refusal.
    /// </summary>
    [Serializable]
    public class xSQLParserException : InvalidOperationException
    {
        public xSQLParserException(string message)
            : base(message)
        {
        }
    }
}
