using System.Data;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.DataFile.MdfFuncts
{
  /// <summary>
  /// Summary description for class BaseMdfFileFunct.
  /// </summary>
  public abstract class BaseMdfFileFunct
  {
     private int m_functionId;
     private string m_fullPathtoFile;

     public BaseMdfFileFunct(int functionId, string fullPathtoFile)
     {
        m_functionId = functionId;
        m_fullPathtoFile = fullPathtoFile;
     }

     public int FunctionId
     {
       get { return m_functionId; }
     }
     protected string FullPathToFile
     {
       get { return m_fullPathtoFile; }
     }

     /// <summary>
     /// Using vendor-neutral SQL data reader so these functions can be used for various 
     /// databases in the future.
     /// </summary>
     /// <param name="dataReader"></param>
		public abstract void ProcessRows(IDataReader dataReader);
     
     /// <summary>
     /// Useful for debugging - delievers a text dump of all info associated with this mdf file
     /// </summary>
     /// <returns></returns>
     public abstract void Dump();
  }
}
