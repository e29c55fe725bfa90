using Sage.Environment.Verification;

// The verifier program finds this assembly's checks through its factory.
[assembly: SystemCheckAssembly(typeof(SystemCheckFactory), "Environment", ExecutionTier.Workstation)]
