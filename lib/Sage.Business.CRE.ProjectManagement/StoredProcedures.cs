/*
 * Reads and writes one job row of PJM_MASTER_JOB for the agents that PJAgentFactory builds. Both
 * calls filter on the JOB column through the named parameter __paramJob. The update finds the row
 * by the number it had when read, so the same call can renumber a job.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE;

namespace Sage.Business.CRE.ProjectManagement
{
    /// <summary>
    /// The procedures of the PJ records that the PJ services read and write, called through the
    /// company-data connection ("call tspath://shared/Sage.Business.CRE.ProjectManagement.dll;...").
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// The prefix shared with PJAgentFactory, whose commands append spPJJob to it.
        /// </summary>
        public const string Call = "call tspath://shared/Sage.Business.CRE.ProjectManagement.dll;Sage.Business.CRE.ProjectManagement.StoredProcedures;";

        private const string JobTable = "PJM_MASTER_JOB";

        /// <summary>The PJ job of the number (no row when PJ holds none).</summary>
        [StoredProcedureCall(Call + "spPJJob [!String:PJJobID:Default:@PJJobID]")]
        [StoredProcedureTableName(JobTable)]
        public static DataSet spPJJob(object PJJobID, IDataBridge dbconnection, out int recordsaffected)
        {
            DataSet result = new DataSet();
            // __paramJob in the filter is bound from the hashtable, so PJJobID goes in as a value
            // and is not pasted into the filter text.
            result.Tables.Add(dbconnection.ExecuteScan(JobTable, " JOB = __paramJob ", new Hashtable { { "__paramJob", PJJobID } },
                new Hashtable(), new StringCollection(), new Hashtable()));
            // Zero when PJ holds no job of that number.
            recordsaffected = result.Tables[0].Rows.Count;
            return result;
        }

        /// <summary>Writes the PJ job of the original number.</summary>
        [StoredProcedureCall(Call + "spPJJob_UPDATE [!String:JOB:Default:@JOB], [!String:JDESC:Default:@JDESC], [!String:JADDR1:Default:@JADDR1], "
            + "[!String:JADDR2:Default:@JADDR2], [!String:JCITY:Default:@JCITY], [!String:JSTATE:Default:@JSTATE], [!String:JZIP:Default:@JZIP], "
            + "[!String:JOB:Original:@Original_JOB]")]
        [StoredProcedureTableName(JobTable)]
        public static DataTable spPJJob_UPDATE(object JOB, object JDESC, object JADDR1, object JADDR2, object JCITY, object JSTATE, object JZIP,
            object Original_JOB, IDataBridge dbconnection, out int recordsaffected)
        {
            // JOB is written along with the other columns. When it differs from Original_JOB, e.g.
            // 100 when read and 101 now, the row found by 100 takes the number 101.
            Hashtable values = new Hashtable();
            values["JOB"] = JOB;
            values["JDESC"] = JDESC;
            values["JADDR1"] = JADDR1;
            values["JADDR2"] = JADDR2;
            values["JCITY"] = JCITY;
            values["JSTATE"] = JSTATE;
            values["JZIP"] = JZIP;
            DataTable result = new DataTable();
            // Filters on Original_JOB, which the attribute binds to the original version of JOB,
            // not on the new JOB value.
            dbconnection.ExecuteNonQuery(JobTable, " JOB = __paramJob ", new Hashtable { { "__paramJob", Original_JOB } }, values, QueryType.Update, result, out recordsaffected);
            return result;
        }
    }
}
