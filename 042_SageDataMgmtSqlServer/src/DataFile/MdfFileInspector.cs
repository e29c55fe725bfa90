using System;
using System.IO;
using System.Runtime.InteropServices;

using Sage.IO;
using Sage.Instrumenting;
using Sage.Instrumenting.Class;

using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtSqlServer.Api;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Connection;
using Sage.DataMgmtSqlServer.DataFile.MdfFuncts;

namespace Sage.DataMgmtSqlServer.DataFile
{
  /// <summary>
  /// used for the collection of information from a physical file
  /// that will be used in the installation process.
  /// </summary>
  internal class MdfFileInspector
  {
     private SqlServerEngine m_serverEngine;
     private string m_fullPathToFile;
     private int m_requiredDatabaseVersion;

     private MdfFileFunctFactory m_mdfFileFunctFactory;
     private MdfAttachPathTestResult m_directoryCheckResult;
     private bool m_isMdfFile;
     private bool m_isHeaderValid;
     private string m_errorMessage;
     private string m_database;

     private uint m_fileUsedByProcessHResult = 0x80070020;

     /// <summary>
     /// Constructor.  Prepares this instance for the file inspection.
     /// </summary>
     /// <param name="fullPathToFile"></param>
     /// <param name="serverEngine"></param>
     internal MdfFileInspector(SqlServerEngine serverEngine, string fullPathToFile)
        : this(serverEngine, fullPathToFile, MdfFileFunctFactory.SupportedMdfFileVersion)
     {

     }

     /// <summary>
     /// Constructor.  Prepares this instance for the file inspection.
     /// </summary>
     /// <param name="fullPathToFile"></param>
     /// <param name="serverEngine"></param>
     internal MdfFileInspector(SqlServerEngine serverEngine, string fullPathToFile, int requiredDatabaseVersion)
     {
        m_serverEngine = serverEngine;
        m_fullPathToFile = fullPathToFile;
        m_requiredDatabaseVersion = requiredDatabaseVersion;

        m_mdfFileFunctFactory = new MdfFileFunctFactory((ConnectionParams)m_serverEngine.Connection);
     }
     /// <summary>
     /// Property.  Determines if the file inspected is an mdf file.
     /// </summary>
     internal bool IsMdfFile
     {
        get { return m_isMdfFile; }
     }

     /// <summary>
     /// Property.  Determines if the header of the file inspected is valid.
     /// </summary>
     internal bool IsHeaderValid
     {
        get { return m_isHeaderValid; }
     }

     /// <summary>
     /// Property.  Returns the database name defined in the header of the physical mdf file inspected.
     /// </summary>
     internal string DatabaseName
     {
        get { return m_database; }
     }

     private int m_databaseVersion = MdfFileFunctFactory.SupportedMdfFileVersion;
     /// <summary>
     /// Property.  Returns the database version defined in the header of the physical mdf file inspected.
     /// </summary>
     internal int DatabaseVersion
     {
        get { return m_databaseVersion; }
     }

     /// <summary>
     /// Returns the result of the check of the directory to which the file is being attached.
     /// </summary>
     /// <returns></returns>
     internal MdfAttachPathTestResult GetDirectoryCheckResult()
     {
        return m_directoryCheckResult;
     }

     /// <summary>
     /// things such as checking for compression, junctions, mapped drives, shares..
     /// </summary>
     internal bool PerformAllTests()
     {
        return PerformAllTests(null);
     }

     /// <summary>
     /// things such as checking for compression, junctions, mapped drives, shares..
     /// </summary>
     internal bool PerformAllTests(IStringWriter stringWriter)
     {
        if (stringWriter != null)
           stringWriter.WriteLine("Checking to make sure that the file exists...");

        if (checkFileExists() == false)
        {

           m_errorMessage = string.Format(MdfFileFunct.FileNotFound, m_fullPathToFile);
           return false;
        }
        if (stringWriter != null)
           stringWriter.WriteLine("Checking to make sure the file is not locked...");

        if (checkFileUsedByOtherProcess() == true)
        {
           m_errorMessage = string.Format(MdfFileFunct.FileUsedByOtherProcess, m_fullPathToFile);
           return false;
        }

        if (stringWriter != null)
           stringWriter.WriteLine("Performing directory check...");

        MdfDirectoryChecker mdfDirectoryChecker = new MdfDirectoryChecker(m_fullPathToFile);
        m_directoryCheckResult = mdfDirectoryChecker.TestProposedMdfAttachDirectory(stringWriter);

        if (m_directoryCheckResult != MdfAttachPathTestResult.TestSuccessful)
        {
           m_errorMessage = mdfDirectoryChecker.GetTestResultMessage();
           return false;
        }

        try
        {
           if (stringWriter != null)
              stringWriter.WriteLine("Checking the validity of the data file...");

           if (checkIsMdf() == false)
           {
              m_isMdfFile = false;
              return false;
           }

           if (stringWriter != null)
              stringWriter.WriteLine("Checking the validity of the data file header...");

           if (checkHeader() == false)
           {
              m_isHeaderValid = false;
              return false;
           }
           m_isHeaderValid = true;
           if (stringWriter != null)
              stringWriter.WriteLine("The data file has been checked and is OK.");
        }
        catch (MdfFileFunctException mdfFileFunctException)
        {
           if (stringWriter != null)
              stringWriter.WriteLine("An exception occurred while checking the data file.");

           m_errorMessage = mdfFileFunctException.Message;
           return false;
        }

        // all done
        return true;
     }
     /// <summary>
     /// Checks to make sure the file exists
     /// </summary>
     /// <returns></returns>
     private bool checkFileExists()
     {
        return File.Exists(m_fullPathToFile);
     }
     private bool checkFileUsedByOtherProcess()
     {
        FileStream fileStream = null;
        bool bFileInUseByOtherProcess = false;
        try
        {
           fileStream = File.OpenRead(m_fullPathToFile);
           // do nothing - testing whether or not we can open the file stream
        }
        catch (Exception ex)
        {
           if (Marshal.GetHRForException(ex) == (int)m_fileUsedByProcessHResult)
              bFileInUseByOtherProcess = true;
        }
        finally
        {
           if (fileStream != null)
              fileStream.Close();
        }

        return bFileInUseByOtherProcess;
     }
     private bool checkIsMdf()
     {
     
        MdfFileValidatorFunct validatorFunct = m_mdfFileFunctFactory.GetMdfValidator(m_fullPathToFile);
        m_isMdfFile = validatorFunct.GetIsMdfFile();
        return m_isMdfFile;
     }

     private bool checkHeader()
     {
        MdfFileHeaderInfoFunct mdfFileHeaderInfoFunct = m_mdfFileFunctFactory.GetMdfFileHeaderInfo(m_fullPathToFile);
        m_database = mdfFileHeaderInfoFunct.DatabaseName;
        m_databaseVersion = mdfFileHeaderInfoFunct.DatabaseVersion;

        // If required database version is set to value less than <= 0, we just need it be there, no further check required).
        if (m_requiredDatabaseVersion <= 0)
           return true;

        // if the required version is greater than the version in the package,
        // we deliver this error... anything else is OK because it is a later version of the data file
        if (m_requiredDatabaseVersion > this.DatabaseVersion)
           return false;

        return true;
     }
     public string LastError
     {
        get { return m_errorMessage; }
     }
  }
}
