/*
 * Keeps a list of group-phase codes in unformatted form and, for a given phase, picks the stored
 * code that sorts nearest at or before it. Values go through DataFormatFuncts.RemoveAllFormatting
 * when stored or searched. Results go back through FormatPhase with the strip flag and suffix
 * given at construction.
 */
namespace Sage.EstBusinessObjects{

	using System;
	using System.Collections.Specialized;
	using System.Collections;

	/// <summary>
	///  This utility class will find the first group-phase that is less than or equal to a given 
	///  phase and return it.
	/// </summary>
	public class GroupPhaseFinder
	{
		public GroupPhaseFinder(bool stripLeadingZeros, int phaseSuffix) : this(null, stripLeadingZeros, phaseSuffix)
		{
		}

		public GroupPhaseFinder(System.Collections.ICollection groupPhaseList, bool stripLeadingZeros, int phaseSuffix)
		{
			m_stripLeadingZeros = stripLeadingZeros;
			m_phaseSuffix = phaseSuffix;

			if (groupPhaseList != null)
			{
				this.AddGroupPhases(groupPhaseList);
			}
		}

		/// <summary>
		/// Replaces any earlier entries, skips null and empty strings, and sorts once at the end.
		/// </summary>
		public void AddGroupPhases(System.Collections.ICollection groupPhaseList)
		{
			m_groupPhaseList.Clear();

			foreach (string str in groupPhaseList)
			{
				this.AddGroupPhase(str, false);
			}

			this.Sort();
		}

		/// <summary>
		/// Duplicates are kept. Passing false leaves the list unsorted, which changes only the
		/// order GetGroupPhases returns, because Find sorts its own copy.
		/// </summary>
		public void AddGroupPhase(string groupPhaseValue, bool shouldSort)
		{
			if (groupPhaseValue != null && !groupPhaseValue.Equals(""))
			{
				m_groupPhaseList.Add(DataFormatFuncts.RemoveAllFormatting(groupPhaseValue));
				if (shouldSort)
				{
					this.Sort();
				}
			}
		}

		public void Clear()
		{
			m_groupPhaseList.Clear();
		}

		public bool IsEmpty()
		{
			return (m_groupPhaseList.Count == 0);
		}

		public void Sort()
		{
			m_groupPhaseList.Sort();
		}

		public StringCollection GetGroupPhases()
		{
			StringCollection groupPhaseStrings = new StringCollection();

			foreach (string groupPhase in m_groupPhaseList)
			{
				string formattedGroupPhase = DataFormatFuncts.FormatPhase(groupPhase.ToString(), m_stripLeadingZeros, m_phaseSuffix);
				groupPhaseStrings.Add(formattedGroupPhase);
			}

			return groupPhaseStrings;
		}

		public string Find(string phaseValue)
		{
			// empty group - empty phase
			if (this.IsEmpty()) return null;

			phaseValue = DataFormatFuncts.RemoveAllFormatting(phaseValue);

			// Compares the codes as text, not as numbers. With groups 100 and 200 and phase 150,
			// the copy sorts as 100, 150, 200, so 100 is returned. A phase that sorts before every
			// group lands at index 0, so the phase itself is formatted and returned.
			ArrayList groupPhaseSortedList = new ArrayList(m_groupPhaseList);

			groupPhaseSortedList.Add(phaseValue);
			groupPhaseSortedList.Sort();
			// LastIndexOf returns the last equal element, so when the phase equals a stored group,
			// the entry before it is that equal group.
			int indexOfPhaseValue = groupPhaseSortedList.LastIndexOf(phaseValue);

			string formattedGroupPhase = "";
			if (indexOfPhaseValue - 1 >= 0)
			{
				formattedGroupPhase = groupPhaseSortedList[indexOfPhaseValue - 1].ToString();
			}
			else
			{
				formattedGroupPhase = groupPhaseSortedList[0].ToString();
			}

			return DataFormatFuncts.FormatPhase(formattedGroupPhase, m_stripLeadingZeros, m_phaseSuffix);
		}

		private ArrayList m_groupPhaseList = new ArrayList();
		private bool m_stripLeadingZeros;
		private int m_phaseSuffix;	
	}
}
