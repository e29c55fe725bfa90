using System.Data;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Internal interface used by AOF
    /// </summary>
    internal interface IDataTableEnumerator
    {
        /// <summary>
        /// Internal interface used by AOF
        /// </summary>
        /// <param name="table"></param>
        void Callback(DataTable table);
    }
}
