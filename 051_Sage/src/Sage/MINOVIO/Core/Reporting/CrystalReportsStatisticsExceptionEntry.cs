namespace Sage.MINOVIO.Core.Reporting
{
    /// <summary>
    /// Used for un-serializing <see cref="CrystalReportsStatistics"/>: one exception met while a
    /// report was loaded or saved.
    /// </summary>
    public class CrystalReportsStatisticsExceptionEntry
    {
        public bool LoadingReport { get; set; }

        public bool SavingReport { get; set; }

        public string ReportFilename { get; set; }

        public string RawExceptionMessage { get; set; }

        public string Message { get; set; }
    }
}
