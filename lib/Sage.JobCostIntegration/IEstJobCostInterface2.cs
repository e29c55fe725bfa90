// The estimating program's contract with a job-cost integration (the host's interface assembly, not in
// the tree): the program composes the integration that exports this interface through MEF and calls it
// with the setup data it keeps for the estimate.
using System;
using System.Collections.Generic;

namespace Sage.JobCostIntegration
{
    /// <summary>
    /// A job-cost integration: log on to the accounting data, list and validate its codes, and take an
    /// estimate's export.
    /// </summary>
    public interface IEstJobCostInterface2
    {
        bool RightJustifyCategoryDefault { get; }
        bool RightJustifyCostCodeDefault { get; }
        bool RightJustifyJobDefault { get; }
        bool SupportCompanyNameDisplay { get; }
        bool SupportCostCodeList { get; }
        bool SupportJobList { get; }
        int MaxCategorySize { get; }
        int MaxCostCodeSize { get; }
        int MaxJobSize { get; }
        Version InterfaceVersion { get; }

        /// <summary>Asks the user for the accounting connection and the defaults; returns the data updated.</summary>
        JobCostSetupData SetupAccountingConnection(JobCostSetupData data);

        /// <summary>Logs on to the accounting data; the data tells whether the user got in.</summary>
        JobCostSetupData LogOn(JobCostSetupData data);

        IList<JobListData> JobList(JobCostSetupData data);

        IList<CostCodeListData> CostCodeList(JobCostSetupData data);

        IList<CategoryListData> CategoryList(JobCostSetupData data);

        JobCostSectionDefinitions SectionFormats(JobCostSetupData data);

        ValidationInfo ValidateJob(JobCostSetupData data, string code);

        ValidationInfo ValidateCostCode(JobCostSetupData data, string code);

        ValidationInfo ValidateCategory(JobCostSetupData data, string code);

        /// <summary>Called before an export: whether to export, with the user's options.</summary>
        ExportOptions StartExport(JobCostSetupData data, JobCostEstimateStartData estimateData);

        /// <summary>Sends the estimate to job cost; true when it was exported.</summary>
        bool ExportEstimate(JobCostSetupData data, JobCostExportSummary estimate);

        JobCostSetupData UpdateSetupAfterExport(JobCostSetupData data, JobCostExportSummary2 summary);
    }

    /// <summary>
    /// An integration that checks setup data the program has kept (e.g. whether the company still exists).
    /// </summary>
    public interface IValidateSetupDataInterface
    {
        ValidationResult ValidateSetupData(JobCostSetupData setupData);
    }

    /// <summary>The outcome of <see cref="IValidateSetupDataInterface.ValidateSetupData"/>.</summary>
    public class ValidationResult
    {
        public bool Succeeded { get; set; }

        public string Message { get; set; }
    }
}
