/*
 * Declares, as embedded COM interop types, only the members of the ADO recordset and stream
 * interfaces that the program calls. Each interface is tied to its COM counterpart by its GUID,
 * and each member carries the dispatch identifier the COM object expects, so neither may be
 * changed.
 */
namespace ADODB
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember here and DispId 0 on Fields both make the Fields collection the default
    /// member, the one late-bound callers reach without naming a member.
    /// </summary>
    [Guid("00000556-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields"), TypeIdentifier]
    [ComImport]
    public interface _Recordset : Recordset21
    {
        [DispId(0)]
        Fields Fields { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f5)]
        void CancelUpdate();
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// Source and ActiveConnection marshal as VARIANTs, so a string or a COM object can be
        /// passed, and being Optional they can be left out. The remaining parameters fall back to
        /// their declared defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fe)]
        void Open([Optional, MarshalAs(UnmanagedType.Struct), In] object Source, [Optional, MarshalAs(UnmanagedType.Struct), In] object ActiveConnection, [In] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, [In] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, [In] int Options = -1);
        [DispId(0x402)]
        EditModeEnum EditMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x402)] get; }
        [DispId(0x41e)]
        int State { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41e)] get; }
    }

    [Guid("00000565-0000-0010-8000-00AA006D2EA4"), TypeIdentifier]
    [ComImport]
    public interface _Stream
    {
        [DispId(3)]
        int Position { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// Every parameter has a default, so Open() with no arguments is legal, and the credentials
        /// then go over as empty BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Open([Optional, MarshalAs(UnmanagedType.Struct), In] object Source, [In] ConnectModeEnum Mode = ConnectModeEnum.adModeUnknown, [In] StreamOpenOptionsEnum Options = StreamOpenOptionsEnum.adOpenStreamUnspecified, [In, MarshalAs(UnmanagedType.BStr)] string UserName = "", [In, MarshalAs(UnmanagedType.BStr)] string Password = "");
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string Data, [In] StreamWriteEnum Options = StreamWriteEnum.adWriteChar);
    }
}
