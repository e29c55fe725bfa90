/*
 * Carries a data file path, record name and proposed DataTable name to DataTableBuild handlers;
 * only the table name is writable, and the firing code reads it back after the handlers run.
 */
using System;


namespace Sage.EstPervasiveDriverUtils.StronglyTypedDataSetBuilder
{
    /// <summary>
    /// Used when building the associated DataTable name based on the
    /// data file record.
    /// </summary>
    public class DataTableBuildEventArgs : EventArgs
    {
        private string m_fullPathDataFile;
        private string m_recordName;
        private string m_dataTableName;

        public DataTableBuildEventArgs(string fullPathDataFile, string recordName, string dataTableName)
        {
            m_dataTableName = dataTableName;
            m_recordName = recordName;
            m_fullPathDataFile = fullPathDataFile;
        }

        public string FullPathDataFile
        { get { return m_fullPathDataFile; } }

        public string RecordName
        { get { return m_recordName; } }

        public string DataTableName
        {
            get { return m_dataTableName; }
            // Whatever value is here when the handlers return becomes the record's stored
            // DataTable name.
            set { m_dataTableName = value; }
        }
    }
}
