/*
 * Checks that the PJ application is installed and that its Master.PJM and Document.PJD files
 * exist. The combined result is stored on the working set under
 * JCServiceConstants.PJExists_ReturnParam. Each check is a DataFolderConfigurationService command
 * run through an EntityService on the default connection.
 */
using System;
using System.Collections;
using Sage.AOF;
using Sage.Data.AOF;
using Sage.Data.CRE;
using Sage.Business.AOF;
using Sage.Business.CRE;
using Sage.ELNETIA.JobCost.Public;


namespace Sage.Business.CRE.JobCost
{
	public class JCPJExistsAgent : Agent
	{
		public JCPJExistsAgent()
		{
		}

		protected override void OnActivate()
		{
            bool pjExists = false;
			bool pjfm = false;
			bool pjfd = false;

			EntityService es = new EntityService(EntityService.GetDefaultConnection(workingSet));
			Hashtable values;

			Hashtable temp = new Hashtable();
			temp.Add("@abbr","PJ");
			values = es.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", temp, new string[]{"ApplicationInstalled"});
            pjExists = ((int)values["ApplicationInstalled"] > 0);

			// The file checks run only when the application is installed; otherwise both file
			// flags stay false, and so does the stored result.
			if(pjExists)
			{
				// temp is cleared before reuse so that @abbr is not sent with the file queries.
				temp.Clear();
				temp.Add("@filename","Master");
				temp.Add("@extension","PJM");
				values = es.ExecuteAndReturn("DataFolderConfigurationService:FileExists", temp, new string[]{"FileExists"});
                pjfm = values["FileExists"].Equals(true);
            
				temp.Clear();
				temp.Add("@filename","Document");
				temp.Add("@extension","PJD");
				values = es.ExecuteAndReturn("DataFolderConfigurationService:FileExists", temp, new string[]{"FileExists"});
                pjfd = values["FileExists"].Equals(true);
			}

            workingSet.SetValue(JCServiceConstants.PJExists_ReturnParam, pjExists && pjfm && pjfd);
        }
	}
}
