using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.SSV;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.DataMgmtSqlServer.Api
{
    /// <summary>
    /// The implementation of RALTAVIO ISSVChecks interface, the SQL Server version.
    /// </summary>
    public class SqlServerSSVChecks : ISSVChecks
    {
        /// <summary>
        /// Creates a set of tools that test current health state of the SQL server environment.
        /// </summary>
        public SqlServerSSVChecks()
        {
        }

        #region ISSVChecks Members
            /// <summary>
            /// Performs the Pre-Requisite checks on the RALTAVIO environment
            /// </summary>
        public ISystemCheckResult PerformPreReqChecks(ISystemCheck systemCheck, IDetailsProvider detailsProvider)
        {
            PreReqCheck pr = new PreReqCheck(systemCheck, detailsProvider);
            pr.Exec();
            return pr.GetResult();

        }
        /// <summary>
        /// Performs the Runtime checks on the RALTAVIO environment
        /// </summary>
        public ISystemCheckResult PerformRuntimeChecks(ISystemCheck systemCheck, IDetailsProvider detailsProvider)
        {
            RuntimeCheck rc = new RuntimeCheck(systemCheck, detailsProvider);
            rc.Exec();
            return rc.GetResult();
        }
    #endregion
    }
}
