/*
 * Orders identifier strings so that numbers inside them compare by value and similar punctuation
 * compares alike. Each string is split into runs of letters, runs of digits and runs of other
 * characters. Each alphanumeric run is padded with '!' to a width that shrinks by one per
 * step, on the left for numbers and on the right for text, and is followed by a normalized
 * separator. The two results are then compared case-insensitively in the current culture. The
 * first step that differs decides, and at most MaxLength steps are taken.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;

namespace Sage.Business.AOF
{
    /// <summary>
    ///     A sectioned comparer takes into account meaning vs. textual
    ///     comparison.  For example, on a normal string comparison "t2" is greater than "t12."  
    ///     This is because the comparison is done on a 
    ///     character-by-character basis.  However, people in general know that "t2" comes before "t12"!  This
    ///     class is used in the META-DATA tables in order to provide a sort mechanism that preserves that 
    ///     consistency.
    /// </summary>
    /// <example>
    ///     You can use this method on any place where a sort occurs - including queries, to do this - in Access:
    /// 
    ///     SELECT V_MDMetaField.id
    /// FROM V_MDMetaField
    /// GROUP BY V_MDMetaField.id
    /// ORDER BY FORMAT(V_MDMetaField.id, '!############');
    /// </example>
    public sealed class SectionedComparer : IComparer
    {
        #region class data members

        /// <summary> 
        /// Character type of a letter.
        /// </summary>
        private static readonly int LETTER = 0;
        /// <summary> 
        /// Character type of a digit or other alphanumeric character.
        /// </summary>
        private static readonly int NUMBERORLETTER = 1;
        /// <summary> 
        /// Character type of a separator.
        /// </summary>
        private static readonly int SEPARATOR = 2;
        #endregion

        #region data members

        /// <summary>
        /// Sets both the number of steps and the padded width of the first section; each later
        /// section is one character narrower.
        /// </summary>
        private int _maxLength;
        #endregion

        #region class properties
        /// <summary> 
        /// Maximum number of sections compared and the padded width of each.
        /// </summary>
        public int MaxLength
        {
            get => _maxLength;
            set => _maxLength = value;
        }

        #endregion

        #region constructors
        /// <summary> 
        /// Creates a comparer with the given maximum length.
        /// </summary>
        /// <param name="maxLength"></param>
        /// <remarks>
        /// Be aware of the max storage (field size) of the fields that you'll be using when you calculate the size
        /// of the max length.  IE: if those fields are nvarchar50 you can't possibly get a max length of 40.
        /// </remarks>
        public SectionedComparer(int maxLength)
        {
            MaxLength = maxLength;

        }

        /// <summary> 
        /// Creates a comparer with a maximum length of 12.
        /// </summary>
        public SectionedComparer() : this(12)
        {
        }
        #endregion

        #region IComparer Members

        /// <summary> 
        /// Compares two strings section by section.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(Object x, Object y)
        {
            // Non-string arguments become null, and two nulls compare equal through the first
            // check.
            return SectionedCompare(x as string, y as string);
        }

        #endregion
        #region private methods

        private int SectionedCompare(string sLeft, string sRight)
        {
            // Strings equal apart from case return 0 at once, so "ABC" and "abc" are equal.
            var cmp = String.Compare(sLeft, sRight, true, Thread.CurrentThread.CurrentCulture);
            if (cmp == 0 || sLeft == null || sRight == null)
            {
                return cmp;
            }

            // If MaxLength is zero or less the loop never runs, and any two strings that differ
            // compare equal. Strings that agree through the first MaxLength steps also compare
            // equal, whatever follows.
            for (var i = 0; i < _maxLength; i++)
            {
                // With the default of 12, sections are padded to 12, 11, 10 and so on.
                var segmentLength = _maxLength - i;

                var leftSect = string.Empty;
                var rightSect = string.Empty;
                // On the first pass through, avoid an empty first element in the string if
                // left <=> right string begins with something non-alphanumeric
                if (i == 0)
                {
                    // A leading run of separators is dropped and replaced by a single space, so
                    // "-5" compares its "5" in the same step as "5" does, with a space in front.
                    var firstSection = GetFirstSection(sLeft);
                    if (firstSection.Length > 0 && SEPARATOR == CharTypeIsLetterOrDigit(firstSection[0]))
                    {
                        ExtractSection(ref sLeft);
                        leftSect = " ";
                    }

                    firstSection = GetFirstSection(sRight);
                    if (firstSection.Length > 0 && SEPARATOR == CharTypeIsLetterOrDigit(firstSection[0]))
                    {
                        ExtractSection(ref sRight);
                        rightSect = " ";
                    }
                }

                var leftValue = ExtractSection(ref sLeft);
                var rightValue = ExtractSection(ref sRight);

                // Need to special case this to disambiguate T1 and T12
                if (leftValue.Length == 1 && LETTER == CharTypeIsLetter(leftValue[0]) && (segmentLength > 1))
                {
                    // With '!' in front the value no longer starts with a digit, so it is padded
                    // on the right: at width 12, "T" becomes "!T" followed by ten '!'.
                    leftValue = "!" + leftValue;
                }
                if (rightValue.Length == 1 && LETTER == CharTypeIsLetter(rightValue[0]) && (segmentLength > 1))
                {
                    rightValue = "!" + rightValue;
                }

                // Now pad out the numbers so that when we do a compare the numbers will sort
                // correctly based on their value
                var bLeftPadLeft = leftValue.Length > 0 && Char.IsNumber(leftValue[0]);
                // Example: "t1.2" against "t1.10" ties in the first steps on "t", then "1" and
                // ".". In the third step, at width 10, this gives nine '!' then "2" against eight
                // '!' then "10". Sections are never cut, so a longer one keeps its full length.
                leftValue = PadString(leftValue, segmentLength, bLeftPadLeft);

                var bRightPadLeft = rightValue.Length > 0 && Char.IsNumber(rightValue[0]);
                rightValue = PadString(rightValue, segmentLength, bRightPadLeft);

                leftSect += leftValue;
                leftSect += ExtractSeparator(ref sLeft);

                rightSect += rightValue;
                rightSect += ExtractSeparator(ref sRight);

                var ret = String.Compare(leftSect, rightSect, true, Thread.CurrentThread.CurrentCulture);
                if (ret != 0)
                {
                    return ret;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the leading run of characters of the same kind as the first one: letters, digits
        /// or other characters, so "ab12.c" yields "ab". Empty input yields an empty string.
        /// </summary>
        private static string GetFirstSection(string temp)
        {
            var section = string.Empty;
            var length = temp.Length;
            if (length == 0)
            {
                return section;
            }

            var sectionLength = 0;
            var firstType = CharTypeIsLetter(temp[0]);

            for (var i = 0; i < length; i++)
            {
                if (firstType != CharTypeIsLetter(temp[i]))
                {
                    break;
                }
                sectionLength++;
            }
            section = temp.Substring(0, sectionLength);

            return section;
        }

        /// <summary>
        /// Tells letters apart from digits; it splits the sections and finds the single-letter case.
        /// </summary>
        private static int CharTypeIsLetter(char ch)
        {
            if (Char.IsLetter(ch))
            {
                return LETTER;
            }

            if (Char.IsLetterOrDigit(ch))
            {
                return NUMBERORLETTER;
            }

            return SEPARATOR;
        }

        /// <summary>
        /// Never returns LETTER; it tells separators from letters and digits.
        /// </summary>
        private static int CharTypeIsLetterOrDigit(char ch)
        {
            if (Char.IsLetterOrDigit(ch))
            {
                return NUMBERORLETTER;
            }

            return SEPARATOR;
        }

        private static string ExtractSection(ref string temp)
        {
            var length = temp.Length;
            var section = GetFirstSection(temp);
            temp = temp.Substring(section.Length);
            return section;
        }

        /// <summary>
        /// Consumes a whole separator run but keeps one character for it. At the end of the string,
        /// or before an alphanumeric run, it returns "!" and consumes nothing.
        /// </summary>
        private static string ExtractSeparator(ref string temp)
        {
            var separator = "!";
            var length = temp.Length;

            if (length == 0)
            {
                return separator;
            }

            var section = GetFirstSection(temp);
            if (section.Length == 0 || SEPARATOR != CharTypeIsLetterOrDigit(section[0]))
            {
                return separator;
            }

            section = ExtractSection(ref temp);
            separator = section.Substring(0, 1);

            // Characters in the same group map to one replacement, so "a_1", "a~1" and "a-1"
            // compare alike at that step. A separator outside every group, such as '#' or a space,
            // is kept as its own first character.
            var kindaOKList = new[] { @"-~_", @"""',.^`|", @"\/", @":;", @"([<{", @")]>}" };
            var kindaOKReplacements = new[] { "-", ".", "/", ":", "[", "]" };

            for (var i = 0; i < kindaOKList.Length; i++)
            {
                var kindaOKGroup = kindaOKList[i];
                if (kindaOKGroup.IndexOf(section[0]) >= 0)
                {
                    separator = kindaOKReplacements[i];
                    break;
                }
            }

            return separator;
        }

        /// <summary>
        /// Pads with '!' on the chosen side up to the length; a longer string is returned whole.
        /// </summary>
        private static string PadString(string str, int length, bool padLeft)
        {
            var ret = new StringBuilder(str);
            while (ret.Length < length)
            {
                if (padLeft)
                {
                    ret.Insert(0, '!');
                }
                else
                {
                    ret.Append('!');
                }
            }

            return ret.ToString();
        }
        #endregion
    }
}
