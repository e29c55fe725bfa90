/*
 * Turns user-typed text into a DateTime for the thread's current culture and returns
 * DateTime.MinValue when nothing fits. Parse first lets the framework parse the text. If that
 * throws, it falls back to a set of exact formats built from the order of month, day and year in
 * the culture's short date pattern. GetDateFormatArray builds that set once per culture and keeps
 * it in a static cache.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Specialized;
using System.Threading;

namespace Sage.Windows.Forms.AOF
{
    /// <summary>
    /// Parses date strings in the current culture. If the culture cannot parse a string,
    /// variations of the culture's short date pattern are tried, using '/', '-' or no
    /// separator, two or four digit years, with or without days.
    /// </summary>
    public class DateParser
    {
        /// <summary>
        /// Format arrays keyed by CultureInfo. Entries are never removed.
        /// </summary>
        private static Hashtable _alternateDateFormats = new Hashtable();
        private const string _dateSeparators = @"/-";

        /// <summary>
        /// Parse a string into a DateTime object
        /// </summary>
        /// <param name="text">string containing some sort of date</param>
        /// <returns>DateTime.MinValue if unparseable date</returns>
        public static DateTime Parse(string text)
        {

            // Stays MinValue when both attempts throw, including when text is null.
            DateTime dt = DateTime.MinValue;

            // A null format provider means the current culture is used.
            try
            {
                // Try to parse it in the current culture
                dt = DateTime.Parse(text, null,
                                    DateTimeStyles.AllowWhiteSpaces);
            }
            catch
            {
                // The fallback accepts a value only if it matches one of the generated formats
                // exactly, apart from the white space that AllowWhiteSpaces permits.
                try
                {
                    // Get the ShortDatePattern for the culture and make
                    // variations of it
                    // Do this only once per culture
                    dt = DateTime.ParseExact(text, GetDateFormatArray(), null,
                                             DateTimeStyles.AllowWhiteSpaces);
                }
                catch
                {
                    // Not a recognizable date; DateTime.MinValue is returned
                }
            }

            return dt;
        }

        /// <summary>
        /// Builds twelve formats. For the separator '/', then '-', then no separator, it adds
        /// two-digit and four-digit years with days and then without days. With segments Mdy this
        /// gives MM/dd/yy, MM/dd/yyyy, MM/yy and MM/yyyy, the same four with '-', then MMddyy,
        /// MMddyyyy, MMyy and MMyyyy.
        /// </summary>
        private static string[] GetDateFormatArray()
        {
            if (!_alternateDateFormats.Contains(Thread.CurrentThread.CurrentCulture))
            {
                String sequencedDateSegments = GetSequencedDateSegments();
                StringCollection col = new StringCollection();

                for (int i = 0; i < _dateSeparators.Length; i++)
                {
                    string sep = new string(_dateSeparators[i], 1);
                    col.Add(MakeShortDateFormat(sequencedDateSegments, 2, true, sep));
                    col.Add(MakeShortDateFormat(sequencedDateSegments, 4, true, sep));
                    col.Add(MakeShortDateFormat(sequencedDateSegments, 2, false, sep));
                    col.Add(MakeShortDateFormat(sequencedDateSegments, 4, false, sep));
                }

                col.Add(MakeShortDateFormat(sequencedDateSegments, 2, true, ""));
                col.Add(MakeShortDateFormat(sequencedDateSegments, 4, true, ""));
                col.Add(MakeShortDateFormat(sequencedDateSegments, 2, false, ""));
                col.Add(MakeShortDateFormat(sequencedDateSegments, 4, false, ""));

                string[] formats = new string[col.Count];
                col.CopyTo(formats, 0);
                _alternateDateFormats.Add(Thread.CurrentThread.CurrentCulture, formats);
            }
            return (string[])_alternateDateFormats[Thread.CurrentThread.CurrentCulture];
        }

        /// <summary>
        /// Reduces the short date pattern to the first letter of each separator-delimited part:
        /// pattern dd.MM.yyyy with separator '.' gives dMy. Only the first character of the
        /// separator is used for splitting, and an empty separator gives an empty result.
        /// </summary>
        private static string GetSequencedDateSegments()
        {
            // Get date format and figure out the letter placement and separator
            // character
            DateTimeFormatInfo dtFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
            string sequencedDateSegments = "";
            if (dtFormat.DateSeparator.Length > 0)
            {
                foreach (string formatItem in dtFormat.ShortDatePattern.Split(dtFormat.DateSeparator[0]))
                {
                    if (formatItem.Length > 0)
                    {
                        sequencedDateSegments += formatItem[0].ToString();
                    }
                }
            }
            return sequencedDateSegments;
        }

        /// <summary>
        /// Emits the segments in the given order, always as two-digit MM and dd, with yy or yyyy
        /// according to numYearDigits. Letters other than M, D or Y are skipped, and the separator
        /// goes only between emitted parts. For Mdy, four-digit years, no days and '-', the result
        /// is MM-yyyy.
        /// </summary>
        private static string MakeShortDateFormat(String sequencedDateSegments, int numYearDigits,
                                                  bool bIncludeDays, string separator)
        {
            string shortDatePattern = "";                       // mm/dd/yyyy
            for (int i = 0; i < sequencedDateSegments.Length; i++)
            {
                switch (sequencedDateSegments[i])
                {
                    case 'M':
                    case 'm':
                        if (shortDatePattern.Length > 0)
                        {
                            shortDatePattern += separator;
                        }
                        shortDatePattern += "MM";
                        break;
                    case 'D':
                    case 'd':
                        if (bIncludeDays)
                        {
                            if (shortDatePattern.Length > 0)
                            {
                                shortDatePattern += separator;
                            }
                            shortDatePattern += "dd";
                        }
                        break;
                    case 'Y':
                    case 'y':
                        if (shortDatePattern.Length > 0)
                        {
                            shortDatePattern += separator;
                        }

                        switch (numYearDigits)
                        {
                            case 2:
                                shortDatePattern += "yy";
                                break;
                            case 4:
                                shortDatePattern += "yyyy";
                                break;
                        }
                        break;
                }
            }

            return shortDatePattern;
        }

    }
}
