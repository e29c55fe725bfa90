/*
 * Takes the directory part of a proposed file path and runs a short chain of checks on it,
 * recording the first failure found: empty, not accessible, on a subst or mapped drive, or on a
 * compressed logical disk. The stored result and directory then pick a message from the
 * MdfAttachMsg resources and fill it in. TestProposedMdfAttachDirectory must run before
 * GetTestResultMessage, or the message is built from the field's default value.
 */
using System.IO;

using Sage.IO;
using Sage.Instrumenting.Class;

using Sage.DataMgmtSqlServer.Resources;


namespace Sage.DataMgmtSqlServer.DataFile
{
   /// <summary>
   /// Summary description for class MdfAttachDirectoryChecker.
   /// </summary>
	class MdfAttachDirectoryChecker
	{
      private string m_directory;
      private MdfAttachPathTestResult m_testResult;

		public MdfAttachDirectoryChecker(string fullPathToFile)
		{
         // Path.GetDirectoryName returns null for null input or for a root such as "C:\", and the
         // first test reports that as Null.
         m_directory = Path.GetDirectoryName(fullPathToFile);
		}
      public string GetTestResultMessage()
      {
         return GetTestResultMessage(m_testResult,m_directory);
      }
      public MdfAttachPathTestResult TestProposedMdfAttachDirectory()
      {
         if (string.IsNullOrEmpty(m_directory) == true)
         {
            m_testResult = MdfAttachPathTestResult.Null;
            return m_testResult;
         }
         if (Sage.IO.PathUtils.IsAccessibleDirectory(m_directory) == false)
         {
            m_testResult = MdfAttachPathTestResult.DoesNotExist;
            return m_testResult;
         }
         if (Sage.IO.PathUtils.PathIsToNonSubstAndNonMappedDrive(m_directory) == false)
         {
            m_testResult = MdfAttachPathTestResult.FailedMapSubstTest;
            return m_testResult;
         }

        // this test fails for mapped network drives - moved 
        // to the test above to catch logical disk issues prior to checking for compression
        Win32_LogicalDiskCollection diskCollection = new Win32_LogicalDiskCollection();
        diskCollection.SafeFetch();
        // An empty disk collection, or a directory with no matching disk, passes as not
        // compressed.
        if ((diskCollection.Count > 0) && (diskCollection[m_directory] != null) && (diskCollection[m_directory].Compressed == true))
        {
           m_testResult = MdfAttachPathTestResult.Compressed;
           return m_testResult;
        }

        m_testResult = MdfAttachPathTestResult.TestSuccessful;
        return m_testResult;
      }

      private static string GetTestResultMessage(MdfAttachPathTestResult testResult, string directoryTested)
      {
         string testResultMessage = MdfAttachMsg.ResourceManager.GetString(testResult.ToString());

         // The Null message has no directory to insert, so it is returned unformatted; the other
         // messages take the directory as {0}.
         if (testResult != MdfAttachPathTestResult.Null)
         {
            testResultMessage = string.Format(testResultMessage, directoryTested);
         }
         return testResultMessage;
      }
   }
}
