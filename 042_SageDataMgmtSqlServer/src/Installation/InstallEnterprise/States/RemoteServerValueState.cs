/*
 * Checks the remote server value for the enterprise installation and keeps working with the user
 * until the value passes or the user gives up. Each pass rejects an empty value, then a local host
 * name, then a server that does not answer a ping. On failure it shows a Yes/No box with the
 * reason; Yes opens the remote server dialog, and the new choice is retried after the exit code
 * info is cleared. Only a value that passes is written to the SQL path configuration. Answering No
 * or cancelling the dialog leaves the state FAILED with the last check's exit code.
 */
using System.Text;
using System.Windows.Forms;
using Sage.DataMgmtSqlServer;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;
using Sage.Installation.StateMachine;
using Sage.Configuration;
using System.Net.NetworkInformation;

namespace Sage.DataMgmtSqlServer.Installation.InstallEnterprise.States
{
    /// <summary>
    /// contains the necessary logic to check if the value of the remote server is valid, and if not let
    /// the user select a new remote server value, until the test succeeds or the user cancels the operation
    /// </summary>
    internal class RemoteServerValueState : BaseInstallationState
    {
        private EnterpriseInstallationStateObj m_enterpriseInstallationObj;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="enterpriseInstallationObj"></param>
        public RemoteServerValueState(EnterpriseInstallationStateObj enterpriseInstallationObj)
            : base(enterpriseInstallationObj)
        {
            m_enterpriseInstallationObj = enterpriseInstallationObj;
        }

        /// <summary>
        /// gets the unique state id
        /// </summary>
        public override int StateId
        {
            get { return EnterpriseInstallationStateObj.EnterpriseRemoteServerState; }
        }

        /// <summary>
        /// gets the next state id that will be executed depending on the outcome of the execution of this state
        /// </summary>
        public override int NextStateId
        {
            get
            {
                // This tests for FAILED and not for SUCCEEDED, so any status other than FAILED
                // proceeds to the SQL connection state.
                if (Status == StateExecutionStatus.FAILED)
                {
                    return EnterpriseInstallationStateObj.EnterpriseFailedState;
                }
                else
                {
                    return EnterpriseInstallationStateObj.EnterpriseSqlConnectionState;
                }
            }
        }

        /// <summary>
        /// performs the necessary remote server check operation
        /// </summary>
        public override void ExecuteState()
        {
            StateConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.RemoteServerValueMsg);

            // The loop starts from the stored value. A dialog choice replaces only this local copy
            // until it is saved at the end.
            string serverValue = m_enterpriseInstallationObj.RemoteServer;

            while (true)
            {
                bool valueFound = checkForValidValue(serverValue);

                // The && short-circuits, so an empty value is never passed to the localhost and
                // ping tests.
                if (valueFound && testRemoteServerValue(serverValue))
                {
                    SetStatus(StateExecutionStatus.SUCCEEDED);
                    break;
                }

                // ExitCodeMessage holds the text set by the check that failed, such as the
                // localhost or the not-reachable message. For an empty value, the not-found text
                // below replaces it.
                string message = ExitCodeMessage;

                if (!valueFound)
                {
                    message = EnterpriseInstallationMsg.RemoteServerValueNotFoundMsg;
                }

                message = message + "\n" + EnterpriseInstallationMsg.ChooseAnotherServerMsg;

                string caption = EnterpriseInstallationMsg.InvalidRemoteServerCaption;

                DialogResult chooseAnotherAnswer = StateConfigObj.Notify.PostSafeMessageBox(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (chooseAnotherAnswer == DialogResult.No)
                {
                    break;
                }

                string selection;

                DialogResult serverDialogResult = m_enterpriseInstallationObj.InstallationGui.ShowRemoteServerDlg(out selection);

                // Cancelling the server dialog ends the loop. The status stays FAILED, as set by
                // the check that just failed.
                if (serverDialogResult != DialogResult.OK)
                {
                    break;
                }

                serverValue = selection;

                // Cleared so the next pass reports only its own result. The next check overwrites
                // the status with SUCCEEDED or FAILED.
                ClearExitCodeInfo();
            }

            // Every pass that does not succeed has set FAILED before the loop can break, so only a
            // value that passed all checks reaches this save.
            if (Status != StateExecutionStatus.FAILED)
            {
                Paths.Sql.SetRemoteServer(serverValue);
            }
        }

