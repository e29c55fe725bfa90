using System;

using Sage.Instrumenting;
using Sage.Instrumenting.Class;

using Sage.Diagnostics;
using Sage.DataMgmtSqlServer.Resources;

using Sage.DataMgmtSqlServer.Compatibility;

namespace Sage.DataMgmtSqlServer.WarningChecks
{
    /// <summary>
    /// <para>Machine memory check class. This class performs a WMI operation which tests for the appropriate machine
    /// memory size required for SQL Server Express Edition. You need 500 MB at least.</para>
    /// </summary>
    internal class MemoryWarningCheck : BaseWarningCheck
    {
        #region /** members **/
        const int m_minRAMMegs = 500;
        long m_foundValue = 0;
        #endregion /** members **/

        #region (public methods **/
        public MemoryWarningCheck()
            : base("Memory")
        {
        }

        protected override string GetRequiredValue()
        {
            return this.getConvertedValue(m_minRAMMegs);
        }

        private string getConvertedValue(long ramMegs)
        {
            return string.Format("{0:n} MB.", ramMegs);
        }

        protected override string GetFoundValue()
        {
            return getConvertedValue(m_foundValue);
        }

        /// <summary>
        /// Executes the check.
        /// </summary>
        /// <returns>Returns Yes on success (meaning the check passed) and No on failure (meaning a warning needs to be
        /// shown).</returns>
        protected override bool DoExec()
        {
            Win32_ComputerSystemCollection sysColl = new Win32_ComputerSystemCollection();
            sysColl.SafeFetch();

            if (sysColl.Count > 0)
            {
                long memMegs = sysColl[0].GetNumMegabytesRam();

                this.m_foundValue = memMegs;

                if (memMegs < m_minRAMMegs)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

		#endregion /** public methods **/
    } // end class
} // end namespace
