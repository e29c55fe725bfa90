/*
 * Records the MF95 phase values mapped to one MF04 phase value, together with an IsMeansPhase flag
 * that defaults to true. Values are kept in the order added, duplicates included, and
 * MakeMF95PhaseList joins them with commas.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace Sage.EstMeansTransform.Transform.PhaseConversion
{
    public class PhaseTracker
    {
        #region Variables

        private bool m_isMeansPhase = true;
        private String m_mf04PhaseValue;
        private StringCollection m_mf95PhaseValues = new StringCollection();

        #endregion

        #region Constructor

        public PhaseTracker(String mf04PhaseValue) : this(mf04PhaseValue, true)
        {

        }

        public PhaseTracker(String mf04PhaseValue, bool isMeansPhase)
        {
            m_mf04PhaseValue = mf04PhaseValue;
            m_isMeansPhase = isMeansPhase;
        }

        #endregion

        #region Properties

        public bool IsMeansPhase
        {
            get { return m_isMeansPhase; }
        }

        public string Mf04PhaseValue
        {
            get { return m_mf04PhaseValue; }
        }

        #endregion

        #region Methods

        public void Add(String mf95PhaseValue)
        {
            m_mf95PhaseValues.Add(mf95PhaseValue);
        }

        /// <summary>
        /// StringCollection.Contains compares with string equality, so matching is exact and
        /// case-sensitive: "a" does not match "A".
        /// </summary>
        public bool IsPhaseMapped(String mf95PhaseValue)
        {
            return m_mf95PhaseValues.Contains(mf95PhaseValue);
        }

        /// <summary>
        /// The comma goes only between values. For example, "10" and "20" give "10,20", and an
        /// empty tracker gives an empty string.
        /// </summary>
        public string MakeMF95PhaseList()
        {
            StringBuilder mf95ListBuilder = new StringBuilder();

            for (int i = 0; i < m_mf95PhaseValues.Count; i++)
            {
                mf95ListBuilder.Append(m_mf95PhaseValues[i]);
                if (i + 1 < m_mf95PhaseValues.Count)
                {
                    mf95ListBuilder.Append(",");
                }
            }

            return mf95ListBuilder.ToString();            
        }

        #endregion
    }
}
