using Sage.AOF;
using System.Data;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Summary description for IValidate.
    /// </summary>
    public interface IValidate
    {
        /// <summary>
        /// Validate a column
        /// </summary>
        /// <param name="workingSet">TaskSession</param>
        /// <param name="row">DataRow</param>
        /// <param name="columntoValidate">DataColumn</param>
        /// <param name="value">value</param>
        void ValidateColumn(TaskSession workingSet, DataRow row, DataColumn columntoValidate, object value);

        /// <summary>
        /// Validate a row
        /// </summary>
        /// <param name="workingSet">TaskSession</param>
        /// <param name="row">DataRow</param>
        void ValidateRow(TaskSession workingSet, DataRow row);
    }
}
