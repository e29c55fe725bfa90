/*
 * Keeps one PhaseTracker per 2004 phase value in a Hashtable, and each tracker collects the MF95
 * phase values folded into that 2004 phase. CreateNewPhase registers a mapping through the
 * session's collection and creates the matching phase row only the first time a 2004 value is
 * seen. Lookups by 2004 value use the hashtable key, while lookups by MF95 value scan every
 * tracker. Enumeration works on a copy of the trackers taken when GetEnumerator is called.
 */
using System;
using System.Collections;

using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstDataAccessor;
using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Shared;
using Sage.EstMeansTransform.UI;

using StringUtility=ZenmeZa;
using EstMeansTransformResources=Sage.EstMeansTransform.Resources;

namespace Sage.EstMeansTransform.Transform.PhaseConversion
{
   #region PhaseTrackerCollection

   public class PhaseTrackerCollection : IEnumerable
   {
      /// <summary>
      /// Returns null when the 2004 phase already has a tracker, after adding the MF95 value to it,
      /// so callers must read null as "no new row". For example, mapping A to B creates row B and
      /// returns it; mapping C to B afterwards only adds C to B's tracker and returns null. With no
      /// source row a blank non-group row is added; otherwise the source row's values are copied in
      /// and Phase is replaced.
      /// </summary>
      public static PesPhaseDataTable.PhaseRow CreateNewPhase(TransformSession session, PesPhaseDataTable.PhaseRow sourcePhaseRow, string mf95PhaseValue, string mf04PhaseValue, bool isMeansPhase)
      {
         if (session.PhaseTrackers.Exists(mf04PhaseValue))
         {
            PhaseTracker tracker = session.PhaseTrackers[mf04PhaseValue];
            tracker.Add(mf95PhaseValue);
            return null;
         }

         session.PhaseTrackers.Add(mf04PhaseValue, mf95PhaseValue, isMeansPhase);

         if (sourcePhaseRow == null)
         {
            PesPhaseDataTable.PhaseRow phaseRow = session.BusinessObjs.TransformedPhaseTable.NewPhaseRow();

            phaseRow.Phase = mf04PhaseValue;
            phaseRow.Group = false;

            session.BusinessObjs.TransformedPhaseTable.AddPhaseRow(phaseRow);

            return phaseRow;
         }
         else
         {
            // BeginLoadData turns off notifications, index maintenance and constraints while the
            // row is loaded; EndLoadData turns them back on and checks the constraints.
            session.BusinessObjs.TransformedPhaseTable.BeginLoadData();

            PesPhaseDataTable.PhaseRow newPhaseRow = (session.BusinessObjs.TransformedPhaseTable.LoadDataRow(sourcePhaseRow.ItemArray, false))
                                                     as PesPhaseDataTable.PhaseRow;
            newPhaseRow.Phase = mf04PhaseValue;

            session.BusinessObjs.TransformedPhaseTable.EndLoadData();

            return newPhaseRow;
         }
      }

      private class PhaseTrackerEnumerator : IEnumerator
      {
         private ArrayList m_trackerCollection;
         private int       m_index = -1;

         public PhaseTrackerEnumerator(ICollection trackerCollection)
         {
            m_trackerCollection = new ArrayList(trackerCollection);
         }

         public void Reset()
         {
            m_index = -1;
         }

         public object Current
         {
            get
            {
               if (m_index <= -1)
                  throw new System.InvalidOperationException();

               return m_trackerCollection[m_index];
            }
         }

         /// <summary>
         /// After the last element, MoveNext returns false and resets the index to -1, so Current
         /// throws again and a further MoveNext starts over from the first tracker.
         /// </summary>
         public bool MoveNext()
         {
            if (++m_index < m_trackerCollection.Count)
               return true;
            else
            {
               m_index = -1;
               return false;
            }
         }
      }

      private Hashtable m_phaseTrackerMap = new Hashtable();

      public PhaseTrackerCollection()
      {
      }

      /// <summary>
      /// For an existing 2004 value the MF95 value is appended and isMeansPhase is ignored, so the
      /// flag from the first Add stays.
      /// </summary>
      public PhaseTracker Add(string mf04PhaseValue, string mf95PhaseValue, bool isMeansPhase)
      {
         if (Exists(mf04PhaseValue))
         {
            PhaseTracker tracker = this[mf04PhaseValue];
            tracker.Add(mf95PhaseValue);
            return tracker;
         }

         PhaseTracker newTracker = new PhaseTracker(mf04PhaseValue, isMeansPhase);
         newTracker.Add(mf95PhaseValue);
         m_phaseTrackerMap[mf04PhaseValue] = newTracker;

         return newTracker;
      }

      public void Clear()
      {
         m_phaseTrackerMap.Clear();
      }

      public PhaseTracker this[string mf04PhaseValue]
      {
         get { return m_phaseTrackerMap[mf04PhaseValue] as PhaseTracker; }
      }

      public bool Exists(string mf04PhaseValue)
      {
         return m_phaseTrackerMap.ContainsKey(mf04PhaseValue);
      }

      public string GetMf04PhaseValue(string mf95PhaseValue)
      {
         PhaseTracker phaseTracker = GetMf95PhaseTracker(mf95PhaseValue);
         return (phaseTracker != null) ? phaseTracker.Mf04PhaseValue : null;
      }

      public PhaseTracker GetMf95PhaseTracker(PeiItemDataTable.ItemRow itemRow)
      {
         if (itemRow != null)
            return GetMf95PhaseTracker(itemRow.Phase);

         return null;
      }

      /// <summary>
      /// Returns the first tracker in hashtable order that maps the value; if several trackers map
      /// it, which one is returned is not defined.
      /// </summary>
      public PhaseTracker GetMf95PhaseTracker(string mf95PhaseValue)
      {
         foreach (PhaseTracker tracker in m_phaseTrackerMap.Values)
         {
            if (tracker.IsPhaseMapped(mf95PhaseValue))
               return tracker;
         }

         return null;
      }

      public void Dump()
      {
         foreach (object tracker in m_phaseTrackerMap.Values)
         {
            PhaseTracker phaseTracker = (PhaseTracker) tracker;
         }
      }

      public IEnumerator GetEnumerator()
      {
         return new PhaseTrackerEnumerator(m_phaseTrackerMap.Values);
      }
   }

   #endregion  PhaseTrackerCollection
}
