/*
 * Writes the transformed in-memory tables to the destination estimating database in a fixed order.
 * DoDataStep first clears the item, phase and CCI detail tables through DeleteAllRows. Updates
 * start only if all three deletes succeed. They stamp a fresh GUID on the header row and store the
 * new phase suffix in the general record. They then push the phase, item, WBS, addon, item table
 * detail, assembly detail and model line tables. Before each stage the step advances progress and
 * posts a table-specific message to the form; the first failing stage sets its error message and
 * ends the step, so later stages are skipped.
 */
using System;

using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstDataAccessor;

using Sage.EstMeansTransform.Shared;
using Sage.EstMeansTransform.UI;
using StringUtility = ZenmeZa;

using EstMeansTransformResources      = Sage.EstMeansTransform.Resources;
using EstMeansTransformDbResources    = Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
   public class UpdateDestinationDb : BaseTransformDataStep
   {
      public UpdateDestinationDb(TransformSession transformSession)
         : base(transformSession, TransformStepId.UpdateDestinationDb)
      {
      }

      /// <summary>
      /// Both helpers look up the DbTableResource string for the given table and post it to the
      /// progress form, one before a delete stage and the other before an update stage.
      /// </summary>
      private void setDeleteProgressMsg(EstMeansTransformDbResources.DbTableResourceString dbTable)
      {
         ThreadedFormInvoker.AddMessage(EstMeansTransformDbResources.StringTableMgr.GetStringResource(dbTable));
      }

      private void setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString dbTable)
      {
         ThreadedFormInvoker.AddMessage(EstMeansTransformDbResources.StringTableMgr.GetStringResource(dbTable));
      }

      /// <summary>
      /// Deletes always run before updates; a false from handleRowDeletes returns before any Update
      /// call is made.
      /// </summary>
      protected override bool DoDataStep()
      {
         EstimatingDbAccessor dbAccessor      = Session.DbAccessor;
         MeansBusinessObjs    businessObjs    = Session.BusinessObjs;

         if (!handleRowDeletes(dbAccessor, businessObjs))
            return false;

         if (!handleRowUpdates(dbAccessor, businessObjs))
            return false;

         return true;
      }

      /// <summary>
      /// Item rows are cleared first, then phase rows, then CCI details. Each stage is attempted
      /// only if the one before it returned true, and the error message stored names the table that
      /// failed.
      /// </summary>
      private bool handleRowDeletes(EstimatingDbAccessor dbAccessor, MeansBusinessObjs businessObjs)
      {
         stepProgress();

         // Delete Item records.
         setDeleteProgressMsg(EstMeansTransformDbResources.DbTableResourceString.ItemRecordDelete);

         if (!dbAccessor.DeleteAllRows(businessObjs.TransformedItemTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateItemRecordErrorMessage));
            return false;
         }

         // Delete Phase records
         stepProgress();
         setDeleteProgressMsg(EstMeansTransformDbResources.DbTableResourceString.PhaseRecordDelete);

         // Deleting and later updating phase rows share UpdatePhaseRecordErrorMessage, and the
         // item stages share the item message, so the text alone doesn't show whether the delete
         // or the update failed.
         if (!dbAccessor.DeleteAllRows(businessObjs.TransformedPhaseTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdatePhaseRecordErrorMessage));
            return false;
         }

         // Delete the CciDetails records
         stepProgress();
         setDeleteProgressMsg(EstMeansTransformDbResources.DbTableResourceString.CciDetailRecordDelete);

         if (!dbAccessor.DeleteAllRows(businessObjs.CciDetailsTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateCciDetailRecordErrorMessage));
            return false;
         }

         return true;
      }

      /// <summary>
      /// Assumes WindowsExclusiveTable and GeneralTable each hold at least one row, since row 0 of
      /// each is written without a check. A new GUID is generated on every run, so the header row
      /// is always rewritten with a different value.
      /// </summary>
      private bool handleRowUpdates(EstimatingDbAccessor dbAccessor, MeansBusinessObjs businessObjs)
      {
         // First update the Header record that has the file GUID
         // stored in it.  First generate a new GUID for the file and store it.
         Session.BusinessObjs.WindowsExclusiveTable[0].Guid = Guid.NewGuid().ToString();

         // Update Basic Header Row
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.WindowsExclusiveRecordUpdate);

         // A false from Update stores the matching ErrorResource text and skips the remaining
         // stages.
         if (!Session.DbAccessor.Update(Session.BusinessObjs.WindowsExclusiveTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateWindowsExclusiveHeaderErrorMessage));
            return false;
         }

         // Update the General Record to store the new suffix size number
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.GeneralRecordSelect);

         // Suffix2 holds a ushort, so the session's suffix value must lie between 0 and 65535 to
         // be stored unchanged.
         businessObjs.GeneralTable[0].Suffix2 = (ushort)Session.NewPhaseSuffixValue;

         if (!Session.DbAccessor.Update(businessObjs.GeneralTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateGeneralRecordErrorMessage));
            return false;
         }

         // Update Phase Record.
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.PhaseRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.TransformedPhaseTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdatePhaseRecordErrorMessage));
            return false;
         }

         // Update the Items
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.ItemRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.TransformedItemTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateItemRecordErrorMessage));
            return false;
         }

         // Update the WBS.
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.WbsRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.WbsTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateWbsRecordErrorMessage));
            return false;
         }

         // Update Assembly Addon Record
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.AddonRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.AddonTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateAddonRecordErrorMessage));
            return false;
         }

         // Update Assembly Item Table Record
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.AssemblyItemTableDetailRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.ItemTableDetailsTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateAssemblyItemTableDetailRecordErrorMessage));
            return false;
         }

         // Update Assembly Details Table Record
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.AssemblyDetailRecordUpdate);
         
         if (!Session.DbAccessor.Update(businessObjs.AssemblyDetailsTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateAssemblyDetailRecordErrorMessage));
            return false;
         }
         
         // Update the Model Line Table
         stepProgress();
         setUpdateProgressMsg(EstMeansTransformDbResources.DbTableResourceString.ModelLineRecordUpdate);

         if (!Session.DbAccessor.Update(businessObjs.ModelLineTable))
         {
            SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.UpdateModelLineRecordErrorMessage));
            return false;
         }

         return true;
      }

      /// <summary>
      /// Must equal the stepProgress calls made: three deletes plus nine updates give twelve.
      /// </summary>
      public override int GetTotalProgressSteps()
      {
         // When a stage fails, fewer steps than this are taken, because the method returns before
         // the remaining stepProgress calls.
         return 12;
      }

      public override string ProgressTitle
      {
         // Title and message come from the TransformSteps resource set through StringTableMgr.
         get { return EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.TransformStepsResourceString.UpdateDestinationDbTitle); }
      }

      public override string ProgressMessage
      {
         get { return EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.TransformStepsResourceString.UpdateDestinationDbMessage); }
      }
   }
}
