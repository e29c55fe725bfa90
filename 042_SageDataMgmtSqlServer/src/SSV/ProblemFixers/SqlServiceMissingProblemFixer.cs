using Sage.DataMgmtSqlServer.Resources;
using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.DataMgmtSqlServer.SSV.ProblemFixers
{
    /// <summary>
    /// The application's SQL Server service is not on this machine: no setting brings it back, the
    /// server has to be installed. The fixer says so.
    /// </summary>
    internal class SqlServiceMissingProblemFixer : ProblemFixer
    {
        protected override IProblemFixerResult DoExecute()
        {
            return new ProblemFixerResult(ProblemFixerStatus.Fail, SSVHelp.BuildMissingWindowsServicesFailure);
        }
    }
}
