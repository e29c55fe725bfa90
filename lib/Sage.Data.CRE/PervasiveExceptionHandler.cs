using Sage.Diagnostics;

namespace Sage.Data.CRE
{
    /// <summary>
    /// Reports the errors of a task on the company data (the data engine's among them) as the suite's
    /// data-access error reporter does.
    /// </summary>
    public class PervasiveExceptionHandler : ReportErrorExceptionHandler
    {
    }
}
