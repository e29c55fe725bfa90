using Sage.AOF;
using System.Data;

namespace Sage.Business.AOF
{
    /// <summary>
    /// IPrefillColumns interface
    /// </summary>
    public interface IPrefillColumns 
    {
        /// <summary>
        /// Prefill method
        /// </summary>
        /// <param name="workingSet">TaskSession</param>
        /// <param name="dataRow">DataRow</param>
        /// <param name="lastColumnChanged">DataColumn</param>
        void Prefill(TaskSession workingSet, DataRow dataRow, DataColumn lastColumnChanged);
    }
}
