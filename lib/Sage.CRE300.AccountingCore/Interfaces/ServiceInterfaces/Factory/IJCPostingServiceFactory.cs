namespace Sage.CRE300.AccountingCore.Interfaces.ServiceInterfaces.Factory
{
    /// <summary>
    /// Hands out job cost posting services over the JCT files it is given.
    /// </summary>
    public interface IJCPostingServiceFactory
    {
        IJCPostingService GetService();

        /// <summary>The new and current JCT files that later services post; blank names are kept.</summary>
        void SetFileNames(string newFileName, string currentFileName);
    }
}
