using Sage.EstBusinessObjects.QXM;
using Sage.Security.Cryptography;

namespace Sage.EstDataAccessor
{
    /// <summary>
    /// Hands out master security and log tables, all built and optionally filled through the shared
    /// estimating accessor.
    /// </summary>
    public class QXMDbAccessor
    {
        private EstimatingDbAccessor m_dbAccessor;

        /// <summary>
        /// The executable check runs before the accessor is stored, so if it throws, no instance
        /// exists and no security table can be built.
        /// </summary>
        public QXMDbAccessor(EstimatingDbAccessor accessor)
        {
            // Throws an exception if the current executable assembly has been tampered with.
            AssemblySecurityUtility.ValidateCurrentExecutableAssembly();

            m_dbAccessor = accessor;
        }

        /// <summary>
        /// Returns the new table, empty when fillTable is false, or null when BuildFillTable
        /// reports failure; every builder below follows this same rule.
        /// </summary>
        public MasterAuthenticationPolicyDataTable BuildMasterAuthenticationPolicyDataTable(bool fillTable)
        {
            MasterAuthenticationPolicyDataTable masterAuthenticationPolicyDataTable = new MasterAuthenticationPolicyDataTable();
            if (m_dbAccessor.BuildFillTable(masterAuthenticationPolicyDataTable, fillTable))
                return masterAuthenticationPolicyDataTable;
            else
                return null;
        }
        public MasterSecurityUserDataTable BuildMasterSecurityUserDataTable(bool fillTable)
        {
            MasterSecurityUserDataTable masterSecurityUserDataTable = new MasterSecurityUserDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityUserDataTable, fillTable))
                return masterSecurityUserDataTable;
            else
                return null;
        }
        public MasterUserAuthenticationDataTable BuildMasterUserAuthenticationDataTable(bool fillTable)
        {
            MasterUserAuthenticationDataTable masterUserAuthenticationDataTable = new MasterUserAuthenticationDataTable();
            if (m_dbAccessor.BuildFillTable(masterUserAuthenticationDataTable, fillTable))
                return masterUserAuthenticationDataTable;
            else
                return null;
        }
        public MasterUserPasswordHistoryDataTable BuildMasterUserPasswordHistoryDataTable(bool fillTable)
        {
            MasterUserPasswordHistoryDataTable masterUserPasswordHistoryDataTable = new MasterUserPasswordHistoryDataTable();
            if (m_dbAccessor.BuildFillTable(masterUserPasswordHistoryDataTable, fillTable))
                return masterUserPasswordHistoryDataTable;
            else
                return null;
        }
        public MasterSecurityRoleDataTable BuildMasterSecurityRoleDataTable(bool fillTable)
        {
            MasterSecurityRoleDataTable masterSecurityRoleDataTable = new MasterSecurityRoleDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityRoleDataTable, fillTable))
                return masterSecurityRoleDataTable;
            else
                return null;
        }
        /// <summary>
        /// Link table between roles and users; both end tables are built by their own methods, and
        /// this one does not build them.
        /// </summary>
        public MasterSecurityRole_SecurityUserDataTable BuildMasterSecurityRole_SecurityUserDataTable(bool fillTable)
        {
            MasterSecurityRole_SecurityUserDataTable masterSecurityRole_SecurityUserDataTable = new MasterSecurityRole_SecurityUserDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityRole_SecurityUserDataTable, fillTable))
                return masterSecurityRole_SecurityUserDataTable;
            else
                return null;
        }
        public MasterSecurityActivityDataTable BuildMasterSecurityActivityDataTable(bool fillTable)
        {
            MasterSecurityActivityDataTable masterSecurityActivityDataTable = new MasterSecurityActivityDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityActivityDataTable, fillTable))
                return masterSecurityActivityDataTable;
            else
                return null;
        }
        // The record layout of MasterSecurityRole_ActivityDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
        /// <summary>
        /// Link table between roles and activities, built on its own like the other link tables.
        /// </summary>
        public MasterSecurityRole_ActivityDataTable BuildMasterSecurityRole_ActivityDataTable(bool fillTable)
        {
            MasterSecurityRole_ActivityDataTable masterSecurityRole_ActivityDataTable = new MasterSecurityRole_ActivityDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityRole_ActivityDataTable, fillTable))
                return masterSecurityRole_ActivityDataTable;
            else
                return null;
        }
#endif
        public MasterSecurityActivityCategoryDataTable BuildMasterSecurityActivityCategoryDataTable(bool fillTable)
        {
            MasterSecurityActivityCategoryDataTable masterSecurityActivityCategoryDataTable = new MasterSecurityActivityCategoryDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityActivityCategoryDataTable, fillTable))
                return masterSecurityActivityCategoryDataTable;
            else
                return null;
        }
        /// <summary>
        /// Link table between activities and their categories.
        /// </summary>
        public MasterActivity_To_CategoryDataTable BuildMasterActivity_To_CategoryDataTable(bool fillTable)
        {
            MasterActivity_To_CategoryDataTable masterActivity_To_CategoryDataTable = new MasterActivity_To_CategoryDataTable();
            if (m_dbAccessor.BuildFillTable(masterActivity_To_CategoryDataTable, fillTable))
                return masterActivity_To_CategoryDataTable;
            else
                return null;
        }
        
        /// <summary>
        /// Link table between roles and categories.
        /// </summary>
        public MasterSecurityRole_CategoryDataTable BuildMasterSecurityRole_CategoryDataTable(bool fillTable)
        {
            MasterSecurityRole_CategoryDataTable masterSecurityRole_CategoryDataTable = new MasterSecurityRole_CategoryDataTable();
            if (m_dbAccessor.BuildFillTable(masterSecurityRole_CategoryDataTable, fillTable))
                return masterSecurityRole_CategoryDataTable;
            else
                return null;
        }
        // The record layout of MasterLogDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
        // The record layout of MasterLogDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
        /// <summary>
        /// Each call creates a fresh table, so log rows read by one call are not shared with tables
        /// from other calls.
        /// </summary>
        public MasterLogDataTable BuildMasterLogDataTable(bool fillTable)
        {
            MasterLogDataTable masterLogDataTable = new MasterLogDataTable();
            if (m_dbAccessor.BuildFillTable(masterLogDataTable, fillTable))
                return masterLogDataTable;
            else
                return null;
        }
#endif
#endif
        public MasterLogTypeDataTable BuildMasterLogTypeDataTable(bool fillTable)
        {
            MasterLogTypeDataTable masterLogTypeDataTable = new MasterLogTypeDataTable();
            if (m_dbAccessor.BuildFillTable(masterLogTypeDataTable, fillTable))
                return masterLogTypeDataTable;
            else
                return null;
        }
    }
}
