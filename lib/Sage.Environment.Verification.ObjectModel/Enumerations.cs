using System;

namespace Sage.Environment.Verification
{
    /// <summary>
    /// The work a verification run is done for; a check names the contexts it runs in with its
    /// ExecutionContextCondition attributes.
    /// </summary>
    [Flags]
    public enum ExecutionContext
    {
        Workstation = 0x0001,
        Server = 0x0002,
        Console = 0x0004,
        ServiceHost = 0x0008,
        Setup = 0x0010,
        PostInstall = 0x0020,
        PostProductInstall = 0x0040,
        PostUninstall = 0x0080,
        PreUninstall = 0x0100,
        Maintenance = 0x0200,
        /// <summary>The check runs in every context but the service host's.</summary>
        IgnoreWhenRunningOnHost = 0x0400
    }

    /// <summary>
    /// The tier whose machine runs the checks of an assembly.
    /// </summary>
    public enum ExecutionTier
    {
        Workstation,
        Server
    }

    /// <summary>
    /// Outcome of a system check.
    /// </summary>
    public enum SystemCheckResultCode
    {
        Pass,
        Passed = Pass,
        Fail,
        /// <summary>Not passed, but the product still works.</summary>
        SoftError
    }

    /// <summary>
    /// Outcome of a problem fixer.
    /// </summary>
    public enum ProblemFixerStatus
    {
        Pass,
        Success = Pass,
        Fixed = Pass,
        Fail,
        Failed = Fail,
        /// <summary>The fix failed on the machine's configuration.</summary>
        ConfigurationError
    }

    /// <summary>
    /// The rights a problem fixer needs.
    /// </summary>
    public enum ElevationRequirement
    {
        ElevationNotRequired,
        Required,
        Elevated = Required,
        RequiresElevation = Required,
        /// <summary>Elevated when the user has the rights, else run as the user.</summary>
        ElevationAutomatic
    }

    /// <summary>
    /// Whether a fixer may run without asking the user.
    /// </summary>
    public enum AutoFixBehavior
    {
        /// <summary>The fix changes nothing but the problem: it runs without asking.</summary>
        FixOperationHasNoSideEffects,
        Automatic = FixOperationHasNoSideEffects,
        FixProblemWithoutUserPrompt = FixOperationHasNoSideEffects
    }
}

namespace Sage.Environment.Verification.ObjectModel
{
    /// <summary>
    /// Whether an argument belongs to one check or fixer, or is shared by all.
    /// </summary>
    public enum ArgumentScope
    {
        Private,
        Global
    }
}
