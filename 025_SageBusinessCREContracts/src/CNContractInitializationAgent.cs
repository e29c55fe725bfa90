using System;
using System.ComponentModel;
using System.Data;
using Sage.AOF;
using Sage.Business.AOF;

namespace Sage.Business.CRE.Contracts
{
    /// <summary>
    /// This agent's purpose is to initialize the Contract row with non-dictionary attribute defaults.
    /// Working Set requirements:  This agent requires that EITHER the contract data set - 'ContractDataSet'
    /// or the contract data table - 'CNC_ACTIVE_CONTRACT' exists on the working set.
    /// Note: The RowManagementAgent should be used to retrieve dictionary attribute defaults.
    /// </summary>
    [Description("This agent's purpose is to initialize the Contract row with non-dictionary attribute defaults.  "
        + "Working Set requirements: This agent requires that EITHER the contract data set - 'ContractDataSet' "
        + "or the contract data table - 'CNC_ACTIVE_CONTRACT' exists on the working set.  "
        + "Note: The RowManagementAgent should be used to retrieve dictionary attribute defaults.")]
    public class CNContractInitializationAgent : Agent
    {
        /// <summary>
        /// Determines if the {PJ} application is installed and its master and document files exist.
        /// </summary>
        bool PJExists()
        {
            //Checks
            // Is the {PJ} entity installed?
            bool pjInstalled = false;
            // Is the {PJ} entity FID a master?
            bool pjmExists = false;
            // Is the {PJ} entity FID a document?
            bool pjdExists = false;

            //Get a database object.
            EntityService serv = new EntityService(EntityService.GetDefaultConnection(this.workingSet));

            //Get parameter hashtable.
            System.Collections.Hashtable ht;

            System.Collections.Hashtable parms = new System.Collections.Hashtable();

            //Check PJ installed
            parms.Clear();
            parms.Add("@abbr", "PJ");
            ht = serv.ExecuteAndReturn("DataFolderConfigurationService:ApplicationInstalled", parms, new string[] { "ApplicationInstalled" });
            pjInstalled = (int)ht["ApplicationInstalled"] > 0;

            //Check for PJM
            if (pjInstalled)
            {
                parms.Clear();
                parms.Add("@filename", "Master");
                parms.Add("@extension", "PJM");

                ht = serv.ExecuteAndReturn("DataFolderConfigurationService:FileExists", parms, new string[] { "FileExists" });
                pjmExists = ht["FileExists"].Equals(true);
            }

            //CHeck for PJD
            if (pjmExists)
            {
                parms.Clear();
                parms.Add("@filename", "Document");
                parms.Add("@extension", "PJD");

                ht = serv.ExecuteAndReturn("DataFolderConfigurationService:FileExists", parms, new string[] { "FileExists" });
                pjdExists = ht["FileExists"].Equals(true);
            }

            return pjInstalled && pjmExists && pjdExists;
        }

        protected override void OnActivate()
        {
            DataSet ds = null;
            DataTable dt = null;

            if(workingSet.Contains("CNData"))
            {
                ds = (DataSet)workingSet.GetValue("CNData");
                if(ds != null)
                {
                    dt = ds.Tables["CNC_ACTIVE_CONTRACT"];
                }
            }
            else if(workingSet.Contains("CNC_ACTIVE_CONTRACT"))
            {
                dt = (DataTable)workingSet.GetValue("CNC_ACTIVE_CONTRACT");
            }

            if (dt != null)
            {
                dt.Columns["CCCOMET"].DefaultValue = PJExists();
            }
        }
    }
}
