using System;
using System.Globalization;
using Sage.Environment.Verification.ObjectModel;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// System check implementation for checking to see if Msxml is installed.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.PostInstall)]
    [ExecutionContextCondition(ExecutionContext.PostUninstall)]
    sealed class MsxmlCheck : SystemCheck
    {
        private const int m_minMajVersion = 6;

        /// <summary>
        /// Initializes a new instance of the <see cref="MsxmlCheck" /> class when given its title.
        /// </summary>
        public MsxmlCheck()
            : base(Strings.MsxmlCheckTitle)
        {
        }

        /// <summary>
        /// Actual implementation of System Check Execution.
        /// The Execute method performs additional checks and calls this method to do
        /// the actual check.
        /// </summary>
        ///
        /// <exception cref="NotSupportedException">
        /// If the method is called on a base class that doesn't implement the method.
        /// </exception>
        ///
        /// <returns>
        /// ISystemCheckResult - Result of check.
        /// </returns>
        protected override ISystemCheckResult DoExecute()
        {
            ISystemCheckResult retVal = null;
            Type type = Type.GetTypeFromProgID(Constants.MSXML2DOMDocumentProgId);
            if (type != null)
            {
                object instance = Activator.CreateInstance(type);
                if (instance != null)
                {
                    // Clean up the instance.
                    Marshal.FinalReleaseComObject(instance);
                    instance = null;

                    // After we get the type using the prog ID, we need to find out which version of msxml is actually being used.
                    using (RegistryKey runtimeKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\{88d96a10-f192-11d4-a65f-0040963251e5}\InProcServer32", false))
                    {
                        if (runtimeKey != null)
                        {
                            string runtimePath = (string)runtimeKey.GetValue(null);
                            if (string.IsNullOrEmpty(runtimePath) == false)
                            {
                                int index = runtimePath.IndexOf("msxml", 0, runtimePath.Length, StringComparison.InvariantCultureIgnoreCase);
                                if (index != -1)
                                {
                                    // Move past "msxml" and grab the next char which is the version
                                    index += "msxml".Length;
                                    string major = runtimePath.Substring(index, 1);
                                    short majVersion = Convert.ToInt16(major);
                                    if (majVersion >= m_minMajVersion)
                                    {
                                        retVal = SystemCheckResult.CreatePassResult(this, Strings.MsxmlCheckPassed);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    AddDetailsItem(string.Format(CultureInfo.CurrentUICulture, Strings.FailedToCreateObjectInstanceFormat, Constants.MSXML2DOMDocumentProgId));
                }
            }
            else
            {
                AddDetailsItem(string.Format(CultureInfo.CurrentUICulture, Strings.FailedToGetTypeFormat, Constants.MSXML2DOMDocumentProgId));
            }

            if (retVal == null)
            {
                retVal = SystemCheckResult.CreateFailResult(this, Strings.MsxmlCheckFailed);
            }

            return retVal;
        }

        public override ISystemCheckResult UnhandledExceptionResult
        {
            get
            {
                return SystemCheckResult.CreateFailResult(this, Strings.MsxmlCheckFailed);
            }
        }
    }
}
