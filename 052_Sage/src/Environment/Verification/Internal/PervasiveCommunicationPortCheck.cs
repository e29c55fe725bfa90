using System;
using Sage.Environment.Verification.ObjectModel;
using System.Net;
using System.Net.NetworkInformation;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Checks to ensure that port 443 is open.  If this port is taken, the
    /// Pervasive license server will fail to bind to the port.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.PostInstall)]
    [ExecutionContextCondition(ExecutionContext.Maintenance)]
    internal class PervasiveCommunicationPortCheck :
        SystemCheck
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PervasiveCommunicationPortCheck" /> class when given its title.
        /// </summary>
        public PervasiveCommunicationPortCheck() :
            base(Strings.PervasiveCommunicationPortCheckTitle)
        {
        }

        /// <summary>
        /// Actual implementation of System Check Execution.
        /// The Execute method performs additional checks and calls this method to do the actual check.
        /// </summary>
        ///
        /// <exception cref="NotSupportedException"> If the method is called on a base class that doesn't
        ///                                          implement the method.  </exception>
        ///
        /// <returns>
        /// ISystemCheckResult - Result of check.
        /// </returns>
        protected override ISystemCheckResult DoExecute()
        {
            if (PervasiveEngine.NeedNewLicense())
            {
                if (IsPort443Available())
                {
                    return SystemCheckResult.CreatePassResult(this, Strings.PervasiveCommunicationPortCheckPassed);
                }
                else
                {
                    return SystemCheckResult.CreateSoftErrorResult(this, Strings.PervasiveCommunicationPortCheckFailed, DetailItems);
                }
            }
            else
            {
                return SystemCheckResult.CreatePassResult(this, Strings.PervasiveCommunicationPortCheckWasNotPerformed, DetailItems);
            }
        }

        private bool IsPort443Available()
        {
            bool available = true;
            int port = 443;

            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            TcpConnectionInformation[] tcpConnInfoArray = ipGlobalProperties.GetActiveTcpConnections();

            foreach (TcpConnectionInformation tcpInfo in tcpConnInfoArray)
            {
                if (tcpInfo.LocalEndPoint.Port == port)
                {
                    available = false;
                    break;
                }
            }

            if (available)
            {
                foreach (IPEndPoint endPoint in ipGlobalProperties.GetActiveTcpListeners())
                {
                    if (endPoint.Port == port)
                    {
                        available = false;
                        break;
                    }
                }
            }

            return available;
        }
    }
}
