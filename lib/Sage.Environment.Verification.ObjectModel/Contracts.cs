using System;
using System.Collections.ObjectModel;
using System.Xml;

namespace Sage.Environment.Verification.ObjectModel
{
    /// <summary>
    /// A condition of the machine that the verifier checks.
    /// </summary>
    public interface ISystemCheck
    {
        /// <summary>Unique name of the check.</summary>
        string Id { get; }

        /// <summary>Display title of the check.</summary>
        string Title { get; }

        /// <summary>Runs the check; arguments it needs come from <paramref name="argumentProvider"/>.</summary>
        ISystemCheckResult Execute(IArgumentProvider argumentProvider);
    }

    /// <summary>
    /// The result of one run of a system check.
    /// </summary>
    public interface ISystemCheckResult
    {
        string SystemCheckId { get; }

        string SystemCheckTitle { get; }

        SystemCheckResultCode ResultCode { get; }

        string ResultSummaryDescription { get; }

        ReadOnlyCollection<IDetailsItem> DetailItems { get; }

        /// <summary>How to fix a failure; null when the check passed or gives no help.</summary>
        ISystemCheckFailureInfo FailureInfo { get; }
    }

    /// <summary>
    /// How a failed check can be fixed: a text for the user and, where a fixer can do it, the fixer.
    /// </summary>
    public interface ISystemCheckFailureInfo
    {
        string HowToFixProblem { get; }

        /// <summary>The fixer that can fix the problem; null when there is none.</summary>
        IProblemFixerInfo ProblemFixerInfo { get; }
    }

    /// <summary>
    /// Names a problem fixer and the arguments it is to run with.
    /// </summary>
    public interface IProblemFixerInfo
    {
        /// <summary>Assembly-qualified name of the fixer's type.</summary>
        string TypeName { get; }

        /// <summary>The fixer's arguments as command-line arguments <c>/p:name="value"</c>.</summary>
        ReadOnlyCollection<string> Arguments { get; }
    }

    /// <summary>
    /// Code that fixes the problem a check found.
    /// </summary>
    public interface IProblemFixer
    {
        IProblemFixerResult Execute(IArgumentProvider argumentProvider);
    }

    /// <summary>
    /// The outcome of a problem fixer.
    /// </summary>
    public interface IProblemFixerResult
    {
        ProblemFixerStatus Status { get; }

        /// <summary>A message to show instead of the default one when the fix failed; may be null.</summary>
        string UserMessageOverride { get; }
    }

    /// <summary>
    /// Answers the arguments that checks and fixers ask for by their scope-qualified names.
    /// </summary>
    public interface IArgumentProvider
    {
        string GetStringArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel);

        string GetChoiceArgument(string argumentName, string promptCaption, string promptMessage, string controlLabel, string[] choices);

        bool GetBooleanArgument(string argumentName, string promptCaption, string promptMessage);
    }

    /// <summary>
    /// Creates the system checks of an assembly; named by the assembly's SystemCheckAssemblyAttribute.
    /// </summary>
    public interface ISystemCheckFactory
    {
        ReadOnlyCollection<ISystemCheck> CreateSystemChecks();
    }

    /// <summary>
    /// One line of a check's details.
    /// </summary>
    public interface IDetailsItem
    {
        void RenderAsXml(XmlWriter xmlWriter);
    }

    /// <summary>
    /// Collects the details of a check while it runs.
    /// </summary>
    public interface IDetailsProvider
    {
        ReadOnlyCollection<IDetailsItem> DetailItems { get; }

        void AddDetailsHeaderItem(string value);

        void AddDetailsItem(string value);

        void AddDetailsNamedValueItem(string name, string value);
    }
}
