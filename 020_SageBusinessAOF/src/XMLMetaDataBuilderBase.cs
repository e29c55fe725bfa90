/*
 * Base for entity builders. Building the entity data set is left to subclasses, and a helper loads
 * a metadata table from the serialized store, using embedded resources first and then a folder
 * resolved through PathRegistrar.
 */
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Configuration;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Base class for entity builders that read serialized metadata tables.
    /// </summary>
    public abstract class XMLMetaDataBuilderBase : IEntityBuilder
    {

        /// <summary>
        /// Builds the data set of an entity.
        /// </summary>
        /// <param name="entityService"></param>
        /// <param name="entityName"></param>
        /// <param name="operationSet"></param>
        /// <param name="parameters"></param>
        /// <param name="sessionState"></param>
        /// <param name="readOnly"></param>
        /// <param name="useLocks"></param>
        /// <returns></returns>
        public abstract DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks);

        /// <summary>
        /// Reads a serialized metadata table by name.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected static DataTable ReadTable(string tableName)
        {
            // The folder is resolved on every call and is used only when no embedded schema
            // resource exists for the table.
            string path = PathRegistrar.ResolveUrl("tspath://accounting.applicationdata/metadata");

            DataTable table = new DataTable();
            // Read replaces the reference with its own new table, so the one created above is
            // discarded.
            SerializedMetaDataTableReader.Read(ref table, path, tableName);
            return table;
        }
    }
}
