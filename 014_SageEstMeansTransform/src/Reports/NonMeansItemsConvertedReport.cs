/*
 * Builds the sub-report of items whose phase or item code changed during conversion. Callers pass
 * pairs of source and converted item rows to AddNonMeansItem, which keeps only the pairs that
 * differ. The report is added only when at least one pair was kept. Exec writes into the base
 * report's Messages: a warning heading, the warning text wrapped to the page width, a six-column
 * header, then one line per pair in NonMeansItemSorter order.
 */
using System;
using System.Collections;
using Sage.EstBusinessObjects.Pei;
using Sage.EstMeansTransform.Resources;
using ZenmeZa;

namespace Sage.EstMeansTransform.Reports
{
    /// <summary>
    /// This class is used to keep track of Non-Means items that were mapped to 
    /// similar Means Items and generates the sub-report that goes into the 
    /// Transform Report.
    /// </summary>
    public class NonMeansItemsConvertedReport : BaseReport
    {
        /// <summary>
        /// The six columns take 20+15+40+20+15+40 = 150 characters, which fits inside this
        /// 160-character report width.
        /// </summary>
        private const Int32 m_customReportWidth = 160;
        private const Int32 m_phaseWidth = 20;
        private const Int32 m_itemWidth = 15;
        private const Int32 m_descriptionWidth = 40;

        /// <summary>
        /// Holds NonMeanRecordPair objects in the order added until Exec sorts them. OnClear
        /// empties the list.
        /// </summary>
        private ArrayList m_nonMeansRecordPairs = new ArrayList();

        /// <summary>
        /// Create a Non Means Report.
        /// </summary>
        public NonMeansItemsConvertedReport() : base()
        {
            ReportWidth = m_customReportWidth;
        }

        /// <summary>
        /// Track new non-means item which was mapped to a similar Means Item.
        /// </summary>
        /// <param name="sourceItemRow">Existing source Item table row.</param>
        /// <param name="newItemRow">Converted destination Item table row.</param>
        public void AddNonMeansItem(PeiItemDataTable.ItemRow sourceItemRow, PeiItemDataTable.ItemRow newItemRow)
        {
            // String != compares values in C#, so a row whose phase and item text are both
            // unchanged is never recorded, even if its description changed.
            if ((sourceItemRow.Phase != newItemRow.Phase) || (sourceItemRow.Item != newItemRow.Item))
            {
                m_nonMeansRecordPairs.Add(new NonMeanRecordPair(sourceItemRow, newItemRow));
            }
        }

        public override SubReportType SubReport
        {
            get { return SubReportType.NonMeansItemsConverted; }
        }

        protected override void OnClear()
        {
            m_nonMeansRecordPairs.Clear();
        }

        public override bool ShouldAddReport
        {
            get { return m_nonMeansRecordPairs.Count > 0; }
        }

        public override string Header
        {
            get
            {
                return StringTableMgr.GetStringResource(ReportResourceString.NonMeansItemsHeading);
            }
        }

        public override void Exec()
        {
            String warning = StringTableMgr.GetStringResource(ReportResourceString.NonMeansItemMappingsWarningHeading);
            Messages.Add(warning);
            Messages.Add("");

            String intro = StringTableMgr.GetStringResource(ReportResourceString.NonMeansItemMappingsWarningText);
            // Splitting on Environment.NewLine lets each paragraph be measured and wrapped
            // separately.
            String[] paragraphs = intro.Split(new String[]{Environment.NewLine}, StringSplitOptions.None);
            foreach (String s in paragraphs)
            {
                // Strictly shorter lines pass through unchanged; a line exactly MaxPageWidth long
                // goes to the wrapper.
                if (s.Length < ReportDefs.MaxPageWidth)
                {
                    Messages.Add(s);
                }
                else
                {
                    String[] wordWrappedLines = WordWrapper.WordWrapArray(s, ReportDefs.MaxPageWidth);
                    // When the wrapper returns null, the continue is skipped and the whole
                    // paragraph is added unwrapped as a single line.
                    if (wordWrappedLines != null)
                    {
                        foreach (String t in wordWrappedLines)
                        {
                            Messages.Add(t);
                        }
                        continue;
                    }

                    Messages.Add(s);
                }
            }

            Messages.Add("");

            String[] colTitles = { 
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansOldPhaseColName),
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansOldItemColName),
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansOldDescriptionColName),
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansNewPhaseColName),
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansNewItemColName),
                StringTableMgr.GetStringResource(ReportResourceString.NonMeansNewDescriptionColName)
                                      };

            Int32[] colWidths = { 
                m_phaseWidth,
                m_itemWidth,
                m_descriptionWidth,
                m_phaseWidth,
                m_itemWidth,
                m_descriptionWidth
                                     };

            AddColumnsToMessage(colTitles, colWidths);
            Messages.Add("");

            // Both branches below assign every variable on each pass, so no value carries over
            // from the previous pair.
            String oldPhase = "";
            String oldItem = "";
            String oldDescription = "";
            String newPhase = "";
            String newItem = "";
            String newDescription = "";

            // Sorts the list in place, so the sorted order persists and a second Exec produces the
            // same order.
            m_nonMeansRecordPairs.Sort(new NonMeansItemSorter());
            foreach (NonMeanRecordPair recordPair in m_nonMeansRecordPairs)
            {            

                // "as" yields null for any stored object that is not an ItemRow. That side's three
                // cells are then left blank instead of throwing.
                PeiItemDataTable.ItemRow oldRecord = recordPair.OldRecord as PeiItemDataTable.ItemRow;
                PeiItemDataTable.ItemRow newRecord = recordPair.NewRecord as PeiItemDataTable.ItemRow;

                if (oldRecord != null)
                {
                    oldPhase = oldRecord.Phase;
                    oldItem = oldRecord.Item;
                    oldDescription = oldRecord.Meandsc;
                }
                else
                {
                    oldPhase = "";
                    oldItem = "";
                    oldDescription = "";
                }

                if (newRecord != null)
                {
                    newPhase = newRecord.Phase;
                    newItem = newRecord.Item;
                    newDescription = newRecord.Meandsc;

                }
                else
                {
                    newPhase = "";
                    newItem = "";
                    newDescription = "";
                }  


                String[] messageArray ={oldPhase,
                                          oldItem,
                                          oldDescription,
                                          newPhase,
                                          newItem,
                                          newDescription
                                     };
                // Uses the same widths as the header row, so each value lines up under its column
                // title.
                AddColumnsToMessage(messageArray, colWidths);
            }
        }

    }
}
