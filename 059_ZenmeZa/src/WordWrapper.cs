/*
 * Breaks text into lines, either at fixed character counts or at the spaces between words, and
 * inserts a chosen delimiter. The shorter overloads default to word mode and Environment.NewLine.
 * WordWrapArray runs the default wrap and splits the result back into a string array.
 */
using System;
using System.Collections;
using System.Text;

namespace ZenmeZa
{
	public class WordWrapper
	{
		/// <summary>
		/// This is a convienence function that wordwraps a string
		/// and puts each line into a string collection
		/// </summary>
		/// <param name="text"></param>
		/// <param name="maxLineLength"></param>
		/// <returns></returns>
		public static string[] WordWrapArray( string text, int maxLineLength)
		{
			// text must not be null, because WordWrap reads its Length first.
			string allOfIt = WordWrap( text, maxLineLength );

			//whew... chunky line, sorry about this
			// splits the back into Environment.NewLine delimited segments
			// then trims out the whitespace (so that we don't add just the new lines)
			char[] charsToSplitOn = Environment.NewLine.ToCharArray();
			// Split treats each character of NewLine as its own separator, so a "\r\n" break
			// yields an empty segment between the two characters. The loop below drops those along
			// with any whitespace-only segment, which also removes blank lines from the text.
			string[] splitUpStrings = allOfIt.Split( charsToSplitOn );
			ArrayList resultArray = new ArrayList();

			//trim white space out
			if( splitUpStrings != null)
			{
				foreach( string segmentToAdd in splitUpStrings )
				{
					// Kept segments are not trimmed, so a wrapped line keeps its trailing space.
					if(segmentToAdd.Trim() != "" )
					{
						resultArray.Add( segmentToAdd );
					}
				}
			}

			//return the split and trimmed arra
			return (string[])resultArray.ToArray(typeof(string));
		}

		/// <summary>
		/// A method to wordwrap a string to the specified max length by breaking on word boundaries.  
		/// This method defalts to NOT cutting off chars to preserve word boundaries
		/// </summary>
		/// <param name="text">String to wordwrap</param>
		/// <param name="maxLineLength">Max number of chars allowed in one line</param>
		/// <returns>New string containing new line chars that was wordwrapped</returns>
		public static string WordWrap(string text, int maxLineLength)
		{
			return WordWrap( text, maxLineLength, false, Environment.NewLine );
		}

		/// <summary>
		/// A method to wordwrap a string to the specified max length by breaking on word boundaries.  
		/// This method defalts to NOT cutting off chars to preserve word boundaries
		/// </summary>
		/// <param name="text">String to wordwrap</param>
		/// <param name="maxLineLength">Max number of chars allowed in one line</param>
		/// <param name="cutOff">boolean flag telling if method should cut off chars based on maxLineLength or preserve whole words</param>
		/// <returns>New string containing new line chars that was wordwrapped</returns>
		public static string WordWrap(string text, int maxLineLength, bool cutOff)
		{
			return WordWrap( text, maxLineLength, cutOff, Environment.NewLine );

		}

		/// <summary>
        /// A method to wordwrap a string to the specified max length by breaking on word boundaries.  
        /// This method defalts to NOT cutting off chars to preserve word boundaries
        /// </summary>
        /// <param name="text">String to wordwrap</param>
        /// <param name="maxLineLength">Max number of chars allowed in one line</param>
        /// <param name="cutOff">boolean flag telling if method should cut off chars based on maxLineLength or preserve whole words</param>
        /// <param name="lineBreakDelimiter">the string to use to wordwrap with</param>
        /// <returns>New string containing new line chars that was wordwrapped</returns>
		public static string WordWrap(string text, int maxLineLength, bool cutOff, string lineBreakDelimiter)
		{
			// string builder holds a mutable string
			StringBuilder newString = new StringBuilder( text.Length + 100 );

            // this will be our current index we are searching from
			int i = 0;

            // if we are just going to cut off the chars regardless of their end of their word, do so with loop incremented by max line length
            if( cutOff )
            {
			    // In fixed-width mode maxLineLength must be above zero for i to advance. Example:
			    // "abcdefg" with 3 gives "abc", delimiter, "def", delimiter, "g". The last piece
			    // never gets a delimiter, even when the length is an exact multiple.
			    for(; i < text.Length; i += maxLineLength )
			    {
                    // if we have something left, save it off as a substring
                    if( text.Length > i + maxLineLength )
                    {
				        newString.Append(text.Substring(i, maxLineLength));
				        newString.Append(lineBreakDelimiter);
                    }

                    // otherwise just append the rest of the string to the buffer
                    else
                    {
                        newString.Append(text.Substring(i));
                    }
 			    }
            }
			//otherwise break on word boundaries
			else
			{
				// Splits on single spaces, so two spaces in a row give an empty word that still
				// adds one to the counter.
				string[] words = text.Split(' ');
				// The counter includes each word's trailing space. Example: "aa bb cc" with max 5.
				// "aa " makes 3; "bb " would make 6 > 5, so a break comes first and the counter
				// restarts at 3, giving "aa ", break, "bb ", break, "cc". With max 6 the first two
				// words share a line. A word longer than max is never split and sits whole on its
				// own line.
				for( int n = 0; n < words.Length; n++ )
				{
					// every time, we increment by the size of the next word + one space
					i += words[n].Length + 1;

					// if this isn't the first time through the loop, start a new line
					// and reset the i counter for the buffer
					if( (n != 0) && (i > maxLineLength))
					{
						// start a new line
						newString.Append( lineBreakDelimiter );

						//reset the counter to the word starting the new line
						i = words[n].Length + 1;
					}

					// add the word plus the a space to the string buffer
					newString.Append( words[n] + " " );
				}
			}
			// TrimEnd drops the space after the last word and any trailing whitespace from the
			// input. The spaces before each inner delimiter remain, so every wrapped line except
			// the last ends in a space.
			return newString.ToString().TrimEnd();
		}
	}
}
