/*
 * Declares the Win32 SYSTEM_INFO layout and the kernel32 GetSystemInfo import, so managed code can
 * read the processor architecture and other system details of the machine it runs on.
 */
using System;
using System.Runtime.InteropServices;

namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// Windows API functions the licensing client calls.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Backed by ushort to match the WORD-sized architecture field of the native structure.
        /// </summary>
        public enum Architecture : ushort
        {
            PROCESSOR_ARCHITECTURE_INTEL = 0,
            PROCESSOR_ARCHITECTURE_IA64 = 6,
            PROCESSOR_ARCHITECTURE_AMD64 = 9,
            PROCESSOR_ARCHITECTURE_UNKNOWN = 0xFFFF
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PROCESSOR_INFO
        {
            public Architecture wProcessorArchitecture;
            public ushort wReserved;
        }

        /// <summary>
        /// Sequential layout keeps the fields in Win32 order; IntPtr and UIntPtr give the
        /// pointer-sized fields the right width in both 32-bit and 64-bit processes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEM_INFO
        {
            public PROCESSOR_INFO ProcessorInformation;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort wProcessorLevel;
            public ushort wProcessorRevision;
        }

        [DllImport("kernel32.dll")]
        public static extern void GetSystemInfo(out SYSTEM_INFO lpSystemInfo);
    }
}
