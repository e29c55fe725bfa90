/*
 * Converts an item whose old phase has a phase tracker but no item-mapping match, moving it onto
 * that tracker's 2004 phase. Convert edits the new row inside BeginEdit/EndEdit. It sets the
 * phase, assigns the surrogate PUC from the data wrapper or an empty one, and registers an item
 * phase tracker for the old phase, new phase and old item. The new item value is then taken from
 * that tracker. The conversion is counted in the statistics report and listed in the non-means
 * report. With no tracker, or when a mapping row matched, nothing is changed and false is
 * returned.
 */
using System;

using Sage.EstBusinessObjects.Pei;

using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Transform.PhaseConversion;
using ZenmeZa;

using EstMeansTransformResources=Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Transform.ItemConversion
{
   public class PhaseOnlyMatchUseCase : BaseItemUseCaseConversion
   {
      private NonMeansItemsConvertedReport m_nonMeansReport;

      public PhaseOnlyMatchUseCase(TransformSession session, StatisticsReport statisticsReport)
         : base(session, statisticsReport)
      {
         // Fetched once here; every conversion this use case makes is added to that report.
         m_nonMeansReport = session.Report.GetReport(SubReportType.NonMeansItemsConverted) as NonMeansItemsConvertedReport;
      }

      public override string UseCaseName
      {
         get { return "Phase-Only Matches."; }
      }

      public override bool Convert(PhaseTracker phaseTracker, ConversionData.ItemMappingRow matchedItemMappingRow,
                                   PeiItemDataTable.ItemRow sourceItemRow, PeiItemDataTable.ItemRow newItemRow)
      {
         if (phaseTracker != null && matchedItemMappingRow == null)
         {
            newItemRow.BeginEdit();
            
            // Take the MF95 phase and use the MF2K phase from the group phase tracker
            newItemRow.Phase = phaseTracker.Mf04PhaseValue;

            // By passing false for QueueChangeAction, the new phase row doesn't get fixed up again.
            string puc = Session.DataWrapper.GetSurrogateKeyForNonMeansItem(sourceItemRow);

            if (puc != null)
               newItemRow.SetPucValue(puc, false);
            else
               newItemRow.SetPucValue("", false);

            ItemPhaseTracker itemPhaseTracker = Session.ItemPhaseTrackers.Add(sourceItemRow.Phase, phaseTracker.Mf04PhaseValue, sourceItemRow.Item, false);
            itemPhaseTracker.OldPucValue = sourceItemRow.GetPucValue(false);
            itemPhaseTracker.NewPucValue = newItemRow.GetPucValue(false);
            newItemRow.Item              = itemPhaseTracker.NewItemValue;

            newItemRow.EndEdit();

            Report.BumpNumItemsConverted(false);            
            m_nonMeansReport.AddNonMeansItem(sourceItemRow, newItemRow);

            return true;
         }

         return false;
      }
   }
}
