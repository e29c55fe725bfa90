using System.Data.SqlClient;

using Sage.DataMgmtCommon.Connection;

using Sage.DataMgmtSqlServer.DataFile.MdfFuncts;
using Sage.DataMgmtSqlServer.Connection;

namespace Sage.DataMgmtSqlServer.DataFile
{
   /// <summary>
   /// Produces MdfFileFunct subclasses for accessing various funcitons related to
   /// mdf files through SQL Server DBCC commands.
   /// </summary>
   public class MdfFileFunctFactory
   {
      private const int m_supportedMdfFileVersion = 611;
      public static int SupportedMdfFileVersion => m_supportedMdfFileVersion;

      private string m_connectionStr = "";      // connection string

      /// <summary>
      /// Standard constructor, takes Solvinor descriptor
      /// </summary>
      /// <param name="connection"></param>
      public MdfFileFunctFactory(ConnectionParams connection)
      {
         m_connectionStr = ConnectionStringHelper.CreateSqlClientConnectionString(connection);
      }

      /// <summary>
      /// Alternate constructor, takes ADO.NET connection string
      /// </summary>
      /// <param name="connectionStr"></param>
      public MdfFileFunctFactory(string connectionStr)
      {
         m_connectionStr = connectionStr;
      }

      /// <summary>
      /// creates the appropriate MdfFileFunct object from a DBCC function ID
      /// </summary>
      /// <param name="functId"></param>
      /// <param name="fullPathToFile"></param>
      /// <returns></returns>
      internal static BaseMdfFileFunct CreateMdfFileFunction(int functId, string fullPathToFile)
      {
         if (functId == MdfFileHeaderInfoFunct.FunctId)
            return new MdfFileHeaderInfoFunct(fullPathToFile);
         if (functId == MdfFileValidatorFunct.FunctId)
            return new MdfFileValidatorFunct(fullPathToFile);
         throw new MdfFileFunctException(MdfFileFunctException.GetExceptionMessage(MdfFileFunctStatus.InvalidDbccFunction, fullPathToFile));
      }

      /// <summary>
      /// Uses ADO.NET and a DBCC SQL command to deliver an object that pertains to the validity of a data file
      /// checkprimaryfile fileID 16
      /// </summary>
      /// <param name="fullPathToMdfFile"></param>
      /// <returns></returns>
      public MdfFileValidatorFunct GetMdfValidator(string fullPathToMdfFile)
      {
         MdfFileValidatorFunct fileFunctor = (MdfFileValidatorFunct)CreateMdfFileFunction(MdfFileValidatorFunct.FunctId, fullPathToMdfFile);
         if (ExecFileFunct(fullPathToMdfFile, fileFunctor))
         {
            return fileFunctor;
         }
         throw new MdfFileFunctException(MdfFileFunctException.GetExceptionMessage(MdfFileFunctStatus.SqlError, fullPathToMdfFile));
      }

      /// <summary>
      /// Uses ADO.NET and a DBCC SQL command to deliver an object that pertains to the header
      /// metadata of a data file
      /// checkprimaryfile fileID 12
      /// </summary>
      /// <param name="fullPathToMdfFile"></param>
      /// <returns></returns>
      public MdfFileHeaderInfoFunct GetMdfFileHeaderInfo(string fullPathToMdfFile)
      {
         MdfFileHeaderInfoFunct fileFunctor = (MdfFileHeaderInfoFunct)CreateMdfFileFunction(MdfFileHeaderInfoFunct.FunctId, fullPathToMdfFile);
         if (ExecFileFunct(fullPathToMdfFile, fileFunctor))
            return fileFunctor;
         throw new MdfFileFunctException(MdfFileFunctException.GetExceptionMessage(MdfFileFunctStatus.SqlError, fullPathToMdfFile));
      }

      /// <summary>
      /// Runs the DBCC checkprimaryfile command for the passed file function and lets it process the result rows
      /// </summary>
      /// <param name="fullPathToMdfFile"></param>
      /// <param name="fileFunct"></param>
      /// <returns></returns>
      private bool ExecFileFunct(string fullPathToMdfFile, BaseMdfFileFunct fileFunct)
      {
         var sqlCmdStr = new System.Text.StringBuilder();
         sqlCmdStr.Append("dbcc checkprimaryfile('");
         sqlCmdStr.Append((fullPathToMdfFile ?? "").Replace("'", "''"));
         sqlCmdStr.Append($"', {fileFunct.FunctionId})");

         try
         {
            using (var connection = new SqlConnection(m_connectionStr))
            {
               connection.Open();

               using (var command = new SqlCommand(sqlCmdStr.ToString(), connection))
               using (var reader = command.ExecuteReader())
               {
                  fileFunct.ProcessRows(reader);
               }
               connection.Close();
            }

            return true;
         }
         catch (System.Exception)
         {
            return false;
         }
      }
   }
}
