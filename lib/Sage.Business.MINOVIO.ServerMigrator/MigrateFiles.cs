using System;
using System.IO;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// Migrates the old server's files to the new server (<see cref="Utility.DestinationServerLocation"/>),
    /// one step at a time, and companies' data folders, raising <see cref="ProgressUpdate"/> as it
    /// goes and writing what it did to the journal (<see cref="JournalFilePath"/>).
    /// </summary>
    public partial class MigrateFiles
    {
        /// <summary>The file steps of a server migration: the step, its folder and its message.</summary>
        private static readonly Tuple<MigrateStep, string[], string>[] s_serverSteps =
        {
            Tuple.Create(MigrateStep.MigrateCommon, new[] { "Accounting", "Dictionary" }, "Migrating the dictionaries"),
            Tuple.Create(MigrateStep.MigrateGlobalData, new[] { "Accounting", "Global" }, "Migrating the global data"),
            Tuple.Create(MigrateStep.MigrateCustomReports, new[] { "Accounting", "Custom", "Reports" }, "Migrating the custom reports"),
            Tuple.Create(MigrateStep.MigrateCustomInquiries, new[] { "Accounting", "Custom", "Inquiries" }, "Migrating the custom inquiries"),
            Tuple.Create(MigrateStep.MigrateCustomFormulas, new[] { "Accounting", "Custom", "Formulas" }, "Migrating the custom formulas")
        };

        public event ProgressUpdateEventHandler ProgressUpdate;

        /// <summary>The journal file (PDF) a migration writes.</summary>
        public string JournalFilePath { get; set; }

        /// <summary>The number of items the last migration could not migrate.</summary>
        public int FailureCount { get; private set; }

        /// <summary>
        /// Copies each step's folder of the old server to the same folder of the new server,
        /// replacing files already there, then records the server as migrated.
        /// </summary>
        public void Migrate(string sourceServerPath)
        {
            FailureCount = 0;
            string destination = Utility.DestinationServerLocation;
            Journal journal = new Journal("Server migration");
            journal.Add("Old server: " + sourceServerPath);
            journal.Add("New server: " + destination);
            for (int step = 0; step < s_serverSteps.Length; step++)
            {
                MigrateStep migrateStep = s_serverSteps[step].Item1;
                string message = s_serverSteps[step].Item3;
                string sourceFolder = Utility.ServerFolder(sourceServerPath, s_serverSteps[step].Item2);
                string destinationFolder = Utility.ServerFolder(destination, s_serverSteps[step].Item2);
                string[] files = Directory.Exists(sourceFolder) ? Directory.GetFiles(sourceFolder, "*", SearchOption.AllDirectories) : new string[0];
                journal.Add(string.Empty);
                journal.Add(string.Format("{0}: {1} files from {2}", message, files.Length, sourceFolder));
                RaiseServerProgress(migrateStep, message, step + 1, 0, files.Length);
                for (int item = 0; item < files.Length; item++)
                {
                    string relative = files[item].Substring(sourceFolder.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    CopyFile(files[item], Path.Combine(destinationFolder, relative), journal);
                    RaiseServerProgress(migrateStep, message, step + 1, item + 1, files.Length);
                }
            }
            Utility.ServerMigrationStatus = "Migrated";
            journal.Add(string.Empty);
            journal.Add(string.Format("Migration complete; {0} files could not be copied.", FailureCount));
            journal.Save(JournalFilePath);
            RaiseServerProgress(MigrateStep.MigrationComplete, "Migration complete", s_serverSteps.Length, 0, 0);
        }

        /// <summary>
        /// Copies the file, replacing one already there; a file that can't be copied is counted
        /// and journaled.
        /// </summary>
        private void CopyFile(string source, string destination, Journal journal)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                File.Copy(source, destination, true);
                journal.Add("Copied " + destination);
            }
            catch (Exception exception)
            {
                FailureCount++;
                journal.Add(string.Format("Could not copy {0}: {1}", source, exception.Message));
            }
        }

        private void RaiseServerProgress(MigrateStep step, string message, int stepBeingProcessed, int item, int items)
        {
            RaiseProgress(new ProgressUpdateEventArgs
            {
                MigrateStep = step,
                Message = message,
                StepBeingProcessed = stepBeingProcessed,
                TotalNumberOfSteps = s_serverSteps.Length,
                ItemBeingProcessed = item,
                TotalNumberOfItems = items
            });
        }

        private void RaiseProgress(ProgressUpdateEventArgs e)
        {
            ProgressUpdateEventHandler handler = ProgressUpdate;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
