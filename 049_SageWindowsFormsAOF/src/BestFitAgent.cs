using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.AOF;
using System.Collections;
using System.Collections.Specialized;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Encapsulates the best fit events thrown by an Adapter
	/// </summary>
	[Category("Presentation"),	
	Description("Provides best fit capability to any control.")]
	public class BestFitAgent: Sage.AOF.Agent
	{
		#region Members & Construction

		private IBestFitAdapter _bestFitAdapter;

		private Hashtable _timers = new Hashtable();
		private Hashtable _accumulators = new Hashtable();
        /// <summary>
        /// Milliseconds; typed keys accumulate until this much time passes with no key press, e.g.
        /// 1500 means a 1.5 second pause starts a new search.
        /// </summary>
        private int _bestFitInterval = 1500;
        private string _bestFitAdapterName = "";

        private IBestFitAgentExtender _extender;
		#endregion

		/// <summary>
		/// Called when the agent is activated.  Agent properties are loaded before
		/// this method is called.
		/// </summary>
		/// <remarks>
		/// Hook up for the events fired from the BestFitAdapter
		/// </remarks>
		protected override void OnActivate()
		{
			// BestFitAdapterName must name an IBestFitAdapter in the working set; otherwise the
			// cast throws, or a null lookup makes the next line throw.
			this._bestFitAdapter = (IBestFitAdapter) this.workingSet.GetValue(BestFitAdapterName);
			this._bestFitAdapter.BestFit += new EventHandler<BestFitEventArgs>(_bestFitAdapter_BestFit);
		}

        /// <summary>
        /// How long to wait before allowing bestfit with same/escalated key
        /// </summary>
        [	Description("Time allowed for best-fit"),
        Category("Agent Properties")]
        public int BestFitInterval { get => _bestFitInterval; set => _bestFitInterval = value; }
        [	Description("The name of the best fit adapter to be obtained from the working set"),
        Category("Agent Properties")]
        public string BestFitAdapterName { get => _bestFitAdapterName; set => _bestFitAdapterName = value; }
        /// <summary>
        /// The thing that contains one or more helper classes which specify additional search strings
        /// for bestfit.
        /// </summary>
        public IBestFitAgentExtender Extender { get => _extender; set => _extender = value; }


        /// <summary>
        /// Disposes the Agent object
        /// </summary>
        /// <param name="disposing"></param>
        /// <returns>Nothing</returns>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Timers are stopped and disposed, and the adapter event is unhooked.
				foreach(Timer t in _timers.Values)
				{
					t.Stop();
					t.Tick -= new EventHandler(this._timer_Tick);
					t.Dispose();
				}
				_timers.Clear();
				_accumulators.Clear();
				if (this._bestFitAdapter != null)
					this._bestFitAdapter.BestFit -= new EventHandler<BestFitEventArgs>(_bestFitAdapter_BestFit);
			}
			base.Dispose(disposing);
		}

		#region Event Handlers
		/// <summary>
		/// Clears out the current key value accumulator
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _timer_Tick(object sender, EventArgs e)
		{
			// The Tick sender is the timer itself, which is why _accumulators is keyed by timer
			// rather than by control.
			if (_accumulators.Contains(sender))
				_accumulators[sender] = "";
		}

		/// <summary>
		/// Handles the BestFit event fired by the adapter 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void _bestFitAdapter_BestFit(object sender, BestFitEventArgs args)
		{
			switch (args.EventType)
			{
				case  BestFitEventType.KeyPressed:
				{
					_bestFitAdapter_KeyPress (sender, args.KeyPressArgs);
					break;
				}
				case BestFitEventType.TestString:
				default:
				{
					string formattedString = "";
					// The adapter supplies IgnoreCase, so its meaning is inverted into the
					// case-sensitive flag.
					args.FindIndex = DoBestFit (sender, args.FindString, !args.IgnoreCase, ref formattedString);
					args.FindString = formattedString;
					break;
				}
			}
			
		}

		/// <summary>
		/// Accepts the keychar and sets the GridView's current row index
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _bestFitAdapter_KeyPress(object sender, KeyPressEventArgs e)
		{
			// GetTimer creates the timer and its empty accumulator the first time a control is
			// seen, so the cast to string below never finds a missing entry.
			Timer timer = this.GetTimer(sender);
			if (CanHandleKey(e.KeyChar))
			{
				string keys = (string) _accumulators[timer];
				// Stopping then starting the timer restarts the interval, so the accumulator is
				// only cleared after a pause in typing.
				timer.Stop();
				timer.Start();
				if (e.KeyChar == 8)
				{
					if (keys.Length > 0)
						keys = keys.Remove(keys.Length - 1, 1);
				}
				else
				{
					keys += Convert.ToString(e.KeyChar);
				}
				
				// Typed keys are always matched case-insensitively.
				int currentRow = this.DoBestFit (sender, keys, false);
				if (currentRow != -1)
				{
					// The accumulator is only updated on a match, so a key that matches nothing is
					// dropped and the earlier prefix stays, e.g. "ab" then "x" with no match stays
					// "ab".
					_accumulators[timer] = keys;
					_bestFitAdapter.SetCurrentRowIndex (sender, currentRow);
				}
			}
					// if it's not a valid key, clear out the accumulator
			else
				_accumulators[timer] = "";
		}
		#endregion
		#region Private Helpers
		/// <summary>
		/// Returns true if Backspace, whitespace, letterorDigit, symbol or punctuation are pressed
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private static bool CanHandleKey ( char key )
		{	
			switch(key)
			{ 
				case (char) 8:	break;// backspace
				case ' ':		break;// whitespace
				default:
					// We're assuming that letters, digits, symbols and punctuation alone are 
					// valid for best fit.
					if( char.IsLetterOrDigit(key) || char.IsSymbol(key) || char.IsPunctuation(key))
						break;
					else return false;
			}
			return true;
		}

		private int DoBestFit(object o, string testString, bool caseSensitive)
		{
			string retString = "";
			return DoBestFit( o, testString, caseSensitive, ref retString);
		}
		/// <summary>
		/// If the testString starts with the value of a cell, set the current record 
		/// to that cell, if the testString doesn't match the value in a cell, return 
		/// the row whose value starts with the testString does.
		/// </summary>
		/// <param name="o">The object that is currently being b/f'd</param>
		/// <param name="testString">The string being probed for</param>
		/// <param name="caseSensitive">Whether or not this is case sensitive.</param>
		/// <param name="retFormattedTestString">The return formatted string.</param>
		/// <returns>The new currentRow, for which the value of one of the 
		///		cells starts with the testString.  The new row is calculated by looping 
		///		through the rows starting at the current row.
		///		If a cell value is not found in the current and subsequent rows, 
		///		the grid is wrapped and the search continues at the beginning of the 
		///		grid.  If the matching value still isn't found, -1 is returned.
		///</returns>
		private int DoBestFit(object o, string testString, bool caseSensitive, ref string retFormattedTestString)
		{
            StringCollection searchStrings = BuildSearchStrings(o, testString);

            // The search starts at the current row, so the current row wins when it still matches;
            // rows before it are only tried after wrapping.
            int startingRow = _bestFitAdapter.GetCurrentRowIndex(o);
			int newRow = -1;
			string searchMatch = "";
			// If nothing matches, the caller gets back the unchanged test string.
			retFormattedTestString = testString;

            // GetRowCount is called on every pass, so a changing row count is picked up during the
            // loop.
            for (int i = startingRow; i < _bestFitAdapter.GetRowCount(o); i++)
            {
                if (CollectionHasMatch(searchStrings, _bestFitAdapter.GetRowValue(o, i), caseSensitive, ref searchMatch ))
				{
					retFormattedTestString = searchMatch as string;
					newRow = i;
					break;
				}
			}
			if(newRow == -1)  // wrap!
			{
				for(int i = 0; i < startingRow; i++)
				{
					if(CollectionHasMatch(searchStrings, _bestFitAdapter.GetRowValue(o, i), caseSensitive, ref searchMatch))
					{
						retFormattedTestString = searchMatch as string;
						newRow = i;
						break;
					}
				}
			}
			return newRow;
		}


        /// <summary>
        /// Builds the list of strings to search for.
        /// Normally it'll just contain the testString,
        /// but we allow an Extender to come up with other strings/situations.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="testString"></param>
        /// <returns></returns>
        private StringCollection BuildSearchStrings(object o, string testString)
        {
            StringCollection retVal = new StringCollection();
            // The typed string is added first, so it wins over any extender strings when several
            // match the same row.
            retVal.Add(testString);
            if(this.Extender != null)
            {
                StringCollection testStringExtended = Extender.SearchStrings(testString, o, this._bestFitAdapter);
                if(testStringExtended.Count > 0)
                {
                    string[] strings = new string[testStringExtended.Count];
                    testStringExtended.CopyTo(strings,0);
                    retVal.AddRange(strings);
                }
            }
            return retVal;
        }

		/// <summary>
		/// Find the string in the collection that matches the testString.
		/// Indicates whether the comparison should be case sensitive or not.
		/// </summary>
		/// <param name="searchStrings">The collection to search</param>
		/// <param name="testString">The string to search for</param>
		/// <param name="bCaseSensitive">Whether or not the search is case sensitive</param>
		/// <param name="searchMatch">The matching string from the collection</param>
		/// <returns>True if found, false otherwise</returns>
		private static bool CollectionHasMatch(StringCollection searchStrings, string testString, bool bCaseSensitive, ref string searchMatch)
        {
			bool bStartsWith = false;
			foreach(string s in searchStrings)
			{
				if (bCaseSensitive )
				{
					// A null row value would throw here; an empty search string matches every row.
					bStartsWith = testString.StartsWith (s);
				}
				else
				{
					bStartsWith = StartsWithCaseInsensitive (testString, s);
				}
				if (bStartsWith)
				{
					searchMatch = s;
					break;
				}
			}
            // The result is the outcome of the last comparison; it is true only when the loop
            // stopped on a match.
            return bStartsWith;
        }

		/// <summary>
		/// Compares a string versus a findString to see if it startswith the
		/// findString when case is ignored.
		/// </summary>
		/// <param name="stringToSearch">The string to be searched.</param>
		/// <param name="findString">The string to look for</param>
		/// <returns>whether or not 'findString' is at the start of the 'stringToSearch' ignoring case.</returns>
		private static bool StartsWithCaseInsensitive(string stringToSearch, string findString)
		{
			// Both strings are upper-cased with the current culture before comparing.
			string localStringToSearch = stringToSearch.ToUpper();
			string localFindString = findString.ToUpper();
			return localStringToSearch.StartsWith(localFindString);
		}

		private Timer GetTimer(object o)
		{
			if (!_timers.Contains(o))
			{
                Timer t = new Timer();
				
				t.Tick += new EventHandler(this._timer_Tick);

				t.Interval = _bestFitInterval;
				// A new timer starts at once, so a first key press is timed from creation and then
				// restarted by the caller.
				t.Start();
				_timers.Add (o, t);
				_accumulators.Add (t, "");
			}

			return (Timer) _timers[o];
		
		}
		#endregion
	}
}
