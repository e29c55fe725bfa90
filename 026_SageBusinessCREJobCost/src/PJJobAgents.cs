using System;
using System.Collections;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.ELNETIA.JobCost.Public;

namespace Sage.Business.CRE.JobCost
{
    // The job cost side of the PJ integration: PJ's job ("PJData", the DataSet that
    // PJ_Entity_Commands:GetPJJob returns for "PJJobID") and JC's job (JCM_MASTER_JOB) share the fields
    // of the same names.

    /// <summary>
    /// Fills the JC job (the working-set table JCM_MASTER_JOB, else the one of the JC DataSet) with the
    /// values of the PJ job's fields of the same names.
    /// </summary>
    public class JCPrefillFromPJJobAgent : Agent
    {
        protected override void OnActivate()
        {
            PJJobFields.Copy(PJJobFields.PJJob(workingSet), PJJobFields.JCJob(workingSet));
        }
    }

    /// <summary>
    /// Fills the PJ job with the values of the JC job's fields of the same names, for PJ to update.
    /// </summary>
    public class JCUpdatePJJobFromJCJobAgent : Agent
    {
        protected override void OnActivate()
        {
            PJJobFields.Copy(PJJobFields.JCJob(workingSet), PJJobFields.PJJob(workingSet));
        }
    }

    /// <summary>
    /// Puts under PJJobExists_ReturnParam whether PJ holds the job of the working set's "PJJobID".
    /// </summary>
    public class JCPJJobExistsAgent : Agent
    {
        protected override void OnActivate()
        {
            bool exists = false;
            if (workingSet.GetValue("PJJobID") != null)
            {
                EntityService service = new EntityService(EntityService.GetDefaultConnection(workingSet));
                Hashtable inputs = new Hashtable();
                inputs["PJJobID"] = workingSet.GetValue("PJJobID");
                DataSet pj = service.ExecuteAndReturn("PJ_Entity_Commands:GetPJJob", inputs, new string[] { "PJData" })["PJData"] as DataSet;
                exists = pj != null && pj.Tables.Count > 0 && pj.Tables[0].Rows.Count > 0;
            }
            workingSet.SetValue(JCServiceConstants.PJJobExists_ReturnParam, exists);
        }
    }

    internal static class PJJobFields
    {
        public static DataRow PJJob(WorkingSet workingSet)
        {
            DataSet pj = workingSet.GetValue("PJData") as DataSet;
            return pj != null && pj.Tables.Count > 0 && pj.Tables[0].Rows.Count > 0 ? pj.Tables[0].Rows[0] : null;
        }

        public static DataRow JCJob(WorkingSet workingSet)
        {
            DataTable job = workingSet.GetValue(JCServiceConstants.JobTableName) as DataTable;
            DataSet jc = workingSet.GetValue(JCServiceConstants.DataSetName) as DataSet;
            if (job == null && jc != null)
            {
                job = jc.Tables[JCServiceConstants.JobTableName];
            }
            return job != null && job.Rows.Count > 0 ? job.Rows[0] : null;
        }

        /// <summary>Copies the values of the fields that both rows have.</summary>
        public static void Copy(DataRow from, DataRow to)
        {
            if (from == null || to == null)
            {
                return;
            }
            foreach (DataColumn column in from.Table.Columns)
            {
                if (to.Table.Columns.Contains(column.ColumnName) && !to.Table.Columns[column.ColumnName].ReadOnly)
                {
                    to[column.ColumnName] = from[column];
                }
            }
        }
    }
}
