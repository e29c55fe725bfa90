/*
 * Tells the user how to correct a failed system check and can carry a description of a fixer able
 * to correct it automatically. The three constructors all go through the full one, which rejects
 * missing text. When only a fixer is given, a standard "fix is available" text from the library
 * strings is used. Both values are fixed at construction.
 */
using System;
using System.Globalization;

using Sage.Environment.Verification.Internal;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification
{
  /// <summary>
  /// Represents information suitable for informing the user about how a
  /// system check has failed.
  /// </summary>
  [Serializable]
  public sealed class SystemCheckFailureInfo : ISystemCheckFailureInfo
  {
    #region Constructors
    /// <summary>
    /// A null fixer means no automatic correction is offered, only the text.
    /// </summary>
    public SystemCheckFailureInfo(string howToFixProblem)
      : this(howToFixProblem, null)
    {
    }

    /// <summary>
    /// Supplies the library's standard text so the non-empty rule below is still met.
    /// </summary>
    public SystemCheckFailureInfo(IProblemFixerInfo problemFixerInfo)
      : this(Strings.FixIsAvailable, problemFixerInfo)
    {
    }

    public SystemCheckFailureInfo(string howToFixProblem, IProblemFixerInfo problemFixerInfo)
    {
      // A null or empty text throws ArgumentException; a null fixer is allowed.
      if (string.IsNullOrEmpty(howToFixProblem))
      {
        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
          Strings.EmptyStringErrorFormat, "howToFixProblem", typeof(SystemCheckResult).FullName + "..ctor"), "howToFixProblem");
      }

      _howToFixProblem  = howToFixProblem;
      _problemFixerInfo = problemFixerInfo;
    }
    #endregion

    #region ISystemCheckFailureInfo Members

    /// <summary>
    /// Text describing how to fix the failure result.
    /// </summary>
    public string HowToFixProblem
    {
      get { return _howToFixProblem; }
    }

    /// <summary>
    /// Information about the fixer code, which may be used to programmatically correct the problem.
    /// </summary>
    public IProblemFixerInfo ProblemFixerInfo
    {
      get { return _problemFixerInfo; }
    }
    #endregion

    private readonly string _howToFixProblem;
    /// <summary>
    /// May be null; callers must check before using it.
    /// </summary>
    private readonly IProblemFixerInfo _problemFixerInfo;
  }
}
