/*
 * Base class for code that corrects a failed check. Execute stores the argument provider it is
 * given and then calls the derived DoExecute. While DoExecute runs, the protected Get helpers turn
 * a short argument name into a scope-qualified name based on this fixer's Id and pass the request
 * on to that provider. The helpers depend on that stored provider, so they may only be called
 * after Execute has started. Deriving from MarshalByRefObject with a null lease lets an instance
 * be called across application domains without expiring.
 */
using System;

using Sage.Environment.Verification.Internal;

namespace Sage.Environment.Verification.ObjectModel
{
  /// <summary>
  /// A class capable of fixing a runtime condition. Runtime conditions are
  /// exposed as instances of SystemCheck.
  /// </summary>
  public abstract class ProblemFixer : MarshalByRefObject, IProblemFixer
  {
    #region Constructors

    protected ProblemFixer()
    {
      // GetType returns the concrete derived type, so Id names the subclass rather than
      // ProblemFixer. This matches the names ProblemFixerInfo builds from the same type.
      _type = this.GetType();
    }

    /// <summary>
    /// Overridden to ensure that a null lease is returned.
    /// </summary>
    public override object InitializeLifetimeService()
    {
      // A null lease from InitializeLifetimeService means .NET remoting never expires the object
      // for inactivity.
      return null;
    }

    /// <summary>
    /// This is a convenience method that attempts to enforce a standardized way of
    /// computing a Problem Fixer ID from a given System.Type.
    /// </summary>
    public static string IdForType(Type type)
    {
      // FullName is namespace-qualified without the assembly, e.g. "Ns.MyFixer", so two types with
      // the same full name in different assemblies would get the same Id.
      return type.FullName;
    }

    #endregion

    #region IProblemFixer implementation

    public string Id
    {
      get { return IdForType(_type); }
    }

    /// <summary>
    /// By default, it is safest to assume any exception is due to having run the fixer code with an
    /// insufficient privilege token. This property should be overriden to provide more specific error
    /// information in UserMessageOverride pertaining to the specific problem, fixer and platform.
    /// </summary>
    public virtual IProblemFixerResult AbnormalExecutionResult
    {
      get
      {
        // A new Failed result with a fixed message is created on every read; subclasses override
        // this to give a more specific message.
        return new ProblemFixerResult(ProblemFixerStatus.Failed, "An unexpected problem attempting to fix this problem.");
      }
    }

    public IProblemFixerResult Execute(IArgumentProvider argumentProvider)
    {
      IProblemFixerResult result = null;

      // The provider is kept in a field for the helpers; a later Execute call replaces it.
      // Exceptions from DoExecute are not caught here and reach the caller.
      _argumentProvider = argumentProvider;
      result = DoExecute();

      return result;
    }
    #endregion

    /// <summary>
    /// The private and global helpers differ only in the scope passed to ArgumentUtils, which
    /// builds the final name from the Id, the scope and the short name.
    /// </summary>
    protected string GetStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel)
    {
      return _argumentProvider.GetStringArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName),
        promptCaption, promptMessage, controlLabel);
    }

    protected string GetGlobalStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel)
    {
      return _argumentProvider.GetStringArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName),
        promptCaption, promptMessage, controlLabel);
    }

    protected string GetChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices)
    {
      return _argumentProvider.GetChoiceArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName),
        promptCaption, promptMessage, controlLabel, choices);
    }

    protected string GetGlobalChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices)
    {
      return _argumentProvider.GetChoiceArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName),
        promptCaption, promptMessage, controlLabel, choices);
    }

    /// <summary>
    /// Boolean prompts take no control label, unlike the string and choice prompts.
    /// </summary>
    protected bool GetBooleanArgument(string argumentName, string promptCaption, string promptMessage)
    {
      return _argumentProvider.GetBooleanArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Private, argumentName),
        promptCaption, promptMessage);
    }

    protected bool GetGlobalBooleanArgument(string argumentName, string promptCaption, string promptMessage)
    {
      return _argumentProvider.GetBooleanArgument(
        ArgumentUtils.GetScopeQualifiedArgumentName(Id, ArgumentScope.Global, argumentName),
        promptCaption, promptMessage);
    }

    /// <summary>
    /// Perform whatever actions are necessary to "Fix" system problems.
    /// </summary>
    protected abstract IProblemFixerResult DoExecute();

    #region Private members
    private readonly Type _type;
    /// <summary>
    /// Null until Execute is first called.
    /// </summary>
    private IArgumentProvider _argumentProvider;
    #endregion
  }
}
