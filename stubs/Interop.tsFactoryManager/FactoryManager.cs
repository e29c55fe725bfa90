// Stand-in for the interop assembly of the native desktop's factory manager (Interop.tsFactoryManager):
// the factory manager that the transaction-service host puts in the working set for 058, and the record
// level security manager it makes ("tsGoldSecurityManager.RecordLevelSecurityManager"). The desktop's
// objects are not here: FactoryManagerClass makes the one desktop object that the suite asks it for, and
// RecordLevelSecurityManagerClass reads record level security where the company keeps its switches: on
// for the company in the security policy (044's RLSGloballyEnabled), on for the job-cost master file
// (JCM) in its cost controls (JCM_MASTER_JC_COST_CONTROLS.RLSON) of the session's company.
using System;
using System.Data;
using System.Runtime.InteropServices;
using Sage.Business.Security;
using Sage.Data.CRE;

namespace Interop.tsFactoryManager
{
    public interface FactoryManager
    {
        /// <summary>Makes the desktop object of a ProgId.</summary>
        object CreateObject(string progId);
    }

    public interface IRecordLevelSecurity
    {
        bool IsRLSGloballyEnabled();

        /// <summary>True when record level security is on for a file type at a level (e.g. "JCM", 1).</summary>
        bool IsRLSEnabled(string fileType, int level);
    }

    public class FactoryManagerClass : FactoryManager
    {
        /// <summary>REGDB_E_CLASSNOTREG.</summary>
        private const int ClassNotRegistered = unchecked((int)0x80040154);

        public object CreateObject(string progId)
        {
            if (progId == "tsGoldSecurityManager.RecordLevelSecurityManager")
            {
                return new RecordLevelSecurityManagerClass();
            }
            throw new COMException("No desktop class is registered as " + progId + ".", ClassNotRegistered);
        }
    }

    public class RecordLevelSecurityManagerClass : IRecordLevelSecurity
    {
        public bool IsRLSGloballyEnabled()
        {
            PasswordAuthenticationPolicyAttributes policy = new PasswordAuthenticationPolicyAttributes();
            policy.Load(PasswordAuthenticationPolicyAttributes.RetrieveEntityService());
            return policy.RLSGloballyEnabled;
        }

        /// <summary>The job-cost master file's switch, whatever the level; no other file type has one here.</summary>
        public bool IsRLSEnabled(string fileType, int level)
        {
            if (!string.Equals(fileType, "JCM", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            using (tsDbConnection connection = new tsDbConnection())
            {
                connection.ConnectionString = CurrentConnectionInfo.GetAccountingInfo().ConnectionString;
                connection.Open();
                DataTable controls = connection.DataBridge.ExecuteScan("JCM_MASTER_JC_COST_CONTROLS", null, null, null, null, null);
                return controls.Rows.Count > 0 && controls.Rows[0]["RLSON"] is bool && (bool)controls.Rows[0]["RLSON"];
            }
        }
    }
}
