namespace Sage.EstimatingIntegration.Totals
{
    /// <summary>
    /// Shows the totals of an export: the estimate and production-unit transactions made.
    /// </summary>
    public partial class SummaryDialog
    {
        internal SummaryDialog(SummaryViewModel totals)
        {
            InitializeComponent();
            DataContext = totals;
        }
    }
}
