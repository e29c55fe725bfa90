using System.Data;
using Sage.AOF;

namespace Sage.Business.AOF
{
    /// <summary>
    /// IValidValueColumnCheck interface
    /// </summary>
	public interface IValidValueColumnCheck
	{
        /// <summary>
        /// Check if a value is valid
        /// </summary>
        /// <param name="session">TaskSession</param>
        /// <param name="row">DataRow</param>
        /// <param name="column">DataColumn</param>
        /// <param name="value">value to check</param>
        /// <returns>bool</returns>
		bool ValidValue(TaskSession session, DataRow row, DataColumn column, object value);
	}
}
