/*
 * Obtains a connected SQL Server engine by retrying a locator a fixed number of times. After a
 * failed attempt it asks through the supplied login GUI for new credentials. Login drives the
 * loop. Each attempt that throws leads to invokeLoginDlg, which posts a failure message, presets
 * the login fields according to the install mode and shows the server login dialog. The dialog's
 * result replaces the connection parameters for the next try. m_loginCount and m_didCancelLogin
 * are instance state shared by these methods and reset at the start of every Login call, so
 * overlapping Login calls on one instance would share them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Sage.IO;
using Sage.DataMgmtCommon.Connection;
using Sage.DataMgmtCommon.DbObjs;
using Sage.DataMgmtCommon.Interfaces;
using Sage.Installation.StateMachine;
using Sage.Configuration.Sql;
using Sage.Security.Cryptography;
using Sage.DataMgmtSqlServer.Resources;
using Sage.DataMgmtSqlServer.Shared;

namespace Sage.DataMgmtSqlServer.Api
{
   public class SqlLoginMgr
   {
      /// <summary>
      /// Selects which message box showLoginFailedMsg posts.
      /// </summary>
      internal enum LoginFailureDlg
      {
         LoginValidNoSysAdmin = 0,
         SSPIFailed = 1,
         InvalidLogin = 2,
         UserCancelledLogin = 3,
         ExceededMaxAttempts = 4
      }

      /// <summary>
      /// One-based number of the current attempt. Login resets it to 1 and increments it after each
      /// pass. invokeLoginDlg also reads it to choose the message and to fill LoginAttemptNumber.
      /// </summary>
      private int m_loginCount = 1;
      private ILoginGui m_loginGui;
      private const int m_maxConnectionAttempts = 3; //Try a login 3 times before exiting.
      private bool m_didCancelLogin;
      /// <summary>
      /// Read once at construction, so a later change in the installation mode does not affect this
      /// instance.
      /// </summary>
      private bool m_isEnterpriseMode;

      public SqlLoginMgr(ILoginGui loginGui)
      {
         m_loginGui = loginGui;
         m_isEnterpriseMode = EnterpriseInstallationInfo.IsEnterpriseInstallationMode;
      }

      /// <summary>
      /// True once the count passes 3, so Login makes the attempts numbered 1, 2 and 3.
      /// </summary>
      private bool hasExccededMaxConnectionAttempts()
      {
         return m_loginCount > m_maxConnectionAttempts;
      }

      public bool DidCancelLogin
      {
         get { return m_didCancelLogin; }
      }

      /// <exception cref="ArgumentNullException">connection is null</exception>
      public SqlServerEngine Login(bool canCancelLogin, ConnectionParams connection)
      {
         if (connection == null)
         {
            throw new ArgumentNullException("connection");
         }

         LoginOptions loginOptions = new LoginOptions();
         loginOptions.IsAllowedToCancel = canCancelLogin;
         m_didCancelLogin = false;

         SqlServerLocator loader = new SqlServerLocator(m_loginGui);
         m_loginCount = 1;
         // Trace with the limit 3: attempt 1 throws and shows the dialog, and attempt 2 throws and
         // shows it again. Attempt 3 throws without a dialog, because 3 is not less than 3. The
         // count then reaches 4 and the loop ends. A null engine without an exception just uses up
         // an attempt with no dialog.
         while (!hasExccededMaxConnectionAttempts() && !DidCancelLogin)
         {
            try
            {
               IDbServerEngine engine = loader.GetSolvinorServerEngine(connection);
               if (engine != null)
               {
                  // An engine that is not a SqlServerEngine comes back as null through 'as', not
                  // as an exception.
                  return engine as SqlServerEngine;
               }
            }
            catch (Exception)
            {
               // No dialog follows the final attempt, since credentials entered there would never
               // be tried.
               if (m_loginCount < m_maxConnectionAttempts)
               {
                  invokeLoginDlg(loginOptions, ref connection);
               }
            }

            //one more attempt
            ++m_loginCount;
         }

         // A cancel has already posted its own message in invokeLoginDlg, so this message is only
         // for running out of attempts.
         if (!DidCancelLogin)
         {
            m_loginGui.WriteLine("***Exceeded the max number of login attempts.");
            showLoginFailedMsg(LoginFailureDlg.ExceededMaxAttempts, connection.Server);
         }

         return null;
      }

      private void invokeLoginDlg(LoginOptions loginOptions, ref ConnectionParams connectionParams)
      {
         m_loginGui.WriteLine("Invoking a Login dialog...");

         // In enterprise mode every modification flag is cleared and then only login, password and
         // connection type are set true.
         if (m_isEnterpriseMode)
         {
            m_loginGui.WriteLine("***The connection failed for this login.");
            showLoginFailedMsg(LoginFailureDlg.InvalidLogin, connectionParams.Server);
            loginOptions.SetAllConnectionModificationFlags(false);
            loginOptions.SetConnectionModificationFlag(ConnectionFlag.Login, true);
            loginOptions.SetConnectionModificationFlag(ConnectionFlag.Password, true);
            loginOptions.SetConnectionModificationFlag(ConnectionFlag.ConnectionType, true);
         }
         else
         {
            m_loginGui.WriteLine("***The connection failed for this login.");
            // The first failure posts the SSPIFailed message, which asks for an admin login; later
            // failures post InvalidLogin.
            if (m_loginCount == 1)
            {
               showLoginFailedMsg(LoginFailureDlg.SSPIFailed, connectionParams.Server);
            }
            else
            {
               showLoginFailedMsg(LoginFailureDlg.InvalidLogin, connectionParams.Server);
            }

            // Outside enterprise mode the login is preset to the sa account and every modification
            // flag is left false.
            connectionParams.SetLogin(SensitiveStringBuilder.Build(SqlServerDefs.SaLogin));
            loginOptions.SetAllConnectionModificationFlags(false);
         }

         // The password is cleared in both modes before the dialog opens.
         connectionParams.SetPassword(SensitiveStringBuilder.Build(""));
         loginOptions.Connection = connectionParams;
         loginOptions.LoginAttemptNumber = m_loginCount;

         // Only an OK result replaces the caller's parameters through ref. Any other result sets
         // the cancel flag, which ends Login's loop.
         if (m_loginGui.ShowServerLoginDlg(loginOptions) == DialogResult.OK)
         {
            m_loginGui.WriteLine("The login dialog is OK...");
            connectionParams = loginOptions.Connection;
         }
         else
         {
            m_loginGui.WriteLine("***The user cancelled the login dialog...");
            showLoginFailedMsg(LoginFailureDlg.UserCancelledLogin, connectionParams.Server);
            m_didCancelLogin = true;
         }
      }

      /// <summary>
      /// Posts the message for the given failure. Only ExceededMaxAttempts and InvalidLogin format
      /// the server name into their resource string, and an unlisted value posts nothing.
      /// </summary>
      private void showLoginFailedMsg(LoginFailureDlg failureDlg, string server)
      {
         string errorMsg;

         switch (failureDlg)
         {
            case (LoginFailureDlg.ExceededMaxAttempts):
               errorMsg = String.Format(SharedStrings.LoginFailedExceededMaxConnectionAttemptsMsg, server);

               m_loginGui.PostSafeMessageBox(errorMsg, SharedStrings.LoginFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
               break;

            case (LoginFailureDlg.InvalidLogin):
               errorMsg = String.Format(SharedStrings.LoginFailedMsg, server);

               m_loginGui.PostSafeMessageBox(errorMsg, SharedStrings.LoginFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
               break;

            case (LoginFailureDlg.SSPIFailed):
               m_loginGui.PostSafeMessageBox(SharedStrings.RequestAdminLoginUserMsg,
                     SharedStrings.RequestAdminLoginUserCaption,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Information);

               break;

            case (LoginFailureDlg.LoginValidNoSysAdmin): //Pop-up a dialog box to complain about not getting a valid sa account.
               m_loginGui.PostSafeMessageBox(SharedStrings.ConnectionValidNoSysAdminMsg,
                     SharedStrings.ConnectionValidNoSysAdminCaption,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

               break;

            case (LoginFailureDlg.UserCancelledLogin):
               m_loginGui.PostSafeMessageBox(SharedStrings.UserCancelledLoginDlgMsg,
                     SharedStrings.UserCancelledLoginDlgCaption,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Error);

               break;

            default:
               break;
         }
      }
   }
}
