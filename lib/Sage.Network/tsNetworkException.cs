using System;

namespace Sage.Network
{
    /// <summary>
    /// The network could not be asked for its accounts (a domain that can't be reached, a list
    /// that can't be read).
    /// </summary>
    [Serializable]
    public class tsNetworkException : Exception
    {
        public tsNetworkException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
