using System;
using System.Runtime.InteropServices;

namespace Sage.PInvoke
{
	/// <summary>
	/// Declarations of kernel32.dll: process id and named file mappings.
	/// </summary>
	public static partial class Kernel32
	{
		[DllImport("kernel32.dll")]
		public static extern uint GetCurrentProcessId();

		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		public static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpAttributes, PageProtection flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);

		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMapAccess dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap);
	}

	/// <summary>
	/// Page protection of a file mapping (PAGE_*).
	/// </summary>
	[Flags]
	public enum PageProtection : uint
	{
		ReadOnly = 0x02,
		ReadWrite = 0x04
	}

	/// <summary>
	/// Access to a view of a file mapping (FILE_MAP_*).
	/// </summary>
	[Flags]
	public enum FileMapAccess : uint
	{
		Write = 0x02,
		Read = 0x04
	}
}
