using System;
using System.Globalization;
using System.IO;
using Sage.JobCostIntegration;

namespace Sage.EstimatingIntegration
{
    /// <summary>What <see cref="TextExport"/> wrote: the lines of each kind and the estimate's amount.</summary>
    internal class TextTotals
    {
        public int EstimateLines { get; set; }

        public int ProductionUnitLines { get; set; }

        public double EstimateAmount { get; set; }
    }

    /// <summary>
    /// Writes an estimate's job cost transactions to a text file (.jce) instead of job cost: one line
    /// per transaction with the fields of the JCT transaction it would be (type, job, extra, cost code,
    /// category, units, amount, date, description), comma separated and quoted; estimate lines are
    /// type 1, production units type 4, and lines without amount or units are left out, as in an export
    /// to job cost.
    /// </summary>
    internal static class TextExport
    {
        public static TextTotals CreateExportFile(string fileName, JobCostExportSummary2 summary)
        {
            TextTotals totals = new TextTotals();
            string date = (summary.Options2.TransactionDate ?? DateTime.Now).ToString("d", CultureInfo.InvariantCulture);
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                foreach (JobCostExportEstimateDetails detail in summary.EstimateDetails)
                {
                    if (detail.Amount != 0.0 || detail.Unit != 0.0)
                    {
                        WriteLine(writer, 1, summary.JobIdentifier, detail.SortLevelValue, detail.CostCode, detail.CategoryValue, detail.Unit, detail.Amount, date, detail.Description);
                        totals.EstimateLines++;
                        totals.EstimateAmount += detail.Amount;
                    }
                }
                foreach (JobCostExportProductionUnitDetail detail in summary.ProductionUnitDetails)
                {
                    if (detail.ProductionUnit != 0.0)
                    {
                        WriteLine(writer, 4, summary.JobIdentifier, string.Empty, detail.CostCode, string.Empty, detail.ProductionUnit, 0.0, date, detail.Description);
                        totals.ProductionUnitLines++;
                    }
                }
            }
            return totals;
        }

        private static void WriteLine(TextWriter writer, int type, string job, string extra, string costCode, string category, double units, double amount, string date, string description)
        {
            writer.WriteLine(string.Join(",", new string[]
            {
                type.ToString(CultureInfo.InvariantCulture), Quote(job), Quote(extra), Quote(costCode), Quote(category),
                units.ToString(CultureInfo.InvariantCulture), amount.ToString(CultureInfo.InvariantCulture), date, Quote(description)
            }));
        }

        private static string Quote(string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }

    /// <summary>
    /// Writes the report of an export: the job, the estimate and the transaction date, then each
    /// estimate line and production unit with its codes, units and amount, and the total amount.
    /// </summary>
    internal static class ReportData
    {
        public static void CreateReport(JobCostExportSummary estimate, string fileName, DateTime transactionDate)
        {
            double total = 0.0;
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                writer.WriteLine("Job: {0} {1}", estimate.JobIdentifier, estimate.JobDescription);
                writer.WriteLine("Estimate: {0}", estimate.EstimateName);
                writer.WriteLine("Transaction date: {0:d}", transactionDate);
                writer.WriteLine();
                writer.WriteLine("{0,-12} {1,-15} {2,-5} {3,14} {4,14}  {5}", "Extra", "Cost code", "Cat", "Units", "Amount", "Description");
                foreach (JobCostExportEstimateDetails detail in estimate.EstimateDetails)
                {
                    writer.WriteLine("{0,-12} {1,-15} {2,-5} {3,14:N2} {4,14:N2}  {5}", detail.SortLevelValue, detail.CostCode, detail.CategoryValue, detail.Unit, detail.Amount, detail.Description);
                    total += detail.Amount;
                }
                foreach (JobCostExportProductionUnitDetail detail in estimate.ProductionUnitDetails)
                {
                    writer.WriteLine("{0,-12} {1,-15} {2,-5} {3,14:N2} {4,14}  {5}", string.Empty, detail.CostCode, string.Empty, detail.ProductionUnit, string.Empty, detail.Description);
                }
                writer.WriteLine();
                writer.WriteLine("Total amount: {0:N2}", total);
            }
        }
    }
}
