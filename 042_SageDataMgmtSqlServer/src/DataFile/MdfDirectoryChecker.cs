using System;
using System.IO;
using System.Text.RegularExpressions;

using Sage.IO;
using Sage.Instrumenting.Class;

using Sage.DataMgmtSqlServer.Shared;
using Sage.DataMgmtSqlServer.Resources;

namespace Sage.DataMgmtSqlServer.DataFile
{
	/// <summary>
	/// Summary description for class MdfDirectoryChecker.
	/// </summary>
	class MdfDirectoryChecker
	{
      string m_directory;
      private MdfAttachPathTestResult m_testResult;

      /// <summary>
      /// Constructor.  Sets up instance of this class to test the passed string as a .MDF file
      /// or as a directory
      /// </summary>
      /// <param name="fullPathToFileOrFolder"></param>
      internal MdfDirectoryChecker(string fullPathToFileOrFolder)
      {
         bool hasFileExtension = Path.HasExtension(fullPathToFileOrFolder) && !Directory.Exists(fullPathToFileOrFolder)
            && (File.Exists(fullPathToFileOrFolder) || string.Equals(Path.GetExtension(fullPathToFileOrFolder), ".mdf", StringComparison.OrdinalIgnoreCase));
      
         if(hasFileExtension == true)
            m_directory=Path.GetDirectoryName(fullPathToFileOrFolder);
         else
            m_directory = fullPathToFileOrFolder;
      }

      #region methods
      /// <summary>
      /// Returns the message associated with the test result of TestMdfAttachDirectory
      /// </summary>
      /// <returns></returns>
      internal string GetTestResultMessage()
      {
         return GetTestResultMessage(m_testResult, m_directory);
      }

