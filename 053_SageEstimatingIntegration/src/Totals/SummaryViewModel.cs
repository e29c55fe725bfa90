/*
 * Holds summary figures as plain settable properties: a totals-visibility flag that starts as
 * true, the estimate transaction count and amount, and the production unit transaction count.
 */
using Sage.EstimatingIntegration.ExportWizard;
using System.Windows;

namespace Sage.EstimatingIntegration.Totals
{
    class SummaryViewModel
    {
        public bool ShowTotals
        {
            get { return showTotals; }
            set {
                showTotals = value;
            }
        }

        public int EstimateTransactions { get; set; }

        public double EstimateAmount { get; set; }

        public int ProductionUnitTransactions { get; set; }

        private bool showTotals = true;
   }
}
