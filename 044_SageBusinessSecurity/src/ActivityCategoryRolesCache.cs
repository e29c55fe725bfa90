using System.Data;

using Sage.Business.AOF;

namespace Sage.Business.Security
{
    ///<summary>
    /// Provides the service of storing a cached table of ActivityCategory-Role relationships that are
    /// returned from the method GetAllCategoryRoleRelationsips of the ActivityCategoryClass. Wrapping
    /// the ActivityCategory-Role relationships in a another class ensures that all access to them is 
    /// from the memory copy and not from the database.
    ///</summary>
    static class ActivityCategoryRolesCache
    {
        #region Private Static Members
        ///<summary>
        /// Method initializes the memory cache of the ActivityCategory-Role relationships
        /// by calling GetAllCategoryRoleRelationsips. If the table is already initialized
        /// then the table that is currently in memory will not be reinitialized.
        ///</summary> 
        ///<param name="ies">
        ///  The IEntityService that is used to establish a context for accessing the database
        ///   that contains the Security relationship tables.
        ///</param> 
        private static void _InitializeCache(IEntityService ies)
        {
            if (_dtActivityCategoryRolesCache == null)
            {
                _dtActivityCategoryRolesCache = ActivityCategoryClass.GetAllCategoryRoleRelationsips(ies);
            }
        }
        ///<summary>
        /// Holds all of the ActivityCategory-Role relationships.
        ///</summary> 
        private static DataTable _dtActivityCategoryRolesCache = null;
        #endregion

        #region Public
        ///<summary>
        /// Returns the ActivityCategory-Role relationships from the memory
        /// cached table.
        ///</summary> 
        ///<param name="ies">
        ///  The IEntityService that is used to establish a context for accessing the database
        ///   that contains the Security relationship tables.
        ///</param> 
        ///<returns>
        /// A table that contains all of the ActivityCategory-Role relationships.
        ///</returns> 
        public static DataTable GetCachedCategoryRoleRelationships(IEntityService ies)
        {
            _InitializeCache(ies); 

            // This is the memory cached table of ActivityCategory-Role relationships.
            // Return it to the user instead of calling GetAllCategoryRoleRelationsips()
            // to prevent the table from being accessed from the database.
            return _dtActivityCategoryRolesCache; 
        }
        ///<summary>
        /// Invalidates the memory cache and forces it to be repopulated with the
        /// ActivityCategory-Role relationships from the database.
        ///</summary> 
        public static void InvalidateCache()
        {
             _dtActivityCategoryRolesCache = null; 
            
            // This is required to insure that the internal Core cache gets reloaded as well.
            DataAccessor.ReloadCache = true; 
        }
        #endregion
    }
}
