/*
 * Exception type that carries only a message string, passed on to the base Exception.
 */
using System;

namespace Sage.EstMeansTransform
{
    public class MeansProcessException : Exception
    {
        public MeansProcessException(string message) : base(message) {}
    }
}
