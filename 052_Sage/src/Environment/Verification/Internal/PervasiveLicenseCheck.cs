/*
 * Reports whether the local Pervasive PSQL server engine has enough licenses and, when it does
 * not, runs the engine's license tool to add the configured key. Each server override builds a
 * PervasiveEngine for its type and hands it to CheckEngine, while the client override passes at
 * once. CheckEngine opens a DTI session with PvStart and reads usage into PVMKDEUSAGE through
 * PvGetMkdeUsage. It then compares maxLicenses with the engine's required count and closes the
 * session with PvStop in a finally block. Any exception after the session opens becomes a failed
 * result that carries an elevated, automatic license fixer, while a failed PvStart throws.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Sage.Environment.Verification.ObjectModel;
using Sage.MINOVIO.Core;

namespace Sage.Environment.Verification.Internal
{
    /// <summary>
    /// Verifies that there are enough licenses for the Pervasive PSQL engine.
    /// </summary>
    [ExecutionContextCondition(ExecutionContext.Console | ExecutionContext.ServiceHost | ExecutionContext.Setup)]
    internal sealed class PervasiveLicenseCheck : PervasiveSystemCheck
    {
        #region Constants

        // Pervasive SDK API Return values
        private const short P_OK = 0;
        /// <summary>
        /// Used only as the starting value of the PvStart return code, which the call replaces at
        /// once.
        /// </summary>
        private const short P_E_FAIL = 7004;
        /// <summary>
        /// Passed as the connection handle to PvGetMkdeUsage, so usage is read without opening a
        /// named session.
        /// </summary>
        private const uint P_LOCAL_DB_CONNECTION = 0xFFFFFFFF;

        #endregion

        #region Platform Invoked Structs

        /// <summary>
        /// Marshaled sequentially, so the field order and widths must match the native struct in
        /// the remarks below. Moving or resizing any field shifts every later one and corrupts the
        /// values read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)] 
        private struct PVMKDEUSAGE
        { 
            /// <summary>
            /// Of all these fields, only maxLicenses is read by this check.
            /// </summary>
            public UInt32 currentLicensesInUse; 
            public UInt32 peakLicensesInUse; 
            public UInt32 maxLicenses; 
            public UInt16 curFilesInUse; 
            public UInt16 peakFilesInUse; 
            public UInt16 maxFiles; 
            public UInt16 curHandlesInUse; 
            public UInt16 peakHandlesInUse; 
            public UInt16 maxHandles; 
            public UInt16 curTransInUse; 
            public UInt16 peakTransInUse; 
            public UInt16 maxTrans; 
            public UInt16 curClients; 
            public UInt16 peakClients; 
            public UInt16 maxClients; 
            public UInt16 curThreads; 
            public UInt16 peakThreads; 
            public UInt16 maxThreads; 
            public UInt16 curLocksInUse; 
            public UInt16 peakLocksInUse;
        }

        #endregion
        
        #region NativeMethods

        /// <summary>
        /// Platform Invoke protypes and support functions
        /// </summary>
        /// <remarks>
        ///	C Code:
        ///	
        ///		typedef unsigned short	B_UINT16 ; 
        ///		typedef unsigned int	B_UINT32 ; 
        ///		typedef	int				B_INT32  ; 
        ///		typedef short			B_INT16	 ; 
        ///		typedef char			B_INT8	 ; 
        ///		typedef unsigned char	B_UINT8	 ; 
        ///		typedef unsigned int	PvStatus ;
        /// 
        /// 	typedef struct {
        ///		B_UINT32	currentLicensesInUse;
        ///		B_UINT32	peakLicensesInUse;
        ///		B_UINT32	maxLicenses;
        ///		B_UINT16	curFilesInUse;
        ///		B_UINT16	peakFilesInUse;
        ///		B_UINT16	maxFiles;
        ///		B_UINT16	curHandlesInUse;
        ///		B_UINT16	peakHandlesInUse;
        ///		B_UINT16	maxHandles;
        ///		B_UINT16	curTransInUse;
        ///		B_UINT16	peakTransInUse;
        ///		B_UINT16	maxTrans;
        ///		B_UINT16	curClients;
        ///		B_UINT16	peakClients;
        ///		B_UINT16	maxClients;
        ///		B_UINT16	curThreads;
        ///		B_UINT16	peakThreads;
        ///		B_UINT16	maxThreads;
        ///		B_UINT16	curLocksInUse;
        ///		B_UINT16	peakLocksInUse;
        ///           } PVMKDEUSAGE, *PPVMKDEUSAGE;
        ///
        ///	short DOCALL      P_EXPORT PvGetMkdeUsage( HDBSESSION session, PPVMKDEUSAGE usage );
        ///	short DOCALL      P_EXPORT PvStart(int reserved);
        ///	short DOCALL      P_EXPORT PvStop(int *preserved);
        /// </remarks>
        private static class NativeMethods
        {
            [DllImport("W3DBAV78.DLL", EntryPoint = "PvStart")]
            public static extern short PvStart(int reserved);

            /// <summary>
            /// Takes its argument by reference to match the native int pointer parameter.
            /// </summary>
            [DllImport("W3DBAV78.DLL", EntryPoint = "PvStop")]
            public static extern short PvStop(ref int preserved);

            /// <summary>
            /// Returns the current Pervasive license usage information for the specified connection.
            /// </summary>
            /// <param name="usage">On return is filled in with the usage information.</param>
            /// <returns>
            /// 0 on success.
            /// </returns>
            [DllImport("W3DBAV78.DLL", EntryPoint = "PvGetMkdeUsage")]
            public static extern short PvGetMkdeUsage(UInt32 hConnection, ref PVMKDEUSAGE usage);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Gives the base class the check's display title.
        /// </summary>
        public PervasiveLicenseCheck()
            : base(Strings.PervasiveLicenseCheckTitle)
        {
        }

        #endregion

        #region PervasiveSystemCheck Overrides

        protected override ISystemCheckResult DoExecuteServer64BitEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server64Bit);
            return CheckEngine(engine);
        }

        protected override ISystemCheckResult DoExecuteServerEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.Server);
            return CheckEngine(engine);
        }

        /// <summary>
        /// Passes without any native call, because a client engine connects to a server engine and
        /// holds no licenses of its own.
        /// </summary>
        protected override ISystemCheckResult DoExecuteClientEngineCheck()
        {
            PervasiveEngine engine = new PervasiveEngine(PervasiveEngineType.ClientEngine);
            // Client Engine doesn't require license information since it
            // connects to a Server Engine
            return SystemCheckResult.CreatePassResult(this, Strings.PervasiveLicenseCheckPassed);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The license comparison and the license tool run only inside an open DTI session. A
        /// failure to open the session is thrown to the caller rather than reported as a failed
        /// result.
        /// </summary>
        public ISystemCheckResult CheckEngine(PervasiveEngine engine)
        {
            short ret = PervasiveLicenseCheck.P_E_FAIL;
            // Assigns and tests the PvStart result in one step, so the code stays available for
            // the error branch.
            if ((ret = PervasiveLicenseCheck.NativeMethods.PvStart(0)) == PervasiveLicenseCheck.P_OK)
            {
                try
                {
                    // Get actual number of licenses for server engine
                    UInt32 currentLicenseCount = 0;

                    // Starts with every field at zero, and the native call fills it through the
                    // reference.
                    PervasiveLicenseCheck.PVMKDEUSAGE usage = new PervasiveLicenseCheck.PVMKDEUSAGE();
                    if (PervasiveLicenseCheck.NativeMethods.PvGetMkdeUsage(
                        PervasiveLicenseCheck.P_LOCAL_DB_CONNECTION, 
                        ref usage) == PervasiveLicenseCheck.P_OK)
                    {
                        // Takes the engine's maximum licenses as the available count. When the
                        // call fails, the count stays 0, so any required count above zero leads to
                        // adding licenses.
                        currentLicenseCount = usage.maxLicenses;
                        AddDetailsItem(string.Format(CultureInfo.CurrentCulture,
                            "Maximum number of licenses for Pervasive PSQL {0} Engine is {1}.",
                            engine.EngineType.ToString(), currentLicenseCount));
                    }
                    else
                    {
                        AddDetailsItem(string.Format(CultureInfo.CurrentCulture,
                            "Unable to get current license information for Pervasive PSQL {0} Engine.",
                            engine.EngineType.ToString()));
                    }

                    // With maxLicenses 5 and a required count of 10, this is false and the license
                    // tool runs. With 10 and 10, it passes.
                    if (currentLicenseCount >= engine.RequiredLicenseCount)
                    {
                        AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "Sufficient licenses found for Pervasive PSQL {0} Engine.",
                            engine.EngineType.ToString()));
                    }
                    else
                    {
                        // After logging, the code builds the command InstallDir\bin\clilcadm.exe
                        // with the argument -a "key". Quotes are stripped from the key so it stays
                        // one quoted argument, and a null key becomes an empty argument.
                        AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "Insufficient licenses found for Pervasive PSQL {0} Engine.",
                            engine.EngineType.ToString()));

                        // Add licenses                        
                        ProcessStartInfo startInfo = new ProcessStartInfo(
                            Path.Combine(Path.Combine(engine.InstallDir, "bin"), "clilcadm.exe"),
                            string.Format(CultureInfo.InvariantCulture, "-a \"{0}\"",
                                (engine.LicenseKey ?? string.Empty).Replace("\"", string.Empty)));
                        startInfo.WorkingDirectory = System.Environment.CurrentDirectory;
                        // Runs the tool with no console window.
                        startInfo.CreateNoWindow = true;
                        Process lcliload = Process.Start(startInfo);
                        // Blocks until the tool exits, so the details line below and PvStop in the
                        // finally block come after it finishes. The tool's exit code is not read,
                        // and the method continues to the pass result.
                        lcliload.WaitForExit();

                        AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "Licenses added to Pervasive PSQL {0} Engine.",
                            engine.EngineType.ToString()));                        
                    }
                }
                catch
                {
                    // Any exception inside the session, such as a failure to start the license
                    // tool, is turned into a failed result. That result offers the elevated,
                    // automatic license fixer, with the engine type passed as its argument.
                    ProblemFixerInfo fixerInfo = new ProblemFixerInfo(
                        typeof(PervasiveEngineLicenseFixer), ElevationRequirement.Elevated, AutoFixBehavior.Automatic);
                    fixerInfo.AddArgument( Constants.PervasiveEngineTypeArgumentName, engine.EngineType.ToString());
                    return SystemCheckResult.CreateFailResult(this, Strings.PervasiveLicenseCheckFailed,
                        new SystemCheckFailureInfo(fixerInfo));
                }
                finally
                {
                    // Cleanup
                    int preserved = 0;
                    // Runs on every exit from the try block, including the failed-result return
                    // and the pass path, and only after PvStart has succeeded.
                    PervasiveLicenseCheck.NativeMethods.PvStop(ref preserved);
                }
            }
            else
            {
                AddDetailsItem(string.Format(CultureInfo.CurrentCulture, "PvStart returned result code:  {0}.", ret));
                // This throw is outside the try block, so the catch above never turns a PvStart
                // failure into a fixer offer.
                throw new PervasiveDTIException(ret, Constants.PvStart, Strings.UnableToStartDTISession, Strings.ReinstallPervasiveResolution);
            }

            return SystemCheckResult.CreatePassResult(this, Strings.PervasiveLicenseCheckPassed);
        }
        #endregion
    }

}
