/*
 * Carries one SQL Server engine found during a browse to event handlers, together with its
 * position and whether it matched. Cancel is the only member a handler can change; Index,
 * ServerEngineInfo and IsMatch are fixed when the object is constructed.
 */
using System;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// Summary description for EngineBrowseEventArgs.
    /// </summary>
    public class EngineBrowseEventArgs : EventArgs
    {
        private int m_index;
        private SqlServerEngineInfo m_serverEngineInfo;
        private bool m_isMatch;
        /// <summary>
        /// Not set by the constructor, so it starts false until a handler assigns it.
        /// </summary>
        private bool m_cancel;

        public EngineBrowseEventArgs(int index, SqlServerEngineInfo serverEngineInfo, bool isMatch)
        {
            m_index = index;
            m_serverEngineInfo = serverEngineInfo;
            m_isMatch = isMatch;
        }

        public int Index
        {
            get { return m_index; }
        }

        public bool Cancel
        {
            get { return m_cancel; }
            set { m_cancel = value; }
        }

        public SqlServerEngineInfo ServerEngineInfo
        {
            get { return m_serverEngineInfo; }
        }

        public bool IsMatch
        {
            get { return m_isMatch; }
        }
    }
}
