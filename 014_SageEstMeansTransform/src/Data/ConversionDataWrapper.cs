/*
 * Loads the conversion mapping tables (group phases, phase mappings and item mappings) from XML
 * into one static dataset that every instance shares, then gives each instance its own formatted
 * copy with lookup tables. Use it in this order: load the static data with LoadAllConversionData
 * or LoadConversionData, then call FormatData, then use the lookups. FormatData merges the static
 * data into the instance dataset, reformats the phase values and builds the three hashtables. The
 * lookups find nothing before FormatData has run. The totals read the static data, while the table
 * getters return the formatted copy.
 */
using Sage.Configuration;
using Sage.EstBusinessObjects;
using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;
using Sage.EstMeansTransform.Transform;
using Sage.EstMeansTransform.UI;
using ZenmeZa;
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.IO;

namespace Sage.EstMeansTransform.Data
{
    // wrapper for management of conversion data
    public class ConversionDataWrapper
    {
        // group levels we care about in phases
        const int m_groupPhaseLevel = 1;
        const int m_maxPhaseDescLength = 60;
        const int m_maxItemDescLength = 150;

        #region static stuff

        /// <summary>
        /// Loads the three tables in a fixed order and stops at the first failure. Tables already
        /// loaded stay in the static dataset, and a later call skips them because
        /// LoadConversionData returns early for any table that already has rows.
        /// </summary>
        public static bool LoadAllConversionData()
        {
            // load all of the data from the xml
            m_baseConversionData.EnforceConstraints = false;

            if (!LoadConversionData(ConversionDataType.GroupPhaseData))
            {
                return false;
            }

            if (!LoadConversionData(ConversionDataType.PhaseMappingData))
            {
                return false;
            }

            if (!LoadConversionData(ConversionDataType.ItemMappingData))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads one table's XML into the shared static dataset unless that table already has rows.
        /// It returns false only when ReadXml raises a ConstraintException; any other exception
        /// reaches the caller. Constraints are switched off first so the tables can be read one at
        /// a time without checks across the dataset.
        /// </summary>
        public static bool LoadConversionData(ConversionDataType conversionDataType)
        {
            // skip data that is already loaded
            if (m_baseConversionData.GroupPhase.Count != 0 && conversionDataType == ConversionDataType.GroupPhaseData)
            {
                return true;
            }

            if (m_baseConversionData.PhaseMapping.Count != 0 && conversionDataType == ConversionDataType.PhaseMappingData)
            {
                return true;
            }

            if (m_baseConversionData.ItemMapping.Count != 0 && conversionDataType == ConversionDataType.ItemMappingData)
            {
                return true;
            }

            try
            {
                m_baseConversionData.EnforceConstraints = false;
                // The embedded resource name follows the enum name, so GroupPhaseData gives
                // "Sage.EstMeansTransform.Data.GroupPhaseData.xml".
                string resourceFile = string.Format("Sage.EstMeansTransform.Data.{0}.xml", conversionDataType.ToString());
                // The mapping rows don't ship: a run reads them from the folder named by the setting
                // SAGE_MEANS_CONVERSION_DATA (<type>.xml), else the rowless embedded file is read.
                string runData = LibraryManager.Setting("SAGE_MEANS_CONVERSION_DATA");
                Stream fileStream = !string.IsNullOrEmpty(runData) && File.Exists(Path.Combine(runData, conversionDataType + ".xml"))
                    ? File.OpenRead(Path.Combine(runData, conversionDataType + ".xml"))
                    : Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFile);
                m_baseConversionData.ReadXml(fileStream);
                return true;
            }
            catch (ConstraintException)
            {
            }

            return false;
        }
        #endregion

        #region constructors

