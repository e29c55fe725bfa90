/*
 * Holds two helpers for number-like text. The first increments a string as an odometer does, with
 * a recursive helper carrying from the rightmost character leftward. The second pads a digit
 * string with leading spaces to a fixed width and reports whether the string counted as numeric.
 * The shorter padding overload forwards to the longer one and drops that flag.
 */
using System;

namespace ZenmeZa
{
	public class NumericFuncts
	{
		public static void AutoIncrementString(ref string stringValue)
		{
			// A null or empty value starts from "0", so the call yields "1".
			if ( stringValue == null || stringValue.Equals(""))
			{
				stringValue = "0";
			}

			char[] cAutoNumber = stringValue.ToCharArray();
			// A false result means the carry ran past the first character. That happens only when
			// every character is a 9, or another IsNumber character outside '0' to '8'. All of
			// them are '0' by then, so "99" becomes "100".
			if (!RecurseIncrement(cAutoNumber.Length-1, cAutoNumber))
			{
				//automatically set to one if overflow occurs
				stringValue = "1" + new string (cAutoNumber);
			}
			else
			{
				stringValue = new string (cAutoNumber);
			}
		}

		private static bool RecurseIncrement(int index, char[] charArr)
		{
			if (index < 0)
			{
				return false;
			}
			// Digits 0 to 8 absorb the increment and stop the carry, so "129" becomes "130" after
			// one carry.
			if (charArr[index] >= '0' && charArr[index] < '9') 
			{
				// do the easy case first:
				//just increment the number without carrying anywhere
                charArr[index] = (char)(charArr[index] + 1);
				return true;
			}
			else
			{
				//start off as failing
				bool nResult = false;

				// we know that something must be done to increment this character
				// if it's a number then we know it's at the max
				if (Char.IsNumber(charArr[index]))
				{
					charArr[index] = '0';
					if (index - 1 >= 0)
					{
						nResult = RecurseIncrement(index-1, charArr);
					}
				}
				// otherwise let it increment to the next character, no reason to recurse
				else
				{
					// Non-digit characters move to the next character code and stop the carry, so
					// "A9" becomes "B0" and "AB" becomes "AC".
					charArr[index] = (char)(charArr[index] + 1);
					nResult = true;
				}

				return nResult;
			}
		}

        public static string RightJustifyIfNumeric(string inputString, short bufferSize)
        {
            bool dummy = false;
            return RightJustifyIfNumeric(inputString, bufferSize, out dummy);
        }

        /// <summary>
        /// This function right justifies the value inside inputString if it is a number
        /// and is currently fewer characters than bufferSize.  Leading spaces are padded
        /// before the number, so that the entire string's length will be bufferSize
        /// 
        /// ex:    inputString = "3", bufferSize = 3.  Output string is "  3"
        /// 
        /// </summary>
        /// <param name="inputString">The string to right justify if numeric</param>
        /// <param name="bufferSize">The length of the output string</param>
        /// <returns>If numeric, right-justified inputString, else just inputString unchanged</returns>
        public static string RightJustifyIfNumeric(string inputString, short bufferSize, out bool isNumeric)
        {
            // The result starts as the untouched input, which is what non-numeric text returns,
            // spaces included. A null inputString throws at the first Trim.
            string result = inputString;

            //whether or not it is numeric is false to start with
            isNumeric = false;

            //strip out anything we can strip out to check to see if it is a number
            string emptyTrimmedString = inputString.Trim(" ".ToCharArray());
            // Trim removes digits only from the two ends, so "30.0" leaves ".", "-5" leaves "-"
            // and "1.2.3" leaves ".2.". Only an empty or "." remainder counts as numeric, which
            // also makes blank or all-space input numeric.
            string numericStrippedString = emptyTrimmedString.Trim("0123456789".ToCharArray());
            
            //the number is now empty, or the number is a decimal (ex: 30.0 or '.')
            if (( numericStrippedString.Equals("")) || numericStrippedString.Equals("."))
            {
                //start with the empty trimmed string
                result = emptyTrimmedString;
                
                //add prepending spaces if the trimmed string is less than the buffer size
                if ( emptyTrimmedString.Length < bufferSize)
                {
                    // Example: "3" with bufferSize 3 gives "  3". Input already at or above
                    // bufferSize comes back trimmed but is never cut.
                    result = new string(' ', bufferSize-emptyTrimmedString.Length) + emptyTrimmedString;
                }

                isNumeric = true;
            }
            
            return result;
        }
	}
}
