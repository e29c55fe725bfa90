using System;

namespace Sage.DataMgmtSqlServer.Installation.Attributes
{
    /// <summary>
    /// Marks the id of a state that ends an installation, and whether it ends it successfully.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class TerminatorStateAttribute : Attribute
    {
        public TerminatorStateAttribute(bool successful)
        {
            Successful = successful;
        }

        public bool Successful { get; private set; }
    }
}
