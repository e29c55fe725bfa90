/*
 * Provides an ordering for non-means record pairs and the common base that sub-reports derive
 * from. NonMeansItemSorter compares two pairs by the Phase of each pair's old item row and then by
 * its Item, so it can be passed to any IComparer-based sort. BaseReport collects report text as
 * lines in a string collection. Derived reports implement Exec, declare through ShouldAddReport
 * and SubReport whether and where they appear, and call AddColumnsToMessage to append fixed-width
 * rows. Clear empties the lines and then lets the derived class reset its own state through
 * OnClear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Sage.EstMeansTransform.Reports
{
    public class NonMeansItemSorter : IComparer
    {
        #region Constructors
        public NonMeansItemSorter()
        {
        }
        #endregion

        #region Methods. Specific order. 
        // First sort by the pre 2004 Phase,
        // then the pre 2004 Item
        public int Compare(object x, object y)
        {
            NonMeanRecordPair pairX = x as NonMeanRecordPair;
            NonMeanRecordPair pairY = y as NonMeanRecordPair;

            // Same reference, then we are done.
            if (object.ReferenceEquals(pairX, pairY))
                return (0);

            // Objects that aren't NonMeanRecordPair become null through the as-cast and, like
            // null, sort before any real pair; two nulls already returned 0 above.
            if ((pairX == null) && (pairY != null))
                return (-1);

            if ((pairX != null) && (pairY == null))
                return (1);

            Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow itemRowX = pairX.OldRecord as Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow;
            Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow itemRowY = pairY.OldRecord as Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow;

            
            // A pair whose old record isn't an item row sorts before one that is.
            if ((itemRowX == null) && (itemRowY != null))
                return -1;

            if ((itemRowX != null) && (itemRowY == null))
                return 1;
            
            // String.Compare is culture-sensitive; phase "A" against "B" gives -1 here, and the
            // items are never compared.
            if (String.Compare(itemRowX.Phase, itemRowY.Phase) < 0)
                return (-1);
            else if (String.Compare(itemRowX.Phase, itemRowY.Phase) > 0)
                return (1);

            return String.Compare(itemRowX.Item, itemRowY.Item);
        }
        #endregion
    }

    public abstract class BaseReport
    {
        public BaseReport()
        {            
        }

        public void Clear()
        {
            Messages.Clear();
            OnClear();
        }

        protected virtual void OnClear()
        {
        }

        /// <summary>
        /// Derived class property for providing access to the report purpose
        /// </summary>
        public virtual string Header
        {
            get { return null; }
        }

        /// <summary>
        /// Each column is trimmed and cut to one less than its width, so at least one space
        /// separates it from the next; the first column is left-aligned and the rest right-aligned.
        /// With widths {10, 6} and columns {"Phase", "12"} the line is "Phase" plus five spaces,
        /// then four spaces and "12". "ABCDEFGH" as the first column of width 6 becomes "ABCDE"
        /// plus one space. widths needs an entry of at least 1 for each column, and either array
        /// being null adds no line.
        /// </summary>
        protected void AddColumnsToMessage(string[] columns, int[] widths)
        {
          if ((columns == null) || (widths == null))
            return;

          StringBuilder colLine = new StringBuilder();

          for (int len = 0; len < columns.Length; len++)
          {
             string col = columns[len].Trim();
             if (col.Length > (widths[len] - 1))
                col = col.Substring(0, widths[len] - 1);

             if (len == 0)
                col = col.PadRight(widths[len], ' ');
             else 
                col = col.PadLeft(widths[len], ' ');
              
             colLine.Append(col);
          }

          m_messages.Add(colLine.ToString());
        }

        /// <summary>
        /// Property to return the messages being sent to this report.
        /// </summary>
        public System.Collections.Specialized.StringCollection Messages
        {
            get { return m_messages; }
        }

        #region Derived Class Methods
        public abstract void Exec();

        public abstract bool ShouldAddReport { get; }

        public abstract SubReportType SubReport { get; }

        public int ReportWidth
        {
           get { return m_reportWidth; }
           set { m_reportWidth = value; }
        }

        #endregion
        #region Fields

        private System.Collections.Specialized.StringCollection m_messages    = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Reports start at the maximum page width until a caller sets ReportWidth.
        /// </summary>
        private int m_reportWidth = ReportDefs.MaxPageWidth;

        #endregion
    }
}
