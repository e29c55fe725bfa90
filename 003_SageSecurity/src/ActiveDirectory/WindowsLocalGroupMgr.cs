/*
 * Lists the machine's local groups with their comments and member names through the NetApi
 * functions. GetLocalGroups asks once for all groups and walks the returned native array record by
 * record. It copies each name and comment into a WindowsLocalGroup, then asks for that group's
 * members and copies their names in. Native buffers are owned by NetApi and released with
 * NetApiBufferFree. The group buffer stays alive until every member query is done, because those
 * queries pass group-name pointers that live inside it.
 */
using Sage.PInvoke;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Sage.Security.ActiveDirectory
{
    /// <summary>
    /// Defines a Windows local group.
    /// </summary>
    public class WindowsLocalGroup
    {
        /// <summary>
        /// Name of the local group.
        /// </summary>
        private string m_localGroupName;

        /// <summary>
        /// Comment found with the Windows local group.
        ///
        /// This maps to the Description field of Windows group properties.
        /// </summary>
        private string m_comment;

        /// <summary>
        /// List of members accociated with the local group.
        /// </summary>
        private List<string> m_memberNames = new List<string>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="localGroupName"></param>
        /// <param name="comment"></param>
        public WindowsLocalGroup(string localGroupName, string comment)
        {
            this.m_localGroupName = localGroupName;
            this.m_comment = comment;
        }

        /// <summary>
        /// Add a member name to the group.
        /// </summary>
        /// <param name="memberName"></param>
        internal void AddMember(string memberName)
        {
            // Only code in this assembly can fill the list, and it keeps duplicates in the order
            // they are added.
            this.m_memberNames.Add(memberName);
        }

        /// <summary>
        /// Get name of local group.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_localGroupName;
            }
        }

        /// <summary>
        /// Get comment used in local group.
        /// </summary>
        public string Comment
        {
            get
            {
                return this.m_comment;
            }
        }

        /// <summary>
        /// Returns true if the group has a specific member.
        ///
        /// e.g.
        /// Example: Somebody
        /// Example: BUILTIN\Administrator
        /// Example: NT AUTHORITY\NETWORK SERVICE
        /// </summary>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public bool Contains(string memberName)
        {
            // Exact, case-sensitive match against the names as the API returned them, so a stored
            // Administrator does not match administrator.
            return this.m_memberNames.Contains(memberName);
        }

        /// <summary>
        /// Returns all the members of the group.
        /// </summary>
        /// <returns></returns>
        public ReadOnlyCollection<string> GetMembers()
        {
            // The read-only collection wraps the live list instead of copying it, so members added
            // later show through it.
            return new ReadOnlyCollection<string>(this.m_memberNames);
        }

        /// <summary>
        /// Dumps the content to the console (mainly for debug purposes).
        /// </summary>
        public void Dump()
        {
            foreach (string member in this.GetMembers())
                Console.WriteLine("   {0}", member);
        }
    }

    /// <summary>
    /// Interface to the Windows local group manager.
    /// </summary>
    public class WindowsLocalGroupMgr
    {
        /// <summary>
        /// Mirrors the native level-1 group record field for field; the field order and
        /// pointer-sized fields matter because records are found by adding multiples of
        /// Marshal.SizeOf to the buffer start.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct LocalGroupInfo
        {
            public IntPtr lpszGroupName;
            public IntPtr lpszComment;
        }

        /// <summary>
        /// Mirrors the native level-1 member record: SID pointer, SID usage and name pointer, of
        /// which only the name is read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct LocalGroupMemberInfo
        {
            public IntPtr lgrmi1_sid;
            public IntPtr lgrmi1_sidusage;
            public IntPtr lgrmi1_name;
        }

        public static ReadOnlyCollection<WindowsLocalGroup> GetLocalGroups()
        {
            List<WindowsLocalGroup> localGroups = new List<WindowsLocalGroup>();

            // Level 1 returns records holding a name and a comment, matching LocalGroupInfo.
            uint level = 1;             // The level of information required
            uint prefmaxlen = 0xFFFFFFFF;  // Maximum length of return data

            uint entriesread = 0;
            uint totalentries = 0;

            IntPtr buf_Local_Group_Info = IntPtr.Zero;
            IntPtr buf_Local_Group_Member_Info = IntPtr.Zero;

            // Group records land in buf_Local_Group_Info, and the counts come back in entriesread
            // and totalentries.
            NetApi.NetLocalGroupEnum(
                IntPtr.Zero,
                level,
                ref buf_Local_Group_Info,
                prefmaxlen,
                ref entriesread,
                ref totalentries,
                IntPtr.Zero);

            int iLocalGroupInfo = Marshal.SizeOf(typeof(LocalGroupInfo));
            int iLocalGroupMemberInfo = Marshal.SizeOf(typeof(LocalGroupMemberInfo));

            // To read the remaining data, read the strings from the pointers in grpi1_name and grpi1_comment (wide strings).
            for (int iEntriesRead = 0; iEntriesRead < (int)totalentries; iEntriesRead++)
            {
                // Record i starts at the buffer start plus i times the record size; with 8-byte
                // records, the third group (i = 2) begins 16 bytes in.
                long memptr = buf_Local_Group_Info.ToInt64() + (iLocalGroupInfo * iEntriesRead);
                LocalGroupInfo pLocalGroup = (LocalGroupInfo)Marshal.PtrToStructure(new IntPtr(memptr), typeof(LocalGroupInfo));

                // The strings are copied into managed memory here, so they stay valid after the
                // native buffer is freed.
                string lpszLocalGroup = Marshal.PtrToStringAuto(pLocalGroup.lpszGroupName);
                string lpszComment = Marshal.PtrToStringAuto(pLocalGroup.lpszComment);

                WindowsLocalGroup windowsLocalGroup = new WindowsLocalGroup(lpszLocalGroup, lpszComment);
                localGroups.Add(windowsLocalGroup);

                level = 1;
                prefmaxlen = 0xFFFFFFFF;

                uint entriesread_Local_Group_Member = 0;
                uint totalentries_Local_Group_Member = 0;

                // The group-name pointer from the enumeration buffer is passed straight back to
                // the API, which is why that buffer is freed only after the outer loop ends.
                NetApi.NetLocalGroupGetMembers(
                    IntPtr.Zero,
                    pLocalGroup.lpszGroupName,
                    level,
                    ref buf_Local_Group_Member_Info,
                    prefmaxlen,
                    ref entriesread_Local_Group_Member,
                    ref totalentries_Local_Group_Member,
                    IntPtr.Zero);

                /*
                 * Level 1 Fixed Data
                 * PSID lgrmi1_sid;
                 * SID_NAME_USE lgrmi1_sidusage;
                 */

                // To read the remaining data, read the strings from the pointers in lgrmi1_name (wide string).
                for (int iLocalGroupMember_EntriesRead = 0; iLocalGroupMember_EntriesRead < (int)totalentries_Local_Group_Member; iLocalGroupMember_EntriesRead++)
                {
                    // Same offset arithmetic as for the groups, using the member record size.
                    long localGroupMemberPtr = buf_Local_Group_Member_Info.ToInt64() + (iLocalGroupMemberInfo * iLocalGroupMember_EntriesRead);
                    LocalGroupMemberInfo pLocalGroupMember = (LocalGroupMemberInfo)Marshal.PtrToStructure(new IntPtr(localGroupMemberPtr), typeof(LocalGroupMemberInfo));

                    string memberName = Marshal.PtrToStringAuto(pLocalGroupMember.lgrmi1_name);

                    windowsLocalGroup.AddMember(memberName);
                }

                // Freed once per group after all its names are copied, so each group's query fills
                // a fresh buffer.
                NetApi.NetApiBufferFree(buf_Local_Group_Member_Info);
                buf_Local_Group_Member_Info = IntPtr.Zero;
            }

            NetApi.NetApiBufferFree(buf_Local_Group_Info);

            // A new list is built on every call, so each caller gets its own snapshot of groups
            // and members.
            return new ReadOnlyCollection<WindowsLocalGroup>(localGroups);
        }
    }
}
