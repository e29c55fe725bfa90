/*
 * Wraps a folder path and file name for a single file and offers existence, delete and access
 * checks on it. UserHasSecurityRights tests access by actually opening the file for read and
 * write. It removes the file again only if the probe created it, so a check on a missing file
 * leaves no file behind.
 */
using System;
using System.IO;

namespace Sage.CRE300.Licensing
{
    internal class ClientInfoStorage
    {

        public ClientInfoStorage(string filePath, string fileName)
        {
            if (string.IsNullOrEmpty(filePath) ||
                string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("You must pass valid parameters!");
            }

            FilePath = filePath;
            FileName = fileName;
        }

        public string FilePath { get; private set; }
        public string FileName { get; private set; }
        /// <summary>
        /// Plain concatenation with no separator added, so FilePath must already end with one:
        /// "dir\" + "ClientInfo.xml" gives "dir\ClientInfo.xml", but "dir" would give
        /// "dirClientInfo.xml".
        /// </summary>
        public string FullFileName { get { return FilePath + FileName; } }

        public void DeleteFile()
        {
            File.Delete(FullFileName);
        }

        public bool FileExists()
        {
            return File.Exists( FullFileName );
        }

        /// <summary>
        /// Returns true if the current user has security rights to the ClientInfoXml
        /// file.
        /// </summary>
        /// <returns></returns>
        public bool UserHasSecurityRights()
        {
            bool bReturn = true;
            try
            {
                // Recorded before opening because FileMode.OpenOrCreate creates the file, after
                // which existence can no longer tell whether the probe made it.
                bool bFileExisted = File.Exists(FullFileName);
                // Try to open the file
                using (FileStream fs = new FileStream(FullFileName, FileMode.OpenOrCreate,
                    FileAccess.ReadWrite, FileShare.ReadWrite, 1024))
                {
                    if (fs != null)
                    {
                        fs.Flush();
                        fs.Close();

                        // If the file did not exist, it should be removed here
                        if ( false == bFileExisted)
                        {
                            // Undoes the creation done by the probe so that only a pre-existing
                            // file remains.
                            File.Delete(FullFileName);
                        }

                    }
                }
            }
            catch (Exception)
            {
                // Any failure to open counts as no rights, including a missing folder, denied
                // access or a sharing conflict.
                bReturn = false;
            }
            return bReturn;

        }


    }
}
