using System;
using System.IO;
using System.Net;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Outcome of the network connectivity status indicator's test.
    /// </summary>
    internal enum MicrosoftNCSITestResult
    {
        Success,
        Failed
    }

    /// <summary>
    /// Tests the internet connection the way Windows' network connectivity status indicator (NCSI) does:
    /// its probe page must answer with its known text.
    /// </summary>
    internal static class ConnectivityStatusUtils
    {
        private const string ProbeUrl = "http://www.msftncsi.com/ncsi.txt";
        private const string ProbeContent = "Microsoft NCSI";

        public static MicrosoftNCSITestResult MicrosoftNCSITest()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ProbeUrl);
                request.Timeout = 10000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd().Trim() == ProbeContent ? MicrosoftNCSITestResult.Success : MicrosoftNCSITestResult.Failed;
                }
            }
            catch (WebException)
            {
                return MicrosoftNCSITestResult.Failed;
            }
        }
    }
}