        /// <summary>
        /// Constraint checks are off on the per-instance dataset too, since FormatData merges into
        /// it and rewrites its phase values. Passing true loads the static data, but the
        /// constructor does not check the result.
        /// </summary>
        public ConversionDataWrapper(bool shouldLoadAllConversionData)
        {
            m_formattedConversionData.EnforceConstraints = false;

            if (shouldLoadAllConversionData)
            {
                LoadAllConversionData();
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// Counts rows in the static data, so it works before FormatData has run.
        /// </summary>
        public int GetTotalPhases()
        {
            return m_baseConversionData.PhaseMapping.Count;
        }

        public int GetTotalGroupPhases()
        {
            return m_baseConversionData.GroupPhase.Count;
        }

        /// <summary>
        /// Returns the formatted copy, which stays empty until FormatData has run.
        /// </summary>
        public ConversionData.PhaseMappingDataTable GetPhaseMappingTable()
        {
            return m_formattedConversionData.PhaseMapping;
        }

        public ConversionData.GroupPesPhaseDataTable GetGroupPhaseTable()
        {
            return m_formattedConversionData.GroupPhase;
        }

        /// <summary>
        /// The key must be in the form FormatPhase produced inside FormatData, with the same strip
        /// and suffix settings, because the table is keyed by the reformatted Mf95Phase.
        /// </summary>
        public ConversionData.PhaseMappingRow GetPhaseMappingRowFromMf95Phase(string mf95Phase)
        {
            if (m_phaseMf95ToMf04HashTable.ContainsKey(mf95Phase))
            {
                return (ConversionData.PhaseMappingRow)m_phaseMf95ToMf04HashTable[mf95Phase];
            }

            return null;
        }

        public bool IsMF95PhaseDefined(string pePhase)
        {
            return m_phaseMf95ToMf04HashTable.ContainsKey(pePhase);
        }

        public ConversionData.ItemMappingRow GetItemMappingRowFromMf95Item(PeiItemDataTable.ItemRow itemRecord)
        {
            return itemRecord != null ? GetItemMappingRowFromMf95Item(itemRecord.Phase, itemRecord.Item) : null;
        }

        /// <summary>
        /// Hashtable's indexer yields null for an absent key, so a missing item returns null rather
        /// than throwing. Mf95Item values are stored unformatted, so the key built from phase and
        /// item must match them exactly.
        /// </summary>
        public ConversionData.ItemMappingRow GetItemMappingRowFromMf95Item(string pePhase, string peItem)
        {
            // need to concatenate the phase and item without the decimal point first in order to create the master format item value to search on phase + item
            string mfItem = DataFormatFuncts.CreateMfItemFromPhaseItem(pePhase, peItem);

            return m_mf95itemMappingHashTable[mfItem] as ConversionData.ItemMappingRow;            
        }

        /// <summary>
        /// Uses the item's PUC, with all formatting removed, as the key into the same MF95 item
        /// table that the phase-plus-item lookups use. Returns null for a null row or when no
        /// mapping has that key.
        /// </summary>
        public string GetSurrogateKeyForNonMeansItem(PeiItemDataTable.ItemRow itemRow)
        {
            if (itemRow == null)
            {
                return null;
            }

            string pucMinusColor = DataFormatFuncts.RemoveAllFormatting(itemRow.GetPucValue(false));

            if (m_mf95itemMappingHashTable.ContainsKey(pucMinusColor))
            {
                return ((ConversionData.ItemMappingRow)m_mf95itemMappingHashTable[pucMinusColor]).SurrogateKey;
            }

            return null;
        }

        public ConversionData.ItemMappingRow GetItemMappingRowFromMf04Item(string pePhase, string peItem)
        {
            // need to concatenate the phase and item without the decimal point first in order to create the master format item value to search on phase + item
            string mfItem = DataFormatFuncts.CreateMfItemFromPhaseItem(pePhase, peItem);

            return m_mf04itemMappingHashTable[mfItem] as ConversionData.ItemMappingRow;            
        }

        public bool IsMf95ItemDefined(string pePhase, string peItem)
        {
            return (GetItemMappingRowFromMf95Item(pePhase, peItem) != null);
        }

        public bool IsMf04ItemDefined(string pePhase, string peItem)
        {
            return (GetItemMappingRowFromMf04Item(pePhase, peItem) != null);
        }
        #endregion

        // take a complete copy of the original base data and load it into a new dataset, formatting it on the way out
        public void FormatData(TransformSession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException("session");
            }

            FormatData(session.ShouldStripLeadingZeros, (int)session.NewPhaseSuffixValue);
        }

        /// <summary>
        /// Clears the instance dataset and all three hashtables first, so calling it again with
        /// other settings rebuilds everything instead of adding rows twice. The progress maximum is
        /// the sum of the three row counts, and each loop steps once per row: with 10 group rows,
        /// 20 phase rows and 30 item rows the bar runs from 0 to 60.
        /// </summary>
        public void FormatData(bool shouldStripLeadingZeros, int phaseSuffixValue)
        {
            m_formattedConversionData.Clear();
            m_mf95itemMappingHashTable.Clear();
            m_mf04itemMappingHashTable.Clear();
            m_phaseMf95ToMf04HashTable.Clear();

            m_formattedConversionData.Merge(m_baseConversionData);

            // set up the progress range
            ThreadedProgressInvoker.SetProgressMinMax(0, m_formattedConversionData.PhaseMapping.Count + m_formattedConversionData.GroupPhase.Count + m_formattedConversionData.ItemMapping.Count);

            foreach (ConversionData.GroupPhaseRow groupPhaseRow in m_formattedConversionData.GroupPhase)
            {
                // format the value appropriately
                groupPhaseRow.Mf2004Phase = DataFormatFuncts.FormatPhase(groupPhaseRow.Mf2004Phase, shouldStripLeadingZeros, phaseSuffixValue);
                ThreadedProgressInvoker.StepProgress();
            }

            foreach (ConversionData.PhaseMappingRow phaseMappingRow in m_formattedConversionData.PhaseMapping)
            {
                // normalize the datatable entries for use with phase querying before loading.
                phaseMappingRow.Mf95Phase  = DataFormatFuncts.FormatPhase(phaseMappingRow.Mf95Phase, shouldStripLeadingZeros, phaseSuffixValue);
                phaseMappingRow.Mf2004Phase = DataFormatFuncts.FormatPhase(phaseMappingRow.Mf2004Phase, shouldStripLeadingZeros, phaseSuffixValue);

                // This is an indexer assignment, so if two rows format to the same MF95 phase, the
                // later row replaces the earlier one.
                m_phaseMf95ToMf04HashTable[phaseMappingRow.Mf95Phase] = phaseMappingRow;
                ThreadedProgressInvoker.StepProgress();
            }

            foreach (ConversionData.ItemMappingRow itemMappingRow in m_formattedConversionData.ItemMapping)
            {
                // item values are used as they are, without further formatting
                m_mf95itemMappingHashTable.Add(itemMappingRow.Mf95Item, itemMappingRow);
                m_mf04itemMappingHashTable.Add(itemMappingRow.Mf2004Item, itemMappingRow);
                ThreadedProgressInvoker.StepProgress();
            }
        }

        #region Data members

        /// <summary>
        /// Static, so it is loaded once and shared by every wrapper; FormatData merges it into the
        /// instance dataset and edits the rows there.
        /// </summary>
        private static ConversionData m_baseConversionData = new ConversionData();

        #endregion

        #region private members

        private ConversionData m_formattedConversionData = new ConversionData();
        /// <summary>
        /// Keyed by the formatted MF95 phase, with PhaseMappingRow values.
        /// </summary>
        private Hashtable m_phaseMf95ToMf04HashTable = new Hashtable();
        /// <summary>
        /// The two item tables are keyed by the raw Mf95Item and Mf2004Item values, with
        /// ItemMappingRow values.
        /// </summary>
        private Hashtable m_mf95itemMappingHashTable = new Hashtable();
        private Hashtable m_mf04itemMappingHashTable = new Hashtable();
        #endregion
    }
}
