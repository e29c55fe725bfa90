/*
 * Holds the outcome of one fixer run: a status and an optional message to show instead of the
 * default when the fix does not succeed. Both values are set only in the constructors and are
 * exposed read-only, so a result does not change after it is created.
 */
using System;

using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification
{
	/// <summary>
	/// Results of fixing a problem by calling the external fixer program
	/// </summary>
  [Serializable]
  public class ProblemFixerResult : IProblemFixerResult
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
    public ProblemFixerResult(ProblemFixerStatus problemFixStatus)
		{
      status = problemFixStatus;
		}

    /// <summary>
    /// Constructor
    /// </summary>
    public ProblemFixerResult(ProblemFixerStatus problemFixStatus, string userMessageOverride) : this(problemFixStatus)
    {
      // The status has already been set by the chained constructor before the message is stored.
      messageOverride = userMessageOverride;
    }

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Status of the fix
		/// </summary>
    public ProblemFixerStatus Status
		{
      get { return status; }
		}

    /// <summary>
    /// A message provided by the IProblemFixer to be used instead of the
    /// default message when a problem is not successfully fixed.
    /// </summary>
    public string UserMessageOverride
    {
      // Null when the one-argument constructor was used.
      get { return messageOverride; }
    }

		#endregion Properties

    #region Member variables

    private ProblemFixerStatus status;

    private string messageOverride;

    #endregion
  }
}
