using System;

namespace Sage.DataMgmtCommon.Exceptions
{
    /// <summary>
    /// A database server refused the login.
    /// </summary>
    [Serializable]
    public class LoginException : Exception
    {
        public LoginException(string message)
            : base(message)
        {
        }
    }
}

namespace Sage.DataMgmtCommon.Connection
{
    /// <summary>
    /// The application's connection file can't be read or written.
    /// </summary>
    [Serializable]
    public class ConnectionMgrException : Exception
    {
        public ConnectionMgrException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Exit codes of the connection file's checks.
    /// </summary>
    public enum ConnectionMgrStatus
    {
        NoConnectionFile = 100,
        CreateFailed
    }
}
