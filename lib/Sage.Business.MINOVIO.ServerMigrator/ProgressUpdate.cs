using System;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>The steps of a server migration.</summary>
    public enum MigrateStep
    {
        MigrateCommon,
        MigrateGlobalData,
        MigrateCustomReports,
        MigrateCustomInquiries,
        MigrateCustomFormulas,
        QueryApplicationItems,
        ApplyAVCustomization,
        UpdateCustomFields,
        SynchReportsSecurity,
        SynchInquiriesSecurity,
        MigrationComplete
    }

    /// <summary>The steps of a data-folder migration.</summary>
    public enum DataFolderMigrateStep
    {
        PreMigrationStep,
        DataMatchingStep,
        MigratingDataFolder,
        Closing
    }

    public delegate void ProgressUpdateEventHandler(object sender, ProgressUpdateEventArgs e);

    /// <summary>
    /// How far a migration is: the step and the item of the step being processed (a server
    /// migration), or the data folder and its item (a data-folder migration).
    /// </summary>
    public class ProgressUpdateEventArgs : EventArgs
    {
        public MigrateStep MigrateStep { get; set; }

        public string Message { get; set; }

        public int StepBeingProcessed { get; set; }

        public int TotalNumberOfSteps { get; set; }

        public int ItemBeingProcessed { get; set; }

        public int TotalNumberOfItems { get; set; }

        public DataFolderMigrateStep DataFolderMigrateStep { get; set; }

        public string OverallProgressMessage { get; set; }

        public string CurrentDataFolderPath { get; set; }

        public int CurrentDataFolderCount { get; set; }

        public int TotalNumberofDataFolders { get; set; }

        public string DataFolderMessage { get; set; }

        /// <summary>The item's work is done: only the detail progress is to be filled.</summary>
        public bool UpdateDetailProgressBarSetMax { get; set; }
    }
}
