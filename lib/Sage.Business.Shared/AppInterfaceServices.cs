using Sage.Business.CRE.SetupCentral;
using Sage.Data.CRE;

namespace Sage.Business.CRE
{
    /// <summary>The interface through which one application passes its entries to another.</summary>
    public interface IAppInterface
    {
        string SourceApplication { get; }

        string DestinationApplication { get; }
    }

    /// <summary>
    /// The interfaces between the applications of the session's company (see
    /// DataFolderConfiguration.InterfaceActive).
    /// </summary>
    public class AppInterfaceServices
    {
        /// <summary>True, with the interface, when the source application passes its entries to the destination.</summary>
        public bool GetActiveInterfaceInfo(string sourceApplication, string destinationApplication, out IAppInterface appInterface)
        {
            DataFolderConfiguration company = new DataFolderConfiguration(CRESessionFactory.GetCRESession().CompanyDataFolder);
            bool active = company.InterfaceActive(sourceApplication, destinationApplication);
            appInterface = active ? new AppInterface(sourceApplication, destinationApplication) : null;
            return active;
        }

        private sealed class AppInterface : IAppInterface
        {
            public AppInterface(string source, string destination)
            {
                SourceApplication = source;
                DestinationApplication = destination;
            }

            public string SourceApplication { get; private set; }

            public string DestinationApplication { get; private set; }
        }
    }
}
