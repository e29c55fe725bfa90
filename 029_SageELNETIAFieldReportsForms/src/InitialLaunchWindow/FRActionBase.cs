using System;
using System.Data;
using System.Windows.Forms;
using Sage.AOF;
using Sage.ELNETIA.FieldReportsBusiness;
using Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow;
using Sage.Diagnostics;
using Sage.Windows.Forms.EntityActions;

namespace Sage.ELNETIA.FieldReportsForms.InitialLaunchWindow
{
   /// <summary>
   ///  This class sets the value of the new or existing Cost Code Transaction file name
   ///  when opening a new field report.
   /// </summary>
   public class FRActionBase : Sage.Windows.Forms.EntityActions.BaseActionWithEvents
   {
      /// <summary>
      /// The name of the new cost code transaction file
      /// </summary> 
      protected string newJCTFileName = "";
      /// <summary>
      /// The name of the existing cost code transaction file
      /// </summary>
      protected string currentJCTFileName = "";
     
      #region Overridable
      /// <summary>
      /// Creates a new task session holding the settings and the cost code transaction file names.
      /// File names missing from the given session are taken from this action and stored there too.
      /// </summary>
      /// <param name="dmcTaskSession">The task session of DataMaintenanceControl</param>
      protected Sage.AOF.TaskSession CreateNewFieldReportTaskSession(Sage.AOF.TaskSession dmcTaskSession)
      {
         Sage.AOF.TaskSession taskSession = new Sage.AOF.TaskSession();
         taskSession.AddValue("PJSettings", dmcTaskSession.GetValue("PJSettings"));

         string strNewJCTFileName = (string)dmcTaskSession.GetValue("strNewJCTFileName");
         if (string.IsNullOrEmpty(strNewJCTFileName) && newJCTFileName != null)
         {  
           // the management task session does not already contain the new jct filename
           strNewJCTFileName = newJCTFileName;
           dmcTaskSession.SetValue("strNewJCTFileName", strNewJCTFileName);
         }
         taskSession.AddValue("strNewJCTFileName", strNewJCTFileName);

         string strCurrentJCTFileName = (string)dmcTaskSession.GetValue("strCurrentJCTFileName");
         if (string.IsNullOrEmpty(strCurrentJCTFileName) && currentJCTFileName != null)
         {  
            // the management task session does not already contain the current jct filename
            strCurrentJCTFileName = currentJCTFileName; 
            dmcTaskSession.SetValue("strCurrentJCTFileName", strCurrentJCTFileName);
         }
         taskSession.AddValue("strCurrentJCTFileName", strCurrentJCTFileName);

         return taskSession;
      }
       
      /// <summary>
      /// Method that performs the action.
      /// </summary>
      /// <param name="args">Event arguments</param>
      protected override void OnPerform(Sage.Windows.Forms.EntityActions.ActionEventArgs args)
      {
      }

      #endregion
   }
}
