/*
 * Offers a choice of strategy for combining best-fit search strings, and an extension point
 * through which an application supplies those strings for a typed input.
 */
using System.Collections.Specialized;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Windows.Forms.AOF;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Allowable strategies to use when processing the BestFitExpressions list of parsed expressions.
	/// </summary>
	public enum BestFitType
	{
		Accumulate,			// searches are constructed through a chain of and/or with subsequently evaluated strings
		SimpleString		// the next string found in the best fit list supercedes the last found.
	}

	/// <summary>
	/// Implementers receive the raw input, the event sender, and an IBestFitAdapter for reading row
	/// values, the table name and the field name. They return candidate strings, whose order
	/// matters, because BestFitType decides whether later strings accumulate with earlier ones or
	/// replace them.
	/// </summary>
	public interface IBestFitAgentExtender
	{
		/// <summary>
		/// Returns a list of search strings, based upon the input string
		/// and the current state of the world.
		/// 
		/// The adapter interface contains methods that are used to query
		/// information about the grid and it's source, since adapters are
		/// written by individual application organizers, they must create
		/// custom adapters which behave in the manner that each application 
		/// sees fit in this case, the delegate must define how each search
		/// string is attempted against an application.  Additionally the 
		/// sender method is forwarded and may be used for more detailed
		/// state checks.
		/// 
		/// All strings are not parsed or validated which will happen before 
		/// the sql statement is constructed.
		/// </summary>
		StringCollection SearchStrings(string searchString, object sender, IBestFitAdapter bestFitAdapter);
	}
}
