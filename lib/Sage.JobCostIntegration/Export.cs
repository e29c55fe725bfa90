using System;
using System.Collections.Generic;

namespace Sage.JobCostIntegration
{
    /// <summary>A work-breakdown code of the estimate and the values it takes.</summary>
    public class WbsDefinition
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public IList<string> Values { get; set; }
    }

    /// <summary>What the program knows of an estimate when an export starts.</summary>
    public class JobCostEstimateStartData
    {
        public string Job { get; set; }

        public string EstimateName { get; set; }

        public string ProjectName { get; set; }

        public IList<WbsDefinition> WbsDefinitionsList { get; set; }
    }

    /// <summary>How the lines of an export are sorted into extras.</summary>
    public enum ExtrasSortLevel
    {
        None,
        Location,
        Attribute
    }

    /// <summary>The integration's answer to <see cref="IEstJobCostInterface2.StartExport"/>.</summary>
    public class ExportOptions
    {
        public bool StartExport { get; set; }
    }

    /// <summary>The export options the user chose in the integration's export dialog.</summary>
    public class ExportOptions2 : ExportOptions
    {
        public bool AllocateAddons { get; set; }

        public bool RoundQuantities { get; set; }

        /// <summary>The export report to write, or empty.</summary>
        public string ReportFileName { get; set; }

        /// <summary>The text file to export to instead of job cost, or empty.</summary>
        public string TextFileName { get; set; }

        public DateTime? TransactionDate { get; set; }

        public bool GenerateExtras { get; set; }

        public ExtrasSortLevel SortLevel { get; set; }

        public string SortLevelValue { get; set; }

        public int SortLevelWbsIndex { get; set; }
    }

    /// <summary>An estimate line: its amount and units for a cost code and category.</summary>
    public class JobCostExportEstimateDetails
    {
        public string Description { get; set; }

        public string CostCode { get; set; }

        public string CategoryValue { get; set; }

        /// <summary>The unit of the line's quantity.</summary>
        public string UnitDescription { get; set; }

        /// <summary>The extra the line goes to (the value of the sort level).</summary>
        public string SortLevelValue { get; set; }

        public string SortLevelDescription { get; set; }

        public double Unit { get; set; }

        public double Amount { get; set; }
    }

    /// <summary>A production-unit line: the units of a cost code.</summary>
    public class JobCostExportProductionUnitDetail
    {
        public string Description { get; set; }

        public string CostCode { get; set; }

        public double ProductionUnit { get; set; }

        /// <summary>The unit of the production units.</summary>
        public string UnitDescription { get; set; }
    }

    /// <summary>An estimate to export: the job and its lines.</summary>
    public class JobCostExportSummary
    {
        private readonly List<JobCostExportEstimateDetails> _estimateDetails = new List<JobCostExportEstimateDetails>();
        private readonly List<JobCostExportProductionUnitDetail> _productionUnitDetails = new List<JobCostExportProductionUnitDetail>();

        public string EstimateName { get; set; }

        public string JobIdentifier { get; set; }

        public string JobDescription { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string PostalCode { get; set; }

        public uint JobSize { get; set; }

        public string JobSizeUnits { get; set; }

        public ExportOptions Options { get; set; }

        public IList<JobCostExportEstimateDetails> EstimateDetails
        {
            get { return _estimateDetails; }
        }

        public IList<JobCostExportProductionUnitDetail> ProductionUnitDetails
        {
            get { return _productionUnitDetails; }
        }
    }

    /// <summary>An estimate to export with the options of <see cref="ExportOptions2"/>.</summary>
    public class JobCostExportSummary2 : JobCostExportSummary
    {
        public ExportOptions2 Options2
        {
            get { return Options as ExportOptions2; }
        }
    }

    /// <summary>The integration can't reach the accounting data.</summary>
    [Serializable]
    public class JobCostInterfaceException : Exception
    {
        public JobCostInterfaceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The accounting program the integration needs is not installed.</summary>
    [Serializable]
    public class JobCostInterfaceInstallationException : Exception
    {
        public JobCostInterfaceInstallationException(string message)
            : base(message)
        {
        }

        public JobCostInterfaceInstallationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
