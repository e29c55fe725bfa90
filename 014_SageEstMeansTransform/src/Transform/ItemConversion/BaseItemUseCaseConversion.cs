using System;
using System.Data;

using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pei;

using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Transform.PhaseConversion;
using ZenmeZa;

namespace Sage.EstMeansTransform.Transform.ItemConversion
{
   public abstract class BaseItemUseCaseConversion : BaseUseCase
   {
      private static GroupPhaseFinder m_groupPhaseFinder;

      /// <summary>
      /// Must run before any RemapGroupPhase call; the finder is static and shared by all use
      /// cases.
      /// </summary>
      public static void SetupUseCases(TransformSession session)
      {
         m_groupPhaseFinder = new GroupPhaseFinder(session.ShouldStripLeadingZeros, (int) session.NewPhaseSuffixValue);

         foreach (ConversionData.GroupPhaseRow row in session.DataWrapper.GetGroupPhaseTable())
			    m_groupPhaseFinder.AddGroupPhase(row.Mf2004Phase, false);

         // The group phases are sorted once after loading so Find can search them.
         m_groupPhaseFinder.Sort();
      }
      
      public BaseItemUseCaseConversion(TransformSession session,
                                       StatisticsReport statisticsReport) : base(session, statisticsReport)
      {
      }

      public abstract bool Convert(PhaseTracker phaseTracker, ConversionData.ItemMappingRow matchedItemMappingRow,
                                   PeiItemDataTable.ItemRow sourceDbItemRecord, PeiItemDataTable.ItemRow newItemRecord);

      protected void DumpConvertedItem(string oldPhaseValue, string newPhaseValue, string oldItemValue, string newItemValue)
      {
      }

      /// <summary>
      /// Caches group phase lookups per instance, keyed by the source item's old phase.
      /// </summary>
      private System.Collections.Hashtable m_groupPhaseHashtable = new System.Collections.Hashtable();

      /// <summary>
      /// Sets the new item's group phase from the group phase table; does nothing when no group
      /// phases were loaded.
      /// </summary>
      public void RemapGroupPhase(PeiItemDataTable.ItemRow sourceItemRow, PeiItemDataTable.ItemRow newItemRow)
      {
         if (m_groupPhaseFinder.IsEmpty())
            return;
         
         // Check the hashtable first - otherwise search the GroupPhaseFinder object
         if (m_groupPhaseHashtable.ContainsKey(newItemRow.Phase))
         {
            newItemRow.SetGroupPhaseValue(m_groupPhaseHashtable[newItemRow.Phase] as string, false);
         }
         else
         {
            // The group phase depends on the new phase alone, so the cache is keyed by it.
            string groupPhase = m_groupPhaseFinder.Find(newItemRow.Phase);
            m_groupPhaseHashtable[newItemRow.Phase] = groupPhase;
            newItemRow.SetGroupPhaseValue(groupPhase, false);
         }
      }

      public void RemapWbs(PeiItemDataTable.ItemRow sourceItemRow, PeiItemDataTable.ItemRow newItemRow)
      {
         if (!Session.ShouldMapToWbs)
            return;

         // Need to use the DataRowVersion.Original on each of these value or else
         // the line below that sets the WBS value may throw an exception if the 
         // new item has the same GrPhase as the original item since the original
         // item and the new item are the same.
         string oldGroupPhaseValue = sourceItemRow["GRPHASE", DataRowVersion.Original] as string;
         string oldPhaseValue      = sourceItemRow["PHASE", DataRowVersion.Original] as string;
         string oldItemValue       = sourceItemRow["ITEM", DataRowVersion.Original] as string;

         // Only the first call passes true; the old group phase, phase and item go to the WBS
         // slots chosen by the session indexes.
         newItemRow.SetWbsValue(Session.WbsOldGroupPhaseIndex, oldGroupPhaseValue, true);
         newItemRow.SetWbsValue(Session.WbsOldPhaseIndex,      oldPhaseValue,      false);
         newItemRow.SetWbsValue(Session.WbsOldItemIndex,       oldItemValue,       false);
      } 
   }
}