      /// <summary>
      /// Determines if the passed directory path is allowable for proposed mdf file attach operations
      /// </summary>
      /// <returns></returns>
      internal MdfAttachPathTestResult TestProposedMdfAttachDirectory()
      {
         return TestProposedMdfAttachDirectory(null);


      }
      internal MdfAttachPathTestResult TestProposedMdfAttachDirectory(Sage.IO.IStringWriter stringWriter)
      {
         // Log start message
         if (stringWriter != null)
            stringWriter.WriteLine("Preparing to test the proposed attach directory " + m_directory);

         MdfAttachPathTestResult testResult = MdfAttachPathTestResult.TestSuccessful;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking for a non-null directory...");
         if (checkEmptyDirectoryMember() == false)
            return m_testResult;

         // Let's make sure the directory exists - If it does not exist but we can create it, then create it and keep going
         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory exists...");
         if (checkPathExists() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not virtualized...");
         if (checkPossibleVirtualization() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not subst or mapped...");
         if (checkSubstOrMapped() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not compressed...");
         if (checkCompressedDrive() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not rooted...");
         if (checkRoot() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not within the Windows folder...");
         if (checkWindowsFolder() == false)
            return m_testResult;

         if (stringWriter != null)
            stringWriter.WriteLine("Checking to make sure the directory is not within the Program Files (except the default SQL Server path)...");
         if (checkProgramFilesFolder() == false)
            return m_testResult;

         return testResult;
      }
      #endregion

      #region Directory tests

      /// <summary>
      /// Checks for a non-empty directory member for the mdf attach operation
      /// </summary>
      /// <returns></returns>
      private bool checkEmptyDirectoryMember()
      {
         if ((m_directory == null) || (m_directory.Length < 1))
         {
            m_testResult = MdfAttachPathTestResult.Null;
            return false;
         }
         return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation exists
      /// </summary>
      /// <returns></returns>
      private bool checkPathExists()
      {
         if (PathUtils.IsAccessibleDirectory(m_directory) == false)
         {
           bool bResult=false;
           try
           {
              // Try to create the directory - if it fails, we flag the error
              Directory.CreateDirectory(m_directory);
           }
           catch (Exception)
           {
              // the check below flags the error
           }
           finally
           {
              if (PathUtils.IsAccessibleDirectory(m_directory) == false)
              {
                 m_testResult = MdfAttachPathTestResult.DoesNotExist;
                 bResult = false;
              }
              else
              {
                 bResult = true;
              }
           }

           return bResult;
         }
         return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not a root (such as "C:" or "D:")
      /// </summary>
      /// <returns></returns>
      private bool checkRoot()
      {
        if (PathUtils.IsRoot(m_directory))
        {
           m_testResult = MdfAttachPathTestResult.Root;
           return false;
        }
        return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not virtualized (such as lib subfolder)
      /// </summary>
      /// <returns></returns>
      private bool checkPossibleVirtualization()
      {
      
         if (PathUtils.PathCanPotentiallyBeVirtualized(m_directory))
         {
            m_testResult = MdfAttachPathTestResult.PotentialVirtualization;
            return false;
         }
         return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not on a subst or mapped drive
      /// </summary>
      /// <returns></returns>
      private bool checkSubstOrMapped()
      {
        if (PathUtils.PathIsToNonSubstAndNonMappedDrive(m_directory) == false)
        {
           m_testResult = MdfAttachPathTestResult.FailedMapSubstTest;
           return false;
        }
        return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not on a compressed drive
      /// </summary>
      /// <returns></returns>
      private bool checkCompressedDrive()
      {
            Win32_LogicalDiskCollection diskCollection = new Win32_LogicalDiskCollection();

         diskCollection.SafeFetch();


         Win32_LogicalDisk logicalDisk = diskCollection[m_directory];

         if (logicalDisk == null)
         {
            m_testResult = MdfAttachPathTestResult.LogicalDisk;
            return false;
         }

         if (logicalDisk.Compressed == true)
         {
            m_testResult = MdfAttachPathTestResult.Compressed;
            return false;
         }

         return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not in 
      /// the windows folder or one of its subfolders
      /// </summary>
      /// <returns></returns>
      private bool checkWindowsFolder()
      {
         string strWindowsDirEnvVar = System.Environment.GetEnvironmentVariable("windir");
         Regex rgxWindowsDir = new Regex(strWindowsDirEnvVar.Replace("\\", "\\\\"), RegexOptions.IgnoreCase);

         if (rgxWindowsDir.IsMatch(m_directory))
         {
            m_testResult = MdfAttachPathTestResult.Windows;
            return false;
         }

         return true;
      }

      /// <summary>
      /// Tests to make sure the proposed directory for a mdf attach operation is not in 
      /// the ProgramFiles folder or one of its subfolders, except for the default Solvinor mdf folder
      /// </summary>
      /// <returns></returns>
      private bool checkProgramFilesFolder()
      {
      
         // build a regex to test for Program Files and Sage CRE MDF folder
         string CreProgramFilesDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
         Regex rgxProgramFilesDir = new Regex(Regex.Escape(CreProgramFilesDir), RegexOptions.IgnoreCase);
         Regex rgxSolvinorMdfDir = new Regex(SqlServerDefs.ProgramDirName, RegexOptions.IgnoreCase);

         // is the directory in ProgramFiles?
         if ((rgxProgramFilesDir.IsMatch(m_directory)) &&
              (!rgxSolvinorMdfDir.IsMatch(m_directory)))
         {
            m_testResult = MdfAttachPathTestResult.ProgramFiles;
            return false;
         }
         return true;
      }
      #endregion Directory tests
      #region utility methods
      /// <summary>
      /// Queries the global collection of text strings for the message associated with a particular test result
      /// </summary>
      /// <param name="testResult">test result to retrieve message</param>
      /// <param name="directoryTested">directory being tested</param>
      /// <returns></returns>
      private static string GetTestResultMessage(MdfAttachPathTestResult testResult, string directoryTested)
      {
         string strTestResultMessage = MdfAttachMsg.ResourceManager.GetString(testResult.ToString());

         if (testResult != MdfAttachPathTestResult.Null)
         {
            strTestResultMessage = string.Format(strTestResultMessage, directoryTested);
         }
         return strTestResultMessage;
      }
      #endregion
	}
}
