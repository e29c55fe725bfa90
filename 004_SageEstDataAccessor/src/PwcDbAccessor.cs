using Sage.EstBusinessObjects.Pwc;

namespace Sage.EstDataAccessor
{
    /// <summary>
    /// Hands out crew data tables, each built and optionally filled through the shared estimating
    /// accessor.
    /// </summary>
    public class PwcDbAccessor
    {
        private EstimatingDbAccessor m_dbAccessor;

        /// <summary>
        /// The accessor is stored as given and used by every builder, so it must be non-null before
        /// any Build call.
        /// </summary>
        public PwcDbAccessor(EstimatingDbAccessor accessor)
        {
            m_dbAccessor = accessor;
        }

        /// <summary>
        /// Returns the new table, empty when fillTable is false, or null when BuildFillTable
        /// reports failure; callers must check for null.
        /// </summary>
        public PwcCrewSerialDataTable BuildPwcCrewSerialDataTable(bool fillTable)
        {
            PwcCrewSerialDataTable pwcCrewSerialDataTable = new PwcCrewSerialDataTable();
            if (m_dbAccessor.BuildFillTable(pwcCrewSerialDataTable, fillTable))
                return pwcCrewSerialDataTable;
            else
                return null;
        }
        public PwcCrewInfoDataTable BuildPwcCrewInfoDataTable(bool fillTable)
        {
            PwcCrewInfoDataTable pwcCrewInfoDataTable = new PwcCrewInfoDataTable();
            if (m_dbAccessor.BuildFillTable(pwcCrewInfoDataTable, fillTable))
                return pwcCrewInfoDataTable;
            else
                return null;
        }
        public PwcCrewResourceDataTable BuildPwcCrewResourceDataTable(bool fillTable)
        {
            PwcCrewResourceDataTable pwcCrewResourceDataTable = new PwcCrewResourceDataTable();
            if (m_dbAccessor.BuildFillTable(pwcCrewResourceDataTable, fillTable))
                return pwcCrewResourceDataTable;
            else
                return null;
        }
        // The record layout of PwcCrewHeaderDataTable is not in the tree, so this builder stays out of the build.
#if RECORD_LAYOUT_AVAILABLE
        public PwcCrewHeaderDataTable BuildPwcCrewHeaderDataTable(bool fillTable)
        {
            PwcCrewHeaderDataTable pwcCrewHeaderDataTable = new PwcCrewHeaderDataTable();
            if (m_dbAccessor.BuildFillTable(pwcCrewHeaderDataTable, fillTable))
                return pwcCrewHeaderDataTable;
            else
                return null;
        }
#endif
        public PwcCrewDetailDataTable BuildPwcCrewDetailDataTable(bool fillTable)
        {
            PwcCrewDetailDataTable pwcCrewDetailDataTable = new PwcCrewDetailDataTable();
            if (m_dbAccessor.BuildFillTable(pwcCrewDetailDataTable, fillTable))
                return pwcCrewDetailDataTable;
            else
                return null;
        }
    }
}
