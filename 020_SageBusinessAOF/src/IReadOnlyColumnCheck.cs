using System.Data;
using Sage.AOF;

namespace Sage.Business.AOF
{
    /// <summary>
    /// IReadOnlyColumnCheck interface
    /// </summary>
    public interface IReadOnlyColumnCheck
    {
        /// <summary>
        /// Check if column is read only
        /// </summary>
        /// <param name="workingSet">TaskSession</param>
        /// <param name="row">DataRow</param>
        /// <param name="column">DataColumn</param>
        /// <returns>bool</returns>
        bool IsReadOnly(TaskSession workingSet, DataRow row, DataColumn column);


        /// <summary>
        /// Check if column is read only
        /// </summary>
        /// <param name="workingSet">TaskSession</param>
        /// <param name="column">DataColumn</param>
        /// <returns>bool</returns>
        bool IsColumnReadOnly(TaskSession workingSet, DataColumn column);
    }
}
