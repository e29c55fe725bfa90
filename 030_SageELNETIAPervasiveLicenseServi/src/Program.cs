/*
 * Runs the process as a Windows service host with one service.
 */
namespace Sage.ELNETIA.PervasiveLicenseService
{
    using System.ServiceProcess;

    public static class Program
    {
        public static void Main()
        {
            // Blocks until the service stops.
            ServiceBase.Run(new ServiceBase[] { new PervasiveLicenseCheckerService() });
        }
    }
}
