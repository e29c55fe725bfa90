/*
 * Migrates companies' data folders as a screen's DataTables direct, acting only on rows whose
 * SelectColumn reads "True". MigrateDataFolders does one kind of work per call: copying folders
 * and recording the copies, rewriting macro printer names, or copying attachment folders and
 * repointing the attachment lists. UpdateMacroPrinterNameList and PopulateAttachmentPathList fill
 * the printer and attachment tables those runs use, reading from NewDataLocation, so they find
 * data only once the folders have been copied. Attachment paths gather in a dictionary across
 * calls until ClearFullAttachmentPathList. Failures are counted by CopyFile, and every run ends by
 * saving a journal to JournalFilePath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// The data-folder migration. The rows of the data-folder table (SelectColumn,
    /// CompanyNameColumn, OldDataLocation, NewDataLocation, MacroPrintersRetrieved,
    /// AttachmentPathsRetrieved) that are selected are migrated: their folders copied to the new
    /// location, the printer names of their report macros (*.mac files, lines "Printer=name")
    /// changed, or their attachments (the folders listed in the data folder's Attachments.lst)
    /// copied to new paths.
    /// </summary>
    public partial class MigrateFiles
    {
        /// <summary>What a data-folder run migrates.</summary>
        public enum DataMigrationProcessType
        {
            BackUpData,
            Macros,
            StandardAttachments
        }

        private const string MacroFilePattern = "*.mac";
        /// <summary>
        /// Matched with StartsWith at the start of the line, so case and leading spaces count.
        /// </summary>
        private const string PrinterLinePrefix = "Printer=";
        private const string AttachmentListFileName = "Attachments.lst";

        /// <summary>Every attachment path read so far, with the data folders that use it.</summary>
        private readonly Dictionary<string, List<string>> m_fullAttachmentPathList = new Dictionary<string, List<string>>();

        /// <summary>
        /// Migrates the selected data folders as the process type says, then writes the journal.
        /// </summary>
        public void MigrateDataFolders(DataTable dataFolders, DataTable printerNameList, DataTable attachmentPathList, DataMigrationProcessType processType)
        {
            // Reset so the closing journal line counts only this run's failed copies.
            FailureCount = 0;
            // Fixed as a list so the count and the indexes stay the same during the run.
            List<DataRow> selected = Selected(dataFolders).ToList();
            Journal journal = new Journal("Data folder migration: " + processType);
            RaiseFolderProgress(DataFolderMigrateStep.PreMigrationStep, string.Format("Data folders to migrate: {0}", selected.Count), string.Empty, 1, selected.Count, string.Empty, 0, 0);
            for (int folder = 0; folder < selected.Count; folder++)
            {
                string oldFolder = selected[folder]["OldDataLocation"].ToString();
                string newFolder = selected[folder]["NewDataLocation"].ToString();
                journal.Add(string.Empty);
                journal.Add(string.Format("{0} -> {1}", oldFolder, newFolder));
                switch (processType)
                {
                    case DataMigrationProcessType.BackUpData:
                        string[] files = Directory.GetFiles(oldFolder, "*", SearchOption.AllDirectories);
                        for (int item = 0; item < files.Length; item++)
                        {
                            // The path below the old folder: old "\\s\d\C1" and file
                            // "\\s\d\C1\sub\a.dat" give "sub\a.dat", copied to the same place
                            // below the new folder.
                            string relative = files[item].Substring(oldFolder.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                            RaiseFolderProgress(DataFolderMigrateStep.MigratingDataFolder, null, oldFolder, folder + 1, selected.Count, "Copying " + relative, item + 1, files.Length);
                            CopyFile(files[item], Path.Combine(newFolder, relative), journal);
                        }
                        // Makes the new folder even when the old one held no files, since CopyFile
                        // only makes the folders of files it copies.
                        Directory.CreateDirectory(newFolder);
                        Utility.WriteOldServerLocation(newFolder, oldFolder);
                        // AddDataFolder adds the path only when the company's entry lacks it, so a
                        // repeated run doesn't list it twice.
                        CompanyList.AddDataFolder(selected[folder]["CompanyNameColumn"].ToString(), newFolder);
                        break;
                    case DataMigrationProcessType.Macros:
                        UpdateMacros(newFolder, printerNameList, journal);
                        break;
                    case DataMigrationProcessType.StandardAttachments:
                        // Attachments are done once after the loop, since one attachment path can
                        // serve several data folders.
                        break;
                }
                RaiseFolderProgress(DataFolderMigrateStep.MigratingDataFolder, null, oldFolder, folder + 1, selected.Count, string.Empty, 0, 0, true);
            }
            if (processType == DataMigrationProcessType.StandardAttachments)
            {
                MigrateAttachments(attachmentPathList, journal);
            }
            journal.Add(string.Empty);
            journal.Add(string.Format("Done; {0} items could not be migrated.", FailureCount));
            journal.Save(JournalFilePath);
            RaiseFolderProgress(DataFolderMigrateStep.Closing, "Migration complete", string.Empty, selected.Count, selected.Count, string.Empty, 0, 0);
        }

        /// <summary>
        /// Adds the printer names of the selected migrated folders' macros that the list lacks
        /// (new name = old name).
        /// </summary>
        public void UpdateMacroPrinterNameList(DataTable dataFolders, DataTable printerNameList)
        {
            // Rows already scanned are skipped; a bool column's true reads as "True".
            foreach (DataRow row in Selected(dataFolders).Where(row => row["MacroPrintersRetrieved"].ToString() != "True"))
            {
                string folder = row["NewDataLocation"].ToString();
                // A missing new folder yields no macros, and the row is still marked as scanned
                // below.
                IEnumerable<string> macros = Directory.Exists(folder) ? Directory.GetFiles(folder, MacroFilePattern, SearchOption.AllDirectories) : new string[0];
                // Each line "Printer=HP1" in any macro gives "HP1", once however often it occurs.
                foreach (string printer in macros.SelectMany(File.ReadAllLines).Where(line => line.StartsWith(PrinterLinePrefix)).Select(line => line.Substring(PrinterLinePrefix.Length)).Distinct())
                {
                    // A printer already listed keeps its row, so a new name the user entered is
                    // not overwritten.
                    if (!printerNameList.Rows.Cast<DataRow>().Any(existing => existing["OldMacroPrinterName"].ToString() == printer))
                    {
                        // Fills the table's first two columns in order; the new name starts equal
                        // to the old, so the macro is unchanged unless it is edited.
                        printerNameList.Rows.Add(printer, printer);
                    }
                }
                row["MacroPrintersRetrieved"] = true;
            }
        }

        /// <summary>
        /// Reads the attachment paths of the selected migrated folders and lists every path read so
        /// far, with the folders using it; true when the list was made.
        /// </summary>
        public bool PopulateAttachmentPathList(DataTable dataFolders, DataTable attachmentPathList)
        {
            foreach (DataRow row in Selected(dataFolders).Where(row => row["AttachmentPathsRetrieved"].ToString() != "True"))
            {
                string folder = row["NewDataLocation"].ToString();
                string listFile = Path.Combine(folder, AttachmentListFileName);
                // Blank lines are skipped, but kept lines are not trimmed, so the key is the exact
                // line MigrateAttachments later matches.
                foreach (string path in File.Exists(listFile) ? File.ReadAllLines(listFile).Where(line => line.Trim().Length > 0) : new string[0])
                {
                    List<string> folders;
                    if (!m_fullAttachmentPathList.TryGetValue(path, out folders))
                    {
                        m_fullAttachmentPathList[path] = folders = new List<string>();
                    }
                    if (!folders.Contains(folder))
                    {
                        folders.Add(folder);
                    }
                }
                row["AttachmentPathsRetrieved"] = true;
            }
            // Rebuilt from the whole dictionary each call, so paths from earlier calls come back
            // and earlier edits to the table's rows are replaced.
            attachmentPathList.Clear();
            foreach (KeyValuePair<string, List<string>> path in m_fullAttachmentPathList)
            {
                // Values go in the table's column order: selected, the path as both old and new
                // path, two false flags, the folders joined by ';' (split again by
                // MigrateAttachments), and false.
                attachmentPathList.Rows.Add(true, path.Key, path.Key, false, false, string.Join(";", path.Value), false);
            }
            return true;
        }

        /// <summary>
        /// Without this, paths read earlier stay in every table PopulateAttachmentPathList builds.
        /// </summary>
        public void ClearFullAttachmentPathList()
        {
            m_fullAttachmentPathList.Clear();
        }

        /// <summary>Changes the macros' printer names as the list says.</summary>
        private void UpdateMacros(string folder, DataTable printerNameList, Journal journal)
        {
            // ToDictionary throws when two rows share an old name; UpdateMacroPrinterNameList
            // never adds one already listed.
            Dictionary<string, string> names = printerNameList.Rows.Cast<DataRow>()
                .ToDictionary(row => row["OldMacroPrinterName"].ToString(), row => row["NewMacroPrinterName"].ToString());
            // Only the macros of the new copy are changed.
            foreach (string macro in Directory.GetFiles(folder, MacroFilePattern, SearchOption.AllDirectories))
            {
                string[] lines = File.ReadAllLines(macro);
                string newName;
                for (int index = 0; index < lines.Length; index++)
                {
                    // With a row HP1 → HP2, "Printer=HP1" becomes "Printer=HP2"; names not in the
                    // list stay.
                    if (lines[index].StartsWith(PrinterLinePrefix) && names.TryGetValue(lines[index].Substring(PrinterLinePrefix.Length), out newName))
                    {
                        lines[index] = PrinterLinePrefix + newName;
                    }
                }
                // Every macro is rewritten and journaled, even one where no line changed.
                File.WriteAllLines(macro, lines);
                journal.Add("Updated the printers of " + macro);
            }
        }

        /// <summary>
        /// Copies each selected valid attachment folder to its new path and points the data
        /// folders' attachment lists at it.
        /// </summary>
        private void MigrateAttachments(DataTable attachmentPathList, Journal journal)
        {
            // Selected rows whose OldPathIsNotUNC or OldPathIsNotAccessible reads "True" are
            // skipped.
            foreach (DataRow row in Selected(attachmentPathList).Where(row => row["OldPathIsNotUNC"].ToString() != "True" && row["OldPathIsNotAccessible"].ToString() != "True"))
            {
                string oldPath = row["OldAttachmentPath"].ToString();
                string newPath = row["NewAttachmentPath"].ToString();
                journal.Add(string.Format("Attachments {0} -> {1}", oldPath, newPath));
                foreach (string file in Directory.GetFiles(oldPath, "*", SearchOption.AllDirectories))
                {
                    // Same relative-path mapping as the folder copy, below the new attachment
                    // path.
                    CopyFile(file, Path.Combine(newPath, file.Substring(oldPath.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)), journal);
                }
                // The folders recorded for this path by PopulateAttachmentPathList.
                foreach (string folder in row["ApplicableDataFolders"].ToString().Split(';'))
                {
                    string listFile = Path.Combine(folder, AttachmentListFileName);
                    // Only lines equal to the old path change: a line "\\s\att" with new path
                    // "\\n\att" becomes "\\n\att"; other lines stay.
                    File.WriteAllLines(listFile, File.ReadAllLines(listFile).Select(line => line == oldPath ? newPath : line));
                }
            }
        }

        private static IEnumerable<DataRow> Selected(DataTable table)
        {
            // Compares the cell's text, so only a true bool or the text "True" selects a row; an
            // empty cell does not.
            return table.Rows.Cast<DataRow>().Where(row => row["SelectColumn"].ToString() == "True");
        }

        /// <summary>
        /// Fills only the data-folder fields of the event; the server fields keep their defaults.
        /// </summary>
        private void RaiseFolderProgress(DataFolderMigrateStep step, string overallMessage, string folder, int folderCount, int folders, string folderMessage, int item, int items, bool setMax = false)
        {
            RaiseProgress(new ProgressUpdateEventArgs
            {
                DataFolderMigrateStep = step,
                OverallProgressMessage = overallMessage,
                CurrentDataFolderPath = folder,
                CurrentDataFolderCount = folderCount,
                TotalNumberofDataFolders = folders,
                DataFolderMessage = folderMessage,
                ItemBeingProcessed = item,
                TotalNumberOfItems = items,
                UpdateDetailProgressBarSetMax = setMax
            });
        }
    }
}
