/*
 * Serializable exception type that carries only a caller-supplied message.
 */
using System;

namespace Sage.CRE300.Licensing
{
    [Serializable()]
    public class ServiceConnectionFailedException : Exception
    {
        public ServiceConnectionFailedException(string message)
            : base(message)
        {
        }
    }
}
