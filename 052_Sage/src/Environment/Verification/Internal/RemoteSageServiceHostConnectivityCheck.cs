/*
 * Checks from a workstation whether the configured accounting server can be reached. The steps run
 * in order: skip when no server is set or the server is this machine, then network availability,
 * then DNS resolution, then a ping with a five-second timeout. The first step that fails returns a
 * fail result, built mostly by the private Fail helper from a summary format and a how-to-fix
 * text. Passing every step gives a pass result that names the server.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Sage.Configuration;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Checks that the accounting server, whose service host the workstation uses, can be reached over the network.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    sealed class RemoteSageServiceHostConnectivityCheck : SystemCheck
    {
        public RemoteSageServiceHostConnectivityCheck()
            : base(Strings.RemoteSageServiceHostConnectivityCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            string server = Paths.Accounting.AccountingServerName;
            // A null or empty name, or one equal to this computer's name ignoring case, leaves no
            // remote host to test, so the check passes with the skipped message instead of
            // failing.
            if (string.IsNullOrEmpty(server) || string.Equals(server, System.Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                return SystemCheckResult.CreatePassResult(this, Strings.RemoteSageServiceHostConnectivityCheckSkipped);
            }

            // Tested before resolution so that a machine with no network reports that cause rather
            // than a resolution or ping failure.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                return Fail(Strings.RemoteSageServiceHostConnectivityCheckFailed_NetworkUnavailableFormat, server,
                    Strings.RemoteSageServiceHostConnectivityCheckFailed_FixNetworkUnavailable);
            }

            try
            {
                // Only whether resolution succeeds matters, and the returned addresses are
                // discarded; a SocketException here means the name could not be resolved.
                Dns.GetHostAddresses(server);
            }
            catch (SocketException)
            {
                return Fail(Strings.RemoteSageServiceHostConnectivityCheckFailed_CouldNotResolveServerFormat, server,
                    string.Format(CultureInfo.CurrentCulture, Strings.RemoteSageServiceHostConnectivityCheckFailed_FixCouldNotResolveServerFormat, server));
            }

            try
            {
                using (Ping ping = new Ping())
                {
                    // The timeout is 5000 milliseconds; any status other than Success, such as
                    // TimedOut, counts as the server not responding.
                    if (ping.Send(server, 5000).Status != IPStatus.Success)
                    {
                        return Fail(Strings.RemoteSageServiceHostConnectivityCheckFailed_ServerNotRespondingFormat, server,
                            string.Format(CultureInfo.CurrentCulture, Strings.RemoteSageServiceHostConnectivityCheckFailed_FixServerNotRespondingFormat, server));
                    }
                }
            }
            catch (PingException exception)
            {
                // This failure has no how-to-fix text, so the exception message is added as a
                // detail item instead.
                AddDetailsItem(exception.Message);
                return SystemCheckResult.CreateFailResult(this, Strings.RemoteSageServiceHostConnectivityCheckFailed_UnknownException);
            }

            return SystemCheckResult.CreatePassResult(this, string.Format(CultureInfo.CurrentCulture, Strings.RemoteSageServiceHostConnectivityCheckPassedFormat, server));
        }

        /// <summary>
        /// Fills the summary format with the server name in the current culture and attaches the
        /// fix text as failure info.
        /// </summary>
        private ISystemCheckResult Fail(string summaryFormat, string server, string howToFix)
        {
            return SystemCheckResult.CreateFailResult(this, string.Format(CultureInfo.CurrentCulture, summaryFormat, server),
                new SystemCheckFailureInfo(howToFix));
        }
    }
}
