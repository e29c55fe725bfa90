using System;

using ZenmeZa;

namespace Sage.EstBusinessObjects
{
	public class DataFormatFuncts
	{
		/// <summary>Width of an unformatted phase.</summary>
		private const int m_unformattedPhaswWidth = 8;
		/// <summary>Preferred width of a formatted phase.</summary>
		private const int m_formattedPhaseWidth = 20;
		/// <summary>Preferred width of a formatted item.</summary>
		private const int m_formattedItemWidth = 15;
		/// <summary>Min item value of an unformatted and formatted item.</summary>
		private const int m_minItemValue = 1;
		/// <summary>Base phase value used in sub-level phase mapping.</summary>
		private const int m_unmappedBasePhaseValue = 67000000;

		public DataFormatFuncts()
		{
		}

		public static String RemoveAllFormatting(String phaseOrItem)
		{
			if(phaseOrItem == null || phaseOrItem.Equals(""))
			{
				return "";
			}
			else
			{
				return phaseOrItem.Trim().Replace(".", "");
			}
		}

		public static String FormatPhase(String phaseValue, bool stripLeadingZeros, int phaseSuffix)
		{
			// We can not really strip leading zeros because the index file requires it.
			stripLeadingZeros = false;

			// Return empty string if no value
			if(phaseValue == null || phaseValue.Equals(""))
			{
				return "";
			}

			// First remove any formatting
			phaseValue = phaseValue.Trim();
			phaseValue = phaseValue.Replace(".", "");

			// Check if we want to strip zeros from the front of the string
			if(stripLeadingZeros)
			{
				if(phaseValue[0] == '0')
				{
					phaseValue = phaseValue.Substring(1);
				}
			}
			else // not stripping leading zeros, check if phase length is less than 8
			{
				if(phaseValue.Length < m_unformattedPhaswWidth)
				{
					phaseValue = phaseValue.PadLeft(m_unformattedPhaswWidth, '0');
				}
			}
			
			// Insert suffix if necessary
			if(phaseSuffix > 0)
			{
				phaseValue = phaseValue.Insert(phaseValue.Length - phaseSuffix, ".");
			}

			return phaseValue.PadLeft(m_formattedPhaseWidth);
		}

		public static String CreateMappedMf04Phase(String unmappedMf95PhaseValue, int phaseOffset, bool stripLeadingZeros, int phaseSuffix)
		{
			String levelOnePhase = GetPhaseDivisionValue(unmappedMf95PhaseValue, 1);

			String preMapedPhaseValue = null;
			try
			{
				int levelOnePhaseValue = System.Convert.ToInt32(levelOnePhase);
				if(levelOnePhaseValue > 0 && levelOnePhaseValue < 17)
				{
					preMapedPhaseValue = RemoveAllFormatting(unmappedMf95PhaseValue);
					String starterDigit = "";
					if(preMapedPhaseValue[0] == '0')
					{
						starterDigit = "5";
					}
					else if(preMapedPhaseValue[0] == '1')
					{
						starterDigit = "6";
					}
		
					preMapedPhaseValue = starterDigit + preMapedPhaseValue.Substring(1);
				}
			}
			catch{}

			if(preMapedPhaseValue == null || preMapedPhaseValue.Equals(""))
			{
				preMapedPhaseValue = String.Format("{0}", m_unmappedBasePhaseValue + phaseOffset);
			}

			return FormatPhase(preMapedPhaseValue, stripLeadingZeros, phaseSuffix);
		}

		public static String GetPhaseDivisionValue(String phaseValue, int levelNumber)
		{
			if(phaseValue == null)
			{
				return null;
			}
			else
			{
				// remove formatting characters "."
				phaseValue = RemoveAllFormatting(phaseValue);

				int divisionSubStrStartPos = (levelNumber - 1) * 2;
				if(divisionSubStrStartPos < phaseValue.Length)
				{
					// If there is 2 digits we are proper, if not return 1 digit:
					if(divisionSubStrStartPos + 2 <= phaseValue.Length)
					{
						return phaseValue.Substring(divisionSubStrStartPos,2);
					}
					else
					{
						return phaseValue.Substring(divisionSubStrStartPos, 1);
					}
				}
				else
				{
					return null;
				}
			}
		}

		public static String CreateMfItemFromPhaseItem(String phase, String item)
		{
		    if (phase != null)
		    {
		        phase = phase.Replace(".", "");
		    }
		    return CreateMfItemFromPhaseItem(phase, item, true);
		}

		public static String CreateMfItemFromPhaseItem(String phase, String item, bool shouldTrim)
		{
			if(phase == null || item == null)
			{
				return "";
			}
			else
			{
				if (shouldTrim)
				{
					return phase.Trim() + item.Trim();
				}
				return phase + item;
			}
		}

		public static String FormatItem(String itemValue)
		{
			if(itemValue == null || itemValue.Equals(""))
			{
				return "";
			}
			else
			{
				return NumericFuncts.RightJustifyIfNumeric(itemValue, (short)FormattedItemWidth);
			}
		}

		public static void AutoIncrementItemValue(ref String itemValue)
		{
			NumericFuncts.AutoIncrementString(ref itemValue);
			itemValue = FormatItem(itemValue);
		}

		public static int MinItemValue
		{
			get
			{
				return m_minItemValue;
			}
		}

		public static int FormattedItemWidth
		{
			get
			{
				return m_formattedItemWidth;
			}
		}
	}
}
