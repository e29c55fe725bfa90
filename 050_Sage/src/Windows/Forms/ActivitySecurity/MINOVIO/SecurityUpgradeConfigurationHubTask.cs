/*
 * A hub wizard task that appears only on the machine whose name matches the configured SQL server
 * location, with the match ignoring case. When invoked, it shows the upgrade progress dialog
 * modally. If that dialog returns OK, the task reports Failed or Complete to the hub according to
 * the dialog's FailureOccurred flag. An exception while showing or reporting is shown in a message
 * box, and the base result is returned in every case.
 */
using System;
using System.Windows.Forms;
using Sage.Constants;
using Sage.Diagnostics;
using Sage.HubService;
using Sage.Windows.Forms.ActivitySecurity.MINOVIO.Internal;
using Sage.Windows.Forms.Controls.HubControl;

namespace Sage.Windows.Forms.ActivitySecurity.MINOVIO
{
  /// <summary>
  /// A HubTask or the Hub Control to use for converting 
  /// security files to new extensions setup for CRE 7.0 
  /// We need this because materially all customers are upgraded from 6.6 to 7.0 and will have issues.
  /// If the customer only goes from 6.6 to 6.8 or so this is just a left over no longer used hub task.
  /// </summary>
  public class SecurityUpgradeConfigurationHubTask : WizardTasksBase
  {
    /// <summary>
    /// Contructor for SecurityUpgradeHubTask
    /// </summary>
    public SecurityUpgradeConfigurationHubTask()
    { }

    /// <summary>
    /// Returns true if this machine is the database server.
    /// </summary>
    /// <returns>True if this machine is the database server, otherwise, false.</returns>
    protected override bool DetermineTaskDisplay()
    {
      bool securityFileUpgradeNeeded = false;

      // Compare with ignoreCase true returns 0 for equal names, so a server location of "DBSRV"
      // matches a machine named "dbsrv". On any other machine the task stays hidden.
      if (String.Compare(Sage.Configuration.Paths.Sql.GetServerLocation(), Environment.MachineName, true) == 0)
      {
        try
        {
          //Just force it, we are doing something else now. This should never get called again so its all good
          //at least for 6.8 and 7.0.
          securityFileUpgradeNeeded = true;
        }
        catch (Exception ex)
        {
          // this isn't fatal, so log it and keep going
          securityFileUpgradeNeeded = true;
          InfoTrace.WriteLine(this, "The security upgrade check threw an exception, {0}. {1}", ex.GetType().ToString(), ex.Message);
        }
      }

      return securityFileUpgradeNeeded;
    }

    /// <summary>
    /// Overridden option for upgrade security configuration, this does nothing currently.
    /// </summary>
    /// <returns>True if no precondition have been specified.</returns>
    protected override bool PreconditionChecks()
    {
      // No precondition is checked, so the task can always be invoked once it is displayed.
      return true;
    }

    /// <summary>
    /// Invokes the Security Migration process and reports whether it failed or completed.
    /// </summary>
    /// <returns>Returns the result of the base Task.</returns>
    protected override bool OnInvokeTask()
    {
      try
      {
        using (UpgradeSecurityProgressBar upgradeProgressMonitor = new UpgradeSecurityProgressBar())
        {
          DialogResult dr = upgradeProgressMonitor.ShowDialog();
          // A result other than OK sends no status update, so the task keeps its previous hub state.
          if (dr == DialogResult.OK)
          {
            if (upgradeProgressMonitor.FailureOccurred)
            {
              FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Failed));
            }
            else
            {
              FireUpdateTasksStatus(this, new TaskStatusEventArgs(TaskProperties.TaskId, HubTaskState.Complete));
            }
          }
        }
      }
      catch
      {
        MessageBox.Show(Strings.FailureOccurredInSecurityUpgradePreparation, Strings.SecurityMigrationCaption);
      }
      // Reached after success, failure, a non-OK result or a caught exception alike.
      return base.OnInvokeTask();
    }
  }
}
