using Sage.AOF;
using Sage.Business.CRE.SetupCentral;
using Sage.Data.AOF;
using Sage.Data.CRE;

namespace Sage.Business.CRE.PropertyManagement.ArchiveLeases
{
    /// <summary>
    /// Says whether the company folder holds a data file: "@filename" and "@extension" in, "FileExists"
    /// out. The folder is that of the connection that "DefaultConnectionKey" names: the working set's
    /// value of that name, else the CRE session's connection of that name.
    /// </summary>
    public class FileExistsAgent : Agent
    {
        protected override void OnActivate()
        {
            string key = (string)workingSet.GetValue("DefaultConnectionKey");
            IConnectionInfo connection = workingSet.GetValue(key) as IConnectionInfo
                ?? (IConnectionInfo)CRESessionFactory.GetCRESession().GetObject(key);
            DataFolderConfiguration folder = new DataFolderConfiguration(((AccountingConnectionInfo)connection).Database);
            workingSet.SetValue("FileExists", folder.FileExists((string)workingSet.GetValue("@filename"), (string)workingSet.GetValue("@extension")));
        }
    }
}
