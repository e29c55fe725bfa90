using System;

namespace Sage.Data.CRE
{
    /// <summary>
    /// A stored procedure or the engine refused the call (no connection, a record held by another
    /// caller, a where text the engine can't read).
    /// </summary>
    [Serializable]
    public class StoredProcedureException : Exception
    {
        public StoredProcedureException(string message)
            : base(message)
        {
        }
    }
}
