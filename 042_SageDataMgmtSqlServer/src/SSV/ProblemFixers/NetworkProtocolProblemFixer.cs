using System;

using Microsoft.SqlServer.Management.Common;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Registry;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Service;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.DataMgmtSqlServer.SSV.ProblemFixers
{
    /// <summary>
    /// Turns TCP/IP on for the application's SQL Server instance and restarts its service, so that
    /// the server listens on it.
    /// </summary>
    internal class NetworkProtocolProblemFixer : ProblemFixer
    {
        protected override IProblemFixerResult DoExecute()
        {
            try
            {
                if (!SqlRegistryFuncts.SetNetworkSupport(SqlServerDefs.SolvinorInstanceName, NetworkProtocol.TcpIp, true))
                {
                    return new ProblemFixerResult(ProblemFixerStatus.Fail, SSVStrings.NetworkProtocolProblemFixer_Failed);
                }
                IWindowsService service = WmiSqlServiceLocator.FindSageCREWindowsService();
                if (service != null && !service.Restart())
                {
                    return new ProblemFixerResult(ProblemFixerStatus.Fail, SSVStrings.NetworkProtocolProblemFixer_Failed);
                }
                return new ProblemFixerResult(ProblemFixerStatus.Pass, SSVStrings.NetworkProtocolProblemFixer_Successful);
            }
            catch (UnauthorizedAccessException)
            {
                return new ProblemFixerResult(ProblemFixerStatus.Fail, SSVStrings.ProblemFixer_AdminRequired);
            }
            catch (Exception exception)
            {
                return new ProblemFixerResult(ProblemFixerStatus.Fail, string.Format(SSVStrings.NetworkProtocolProblemFixer_Exception, exception.Message));
            }
        }
    }
}
