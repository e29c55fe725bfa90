using System;
using System.Collections.Generic;
using System.IO;

namespace Sage.Data.CRE
{
    /// <summary>
    /// The company-data connection of the process: that of the session's company
    /// (<see cref="CRESessionFactory.GetCRESession"/>).
    /// </summary>
    public static class CurrentConnectionInfo
    {
        /// <summary>The company-data connection of the session; null while it has no company.</summary>
        public static AccountingConnectionInfo GetAccountingInfo()
        {
            return CRESessionFactory.GetCRESession().CompanyDataFolderConnection;
        }

        /// <summary>Makes the connection's company folder, user and password the session's.</summary>
        public static void SetAccountingInfo(AccountingConnectionInfo accountingInfo)
        {
            CRESession session = CRESessionFactory.GetCRESession();
            session.CompanyDataFolder = accountingInfo.Database;
            session.UserName = accountingInfo.UserId;
            session.Password = accountingInfo.Password;
        }
    }

    /// <summary>
    /// Opens the data files of the session's company for the callers that hand a file's number on
    /// (the accounting repositories): a number stands for the file of the company folder until it is
    /// closed.
    /// </summary>
    public class FileOpenerUtility
    {
        private static readonly Dictionary<short, string> s_openFiles = new Dictionary<short, string>();
        private static short s_lastNumber;

        /// <summary>
        /// The number of the company's data file "name.extension" (in any case), now open; throws
        /// FileNotFoundException when the company folder holds no such file.
        /// </summary>
        public short OpenDataFile(string name, string extension)
        {
            string folder = CRESessionFactory.GetCRESession().CompanyDataFolder;
            folder = folder == null ? null : folder.Replace('\\', Path.DirectorySeparatorChar);
            string wanted = name + "." + extension;
            string found = null;
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                found = Array.Find(Directory.GetFiles(folder), file => string.Equals(Path.GetFileName(file), wanted, StringComparison.OrdinalIgnoreCase));
            }
            if (found == null)
            {
                throw new FileNotFoundException(string.Format("The company folder '{0}' holds no data file {1}.", folder, wanted), wanted);
            }
            lock (s_openFiles)
            {
                do
                {
                    s_lastNumber = (short)(s_lastNumber == short.MaxValue ? 1 : s_lastNumber + 1);
                }
                while (s_openFiles.ContainsKey(s_lastNumber));
                s_openFiles.Add(s_lastNumber, found);
                return s_lastNumber;
            }
        }

        /// <summary>Closes the file of the number; a number not open is ignored.</summary>
        public void CloseDataFile(short fileNumber)
        {
            lock (s_openFiles)
            {
                s_openFiles.Remove(fileNumber);
            }
        }
    }
}