        /// <summary>
        /// perform a preliminary check for empty value
        /// </summary>
        private bool checkForValidValue(string remoteServerValue)
        {
            // Both null and an empty string fail here. A whitespace-only value passes this test
            // and goes on to the localhost check and the ping.
            if (string.IsNullOrEmpty(remoteServerValue))
            {
                StateConfigObj.Notify.WriteLine(EnterpriseInstallationMsg.RemoteServerValueInvalid);

                SetExitCodeInfo(EnterpriseInstallationStateExitCode.RemoteServerValue, 
                    string.Format(EnterpriseInstallationMsg.ConnectRemoteServer, "[undefined]"));

                SetStatus(StateExecutionStatus.FAILED);

                return false;
            }
            else
            {
                return true;
            }
        }

        private bool testRemoteServerValue(string remoteServerValue)
        {
            // Local host names are rejected before any network traffic, because this state needs a
            // different machine.
            if (IPCompare.IsLocalHostName(remoteServerValue))
            {
                string message = string.Format(EnterpriseInstallationMsg.RemoteServerLocalhost, remoteServerValue);

                StateConfigObj.Notify.WriteLine(message);

                StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.RemoteServerValueNOK, remoteServerValue));

                SetExitCodeInfo(EnterpriseInstallationStateExitCode.RemoteServerLocalhost, message);

                SetStatus(StateExecutionStatus.FAILED);

                return false;
            }

            StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.PingRemoteServerMsg, remoteServerValue));
            
            // A server that does not reply, or that throws while being pinged, fails with the
            // not-reachable exit code. This replaces any earlier exit code text.
            if (!pingRemoteServer(remoteServerValue))
            {
                StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.PingRemoteServerNOK, remoteServerValue));

                StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.RemoteServerValueNOK, remoteServerValue));

                SetExitCodeInfo(EnterpriseInstallationStateExitCode.RemoteServerNotReachable, 
                    string.Format(EnterpriseInstallationMsg.RemoteServerNotReachable, remoteServerValue));
            
                SetStatus(StateExecutionStatus.FAILED);

                return false;
            }
            
            StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.PingRemoteServerOK, remoteServerValue));

            StateConfigObj.Notify.WriteLine(string.Format(EnterpriseInstallationMsg.RemoteServerValueOK, remoteServerValue));

            return true;
        }

        private bool pingRemoteServer(string remoteServer)
        {
            // Sends a single echo with a 32-byte ASCII payload and DontFragment set. The timeout
            // is 120 milliseconds, so a host that answers more slowly than that counts as
            // unreachable.
            Ping pingSender = new Ping ();

            PingOptions options = new PingOptions ();
            options.DontFragment = true;
            
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes (data);
            int timeout = 120;

            try
            {
                PingReply reply = pingSender.Send (remoteServer, timeout, buffer, options);

                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, such as a name that cannot be resolved, is treated as unreachable
                // and does not escape the state.
                return false;
            }
            finally
            {
                // The Ping object is disposed on every path, including the exception path.
                pingSender.Dispose();
            }
        }

        /// <summary>
        /// gets the name of this state
        /// </summary>
        public override string Name
        {
            get { return EnterpriseInstallationMsg.RemoteServerValueState; }
        }

        /// <summary>
        /// gets the description of this state
        /// </summary>
        public override string Description
        {
            get { return EnterpriseInstallationMsg.RemoteServerValueStateDescription; }
        }
    }
}
