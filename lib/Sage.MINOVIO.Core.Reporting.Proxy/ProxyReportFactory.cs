namespace Sage.MINOVIO.Core.Reporting.Proxy
{
    /// <summary>
    /// Makes the reports of the reporting services for a caller that works with them through
    /// <see cref="IReport"/>: each one a report of the suite's report engine wrapper.
    /// </summary>
    public class ProxyReportFactory
    {
        public IReport CreateReport()
        {
            return new Report();
        }
    }
}
