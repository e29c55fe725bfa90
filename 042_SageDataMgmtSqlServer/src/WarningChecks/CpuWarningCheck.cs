using System;

using Sage.Instrumenting;
using Sage.Instrumenting.Class;

using Sage.Diagnostics;
using Sage.DataMgmtSqlServer.Resources;

using Sage.DataMgmtSqlServer.Compatibility;

namespace Sage.DataMgmtSqlServer.WarningChecks
{
    /// <summary>
    /// <para>CPU speed check which does a WMI check on the target machine to determine if it can host SQL Server
    /// Express. You need a minimum of 1.5 GHz CPU speed on at least one processor.</para>
    /// </summary>
    internal class CpuWarningCheck : BaseWarningCheck
    {
        #region /** members **/

        private const float m_minCpuFreqMhz = 1500.0F;
        float m_foundValue = 0.0F;

        #endregion /** members **/

        #region /** public methods **/
        public CpuWarningCheck()
            : base("Cpu")
        {
        }

        protected override string GetRequiredValue()
        {
            return this.getConvertedValue(m_minCpuFreqMhz);
        }

        private string getConvertedValue(float cpuVal)
        {
            // Convert Mhz to Ghz
            float cpuGhz = (float)(cpuVal / 1000.0F);
            return string.Format("{0:n} GHz.", cpuGhz);
        }

        protected override string GetFoundValue()
        {
            return getConvertedValue(m_foundValue);
        }

        protected override bool DoExec()
        {
            try
            {
                Win32_ProcessorCollection procColl = new Win32_ProcessorCollection();
                procColl.SafeFetch();

                if (procColl.Count > 0)
                {
                    foreach (Win32_Processor proc in procColl)
                    {
                        float speedMHz = Convert.ToSingle(proc.GetNumMegahertzCPU());
                        if (speedMHz > this.m_foundValue)
                        {
                            this.m_foundValue = speedMHz;
                        }
                        if (speedMHz >= CpuWarningCheck.m_minCpuFreqMhz)
                        {
                            // As soon as we find a processor that meets or beats speed, we declare success.
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        #endregion /** public methods **/

    } // end class
} // end namespace
