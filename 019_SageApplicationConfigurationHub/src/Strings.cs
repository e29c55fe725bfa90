namespace Sage.Application.ConfigurationHub
{
    using System.Resources;

    /// <summary>
    /// The texts of Strings.resx: the event log messages of a run.
    /// </summary>
    internal static class Strings
    {
        private static readonly ResourceManager s_resourceManager = new ResourceManager("Sage.Application.ConfigurationHub.Strings", typeof(Strings).Assembly);

        internal static string FailedEventMsg
        {
            get { return s_resourceManager.GetString("FailedEventMsg"); }
        }

        internal static string SuccessfullEventMsg
        {
            get { return s_resourceManager.GetString("SuccessfullEventMsg"); }
        }
    }
}
