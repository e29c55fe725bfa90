/*
 * Gives managed code access to native Windows functions in advapi32, kernel32 and netapi32 through
 * P/Invoke. They cover logging on a user, mapping between account names and security identifiers,
 * formatting system messages, closing handles, and listing local groups and their members. Handles
 * and buffers that the native side returns stay unmanaged, so callers pair each call with its
 * matching release, such as CloseHandle or NetApiBufferFree.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Sage.PInvoke
{
    /// <summary>
    /// Kind of account a security identifier names (SID_NAME_USE).
    /// </summary>
    public enum SidAccount
    {
        /// <summary>
        /// Numbering starts at 1 to match the native SID_NAME_USE values, and the later members
        /// follow in order, so Computer is 9.
        /// </summary>
        User = 1,
        Group,
        Domain,
        Alias,
        WellKnownGroup,
        DeletedAccount,
        Invalid,
        Unknown,
        Computer
    }

    /// <summary>
    /// Declarations of advapi32.dll: logon and security identifiers.
    /// </summary>
    public static class Advapi32
    {
        /// <summary>
        /// On success the token handle is written to phToken and is released with
        /// Kernel32.CloseHandle. SetLastError lets callers read the failure code through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        /// <summary>
        /// cbSid and cchReferencedDomainName are in-out sizes. The usual Win32 pattern is to call
        /// once with buffers that are too small to learn the sizes needed, then call again with
        /// buffers of those sizes.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LookupAccountName(string lpSystemName, string lpAccountName, IntPtr Sid, ref uint cbSid, StringBuilder ReferencedDomainName, ref uint cchReferencedDomainName, out SidAccount peUse);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool LookupAccountSid(string lpSystemName, IntPtr Sid, StringBuilder lpName, ref int cchName, StringBuilder ReferencedDomainName, ref uint cchReferencedDomainName, out SidAccount peUse);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool ConvertSidToStringSid(IntPtr Sid, ref string StringSid);

        /// <summary>
        /// The Sid pointer that comes back is allocated by the system, and Win32 expects it to be
        /// freed with LocalFree.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern bool ConvertStringSidToSid(string StringSid, ref IntPtr Sid);
    }

    /// <summary>
    /// Declarations of kernel32.dll.
    /// </summary>
    public static partial class Kernel32
    {
        /// <summary>
        /// Returns the number of characters written, or zero on failure.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern int FormatMessage(int dwFlags, ref IntPtr lpSource, int dwMessageId, int dwLanguageId, ref string lpBuffer, int nSize, IntPtr Arguments);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr handle);
    }

    /// <summary>
    /// Declarations of netapi32.dll: local groups.
    /// </summary>
    public static class NetApi
    {
        /// <summary>
        /// netapi32 allocates the result buffer at bufptr, and it is released with
        /// NetApiBufferFree. The return value is a status code, zero on success, rather than a
        /// last-error value.
        /// </summary>
        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern int NetLocalGroupEnum(IntPtr servername, uint level, ref IntPtr bufptr, uint prefmaxlen, ref uint entriesread, ref uint totalentries, IntPtr resume_handle);

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern int NetLocalGroupGetMembers(IntPtr servername, IntPtr localgroupname, uint level, ref IntPtr bufptr, uint prefmaxlen, ref uint entriesread, ref uint totalentries, IntPtr resume_handle);

        [DllImport("netapi32.dll")]
        public static extern int NetApiBufferFree(IntPtr Buffer);
    }
}
