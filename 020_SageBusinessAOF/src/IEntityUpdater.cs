using System.Data;
using System.Collections;

namespace Sage.Business.AOF
{
    /// <summary>
    /// IEntityUpdater interface
    /// </summary>
    public interface IEntityUpdater
    {
        /// <summary>
        /// Update an entity supplied an IEntityService.
        /// </summary>
        /// <param name="entityService">Entity Service to use to update the entity</param>
        /// <param name="entity">DataSet representing the entity to update</param>
        /// <param name="parameters">Updater parameters</param>
        void UpdateEntity(IEntityService entityService, DataSet entity, Hashtable parameters);
    }
}
