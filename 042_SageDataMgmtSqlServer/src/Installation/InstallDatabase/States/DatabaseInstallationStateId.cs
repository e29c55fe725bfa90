using System.Windows.Forms;

using Sage.DataMgmtCommon;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.Exceptions;
using Sage.DataMgmtCommon.Interfaces;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Connection;
using Sage.DataMgmtSqlServer.Shared;

using Sage.Environment.Verification;
using Sage.Environment.Verification.ObjectModel;

using Sage.Diagnostics;

using ZenmeZa;


using Sage.DataMgmtSqlServer.DataFile;

using Sage.Security;
using Sage.Security.ACL;
using Sage.Configuration;
using Sage.DataMgmtSqlServer.Resources;
using Sage.Parser;

namespace Sage.DataMgmtSqlServer.Installation.InstallDatabase.States
{
    /// <summary>
    ///    <para>
    /// Identifier for the Database Installation States.
    ///    </para>
    /// </summary>
    internal enum DatabaseInstallationStateId : int
    {
        /// <summary>
        /// <para>State ID for the Initialize State.</para>
        /// </summary>
        Initialization = 0,

        /// <summary>
        /// <para>State ID for the Sysadmin Role Check State.</para>
        /// </summary>
        SysadminRoleCheck,

        /// <summary>
        /// <para>State ID for the Connection Manager State.</para>
        /// </summary>
        ConnectionManager,

        /// <summary>
        /// <para>State ID for the Reset Application Check State.</para>
        /// </summary>
        ResetApplicationLogin = 3,

        /// <summary>
        /// <para>State ID for the Sql Server collation check State.</para>
        /// </summary>
        CollationCheck,

        /// <summary>
        /// <para>State ID for the Sql Server security mode check State.</para>
        /// </summary>
        SecurityModeCheck,

        /// <summary>
        /// <para>State ID for the Sql Server database inspection State.</para>
        /// </summary>
        DatabaseInsection,

        /// <summary>
        /// <para>State ID for the Sql Server database attach State.</para>
        /// </summary>
        AttachDatabase,

        /// <summary>
        /// Validates the installation
        /// </summary>
        ValidationTest,

        /// <summary>
        /// <para>State ID for the install failed State.</para>
        /// </summary>
        Failed,

        /// <summary>
        /// <para>State ID for the install successful State.</para>
        /// </summary>
        Successful,

        // The names that the states of an older generation give the same states.
        CheckSqlServerVersion = SysadminRoleCheck,
        TerminateInstallation = Failed
    }
}
