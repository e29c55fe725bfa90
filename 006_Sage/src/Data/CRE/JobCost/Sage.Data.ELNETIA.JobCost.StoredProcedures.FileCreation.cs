/*
 * Creates data files through IDataBridge.CreateFile. spCreateJCM always makes MASTER.JCM with
 * dictionary JCM and file code 0, while spCreateJCT passes the caller's name, dictionary and code
 * through unchanged.
 */
using System;

namespace Sage.Data.CRE.JobCost
{
    public partial class StoredProcedures
    {
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateJCM() AS CREATE FILE \"MASTER.JCM\" WITH \"JCM,0\"")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spCreateJCM ")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { }, new string[] { })]
        public static void spCreateJCM(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws before recordsaffected is set.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            recordsaffected = 0;
            dbconnection.CreateFile(@"MASTER.JCM", "JCM", 0);
            // This is set to 1 only after CreateFile has returned; if CreateFile throws, the
            // exception propagates instead.
            recordsaffected = 1;
        }

        /// <summary>
        /// The call attribute binds name, dictionary and fileCode, in that order, to the three
        /// leading parameters.
        /// </summary>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spCreateJCT(@name String, @dictionary String, @fileCode Int32) AS CREATE FILE \"@name\" WITH \"@dictionary,@fileCode\"")]
        [StoredProcedureAliasInformation(new string[] { }, new string[] { }, new string[] { }, new string[] { })]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.JobCost.StoredProcedures.dll;Sage.Data.CRE.JobCost.StoredProcedures;spCreateJCT [!String:name:Default:@name], [!String:dictionary:Default:@dictionary], [!Int32:fileCode:Default:@fileCode]")]
        public static void spCreateJCT(string __paramname, string __paramdictionary, int __paramfileCode, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            recordsaffected = 0;
            // Name, dictionary and code are not checked here, so whatever the bridge accepts or
            // rejects is final.
            dbconnection.CreateFile(__paramname, __paramdictionary, __paramfileCode);
            recordsaffected = 1;
        }

    }
}
