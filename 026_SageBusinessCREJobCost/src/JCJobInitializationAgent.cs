using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Sage.AOF;
using Sage.Business.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.ELNETIA.JobCost.Public;


namespace Sage.Business.CRE.JobCost
{
	/// <summary>
	/// This agent's purpose is to initialize the Job row with non-dictionary attribute defaults.
	/// Working Set requirements:  This agent requires that EITHER the job data set - 'JobDataSet' or
	/// the job data table - 'JCM_MASTER_JOB' exists on the working set. 
	/// Note: The RowManagementAgent should be used to retrieve dictionary attribute defaults.
	/// </summary>
	[Description("This agent's purpose is to initialize the Job row with non-dictionary attribute defaults.  Working Set requirements: This agent requires that EITHER the job data set - 'JobDataSet' or the job data table - 'JCM_MASTER_JOB' exists on the working set.  Note: The RowManagementAgent should be used to retrieve dictionary attribute defaults.")]
	public class JCJobInitializationAgent : Agent
	{
		public JCJobInitializationAgent()
		{
		}

		protected override void OnActivate()
		{
			DataSet ds = null;
			DataTable jobTable = null;

			//get the job dataset from  working set
			if(workingSet.Contains(JCServiceConstants.DataSetName))
			{
				ds = (DataSet)workingSet.GetValue(JCServiceConstants.DataSetName);

				if(ds != null)
					jobTable = ds.Tables[JCServiceConstants.JobTableName];
			}
			else if(workingSet.Contains(JCServiceConstants.JobTableName))
			{
				jobTable = (DataTable)workingSet.GetValue(JCServiceConstants.JobTableName);
			}
			//default the JCOMETH column to whether PJ exists at the setup
			if(jobTable != null)
			{
                jobTable.Columns["JCOMETH"].DefaultValue = PJExists();
            }
		}
        
        private bool PJExists()
		{
            bool pjExists = false;
			bool pjfm = false;
			bool pjfd = false;

			EntityService es = new EntityService(EntityService.GetDefaultConnection(workingSet));
			Hashtable values;

			Hashtable temp = new Hashtable();
			temp.Clear();
			temp.Add("@abbr","PJ");
			values = es.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", temp, new string[]{"ApplicationInstalled"});
            pjExists = ((int)values["ApplicationInstalled"] > 0);

			if(pjExists)
			{
				temp.Clear();
				temp.Add("@filename","Master");
				temp.Add("@extension","PJM");
				values = es.ExecuteAndReturn("DataFolderConfigurationService:FileExists", temp, new string[]{"FileExists"});
                pjfm = values["FileExists"].Equals(true);
			}

			if(pjfm)
			{
				temp.Clear();
				temp.Add("@filename","Document");
				temp.Add("@extension","PJD");
				values = es.ExecuteAndReturn("DataFolderConfigurationService:FileExists", temp, new string[]{"FileExists"});
                pjfd = values["FileExists"].Equals(true);
			}

            return (pjExists && pjfm && pjfd);

		} 

	}
}
