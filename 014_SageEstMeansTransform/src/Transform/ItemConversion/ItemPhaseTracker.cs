/*
 * Records the values of one item before and after conversion: its old and new phase, its old and
 * new item, and whether it is a means item. These are fixed by the constructor. The old and new
 * PUC values are not set by the constructor, so they stay null until assigned through their
 * setters.
 */
namespace Sage.EstMeansTransform.Transform.ItemConversion {
    public class ItemPhaseTracker
    {
        string m_oldPhaseValue;
        string m_newPhaseValue;
        string m_oldItemValue;
        string m_newItemValue;
        string m_oldPucValue;
        string m_newPucValue;
		bool m_isMeansItem;

        public ItemPhaseTracker(
            string oldPhaseValue,
            string newPhaseValue,
            string oldItemValue,
            string newItemValue,
			bool isMeansItem
            )
        {
            m_oldPhaseValue = oldPhaseValue;
            m_newPhaseValue = newPhaseValue;
            m_oldItemValue = oldItemValue;
            m_newItemValue = newItemValue;
			m_isMeansItem = isMeansItem;
        }

        public string OldPhaseValue
        {
            get
            {
                return m_oldPhaseValue;
            }
        }

        public string NewPhaseValue
        {
            get
            {
                return m_newPhaseValue;
            }
        }

        public string OldItemValue
        {
            get
            {
                return m_oldItemValue;
            }
        }

        public string NewItemValue
        {
            get
            {
                return m_newItemValue;
            }
        }

		public bool IsMeansItem
		{
			get
			{
				return m_isMeansItem;
			}
		}

		/// <summary>
		/// Settable after construction, unlike the other values, and null until assigned.
		/// </summary>
		public string OldPucValue
		{
			get
			{
				return m_oldPucValue;
			}
			set
			{
				m_oldPucValue = value;
			}
		}

		public string NewPucValue
		{
			get
			{
				return m_newPucValue;
			}
			set
			{
				m_newPucValue = value;
			}
		}
    }
}
