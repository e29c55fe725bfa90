/*
 * Creates a group phase row in the transformed phase table for each group phase listed in the
 * conversion data. Each row gets the 2004 phase value, is flagged as a group and takes the
 * description from the conversion row. GetTotalProgressSteps returns the number of group phases,
 * which matches the one stepProgress call made per pass of the loop.
 */
using Sage.EstBusinessObjects.Pes;

using Sage.EstMeansTransform.Data;

using EstMeansTransformResources = Sage.EstMeansTransform.Resources;

using ZenmeZa;

namespace Sage.EstMeansTransform.Transform.DestinationDbSteps
{
   public class AddGroupPhases : BaseTransformDataStep
   {
      const int m_groupPhaseLevel = 1;

      public AddGroupPhases(TransformSession transformSession)
         : base(transformSession, TransformStepId.AddGroupPhases)
      {
      }

      protected override bool DoDataStep()
      {
         PesPhaseDataTable phaseTable = Session.BusinessObjs.TransformedPhaseTable;

         // With no group phase rows, nothing is added and the step still succeeds.
         foreach (ConversionData.GroupPhaseRow row in Session.DataWrapper.GetGroupPhaseTable())
         {
            stepProgress();

            PesPhaseDataTable.PhaseRow phaseRow = phaseTable.NewPhaseRow();

            phaseRow.Phase = row.Mf2004Phase;

            phaseTable.AddPhaseRow(phaseRow);

            if (phaseRow != null)
            {
               phaseRow.Group  = true;
               phaseRow.Phdesc = row.PhaseDesc;
            }
            else
            {
               SetErrorMessage(EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.ErrorResourceString.AddGroupPhaseFailed));
               return false;
            }
         }
         
         return true;
      }

      public override int GetTotalProgressSteps()
      {
         return Session.DataWrapper.GetTotalGroupPhases();
      }

      public override string ProgressTitle
      {
         get { return EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.TransformStepsResourceString.AddGroupPhasesTitle); }
      }

      public override string ProgressMessage
      {
         get { return EstMeansTransformResources.StringTableMgr.GetStringResource(EstMeansTransformResources.TransformStepsResourceString.AddGroupPhasesMessage); }
      }
   }
}
