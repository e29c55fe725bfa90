/*
 * Passes, on both workstation and server, when the product's key under HKEY_LOCAL_MACHINE opens
 * and its system directory value is a non-empty string naming a folder that exists. The value
 * read, or an empty value when the key is missing, is recorded as a named detail before the result
 * is returned.
 */
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using Sage.Environment.Verification.ObjectModel;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Checks that the product's registry key exists and names an existing system folder.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Workstation)]
    [ExecutionContextCondition(ExecutionContext.Server)]
    sealed class SolvinorRegistryCheck : SystemCheck
    {
        public SolvinorRegistryCheck()
            : base(Strings.SolvinorRegistryCheckTitle)
        {
        }

        protected override ISystemCheckResult DoExecute()
        {
            // Passing false opens the key read-only, and the using block closes it before the pass
            // result is built.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Strings.SolvinorSubKey, false))
            {
                if (key == null)
                {
                    AddDetailsNamedValueItem(Strings.SolvinorSubKey, string.Empty);
                    return SystemCheckResult.CreateFailResult(this, Strings.SolvinorRegistryCheckFailed);
                }

                // The as cast gives null both for a missing value and for a value of another type,
                // such as a DWORD, so both reach the failure branch below.
                string systemDirectory = key.GetValue(Strings.SystemDirectoryKey) as string;
                // Recorded before the test so that the value shows in the details even when the
                // check fails.
                AddDetailsNamedValueItem(Strings.SystemDirectoryKey, systemDirectory);
                if (string.IsNullOrEmpty(systemDirectory) || !Directory.Exists(systemDirectory))
                {
                    return SystemCheckResult.CreateFailResult(this, Strings.SolvinorRegistryCheckFailed);
                }
            }

            return SystemCheckResult.CreatePassResult(this, Strings.SolvinorRegistryCheckPassed);
        }
    }
}
