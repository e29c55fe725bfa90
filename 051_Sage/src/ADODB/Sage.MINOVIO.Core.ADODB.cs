/*
 * Declares ADO COM interop types for late-bound access: enums whose numeric values must stay equal
 * to the COM library's constants, and a chain of Recordset interfaces. The TypeIdentifier and Guid
 * attributes let the runtime treat these types as equivalent to the same COM types declared
 * elsewhere. Changing a value or a Guid therefore breaks that match.
 */
namespace ADODB
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("00000521-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.ConnectModeEnum")]
    public enum ConnectModeEnum
    {
        adModeUnknown = 0,
        adModeRead = 1,
        adModeWrite = 2,
        /// <summary>
        /// adModeReadWrite 3 is adModeRead 1 OR adModeWrite 2, so the access values combine as bit
        /// flags.
        /// </summary>
        adModeReadWrite = 3,
        adModeShareDenyRead = 4,
        adModeShareDenyWrite = 8,
        /// <summary>
        /// The value 12 is adModeShareDenyRead 4 OR adModeShareDenyWrite 8, so exclusive sharing
        /// means denying both reads and writes.
        /// </summary>
        adModeShareExclusive = 12,
        adModeShareDenyNone = 16,
        adModeRecursive = 0x400000
    }

    [Guid("0000051B-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.CursorTypeEnum")]
    public enum CursorTypeEnum
    {
        /// <summary>
        /// A value of -1 sits outside the flag and ordinal values, so it can mark "not specified".
        /// </summary>
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3
    }

    [Guid("00000526-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.EditModeEnum")]
    public enum EditModeEnum
    {
        adEditNone = 0,
        adEditInProgress = 1,
        adEditAdd = 2,
        adEditDelete = 4
    }

    [Guid("0000051D-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.LockTypeEnum")]
    public enum LockTypeEnum
    {
        adLockUnspecified = -1,
        adLockReadOnly = 1,
        adLockPessimistic = 2,
        adLockOptimistic = 3,
        adLockBatchOptimistic = 4
    }

    [ComImport, Guid("0000050E-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields")]
    [TypeIdentifier]
    public interface Recordset15 : _ADO
    {
        /// <summary>
        /// DispId 0 together with DefaultMember("Fields") makes Fields the default member, so
        /// late-bound default access on a recordset returns its Fields.
        /// </summary>
        [DispId(0)]
        ADODB.Fields Fields { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, DefaultMember("Fields"), Guid("0000054F-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier]
    public interface Recordset20 : Recordset15
    {
        /// <summary>
        /// Each derived interface declares Fields again with the same DispId 0, so the default
        /// member is kept at every level of the chain.
        /// </summary>
        [DispId(0)]
        ADODB.Fields Fields { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("00000555-0000-0010-8000-00AA006D2EA4"), DefaultMember("Fields")]
    [TypeIdentifier]
    public interface Recordset21 : Recordset20
    {
        [DispId(0)]
        ADODB.Fields Fields { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.StreamOpenOptionsEnum"), Guid("0000057A-0000-0010-8000-00AA006D2EA4")]
    public enum StreamOpenOptionsEnum
    {
        adOpenStreamUnspecified = -1,
        adOpenStreamAsync = 1,
        adOpenStreamFromRecord = 4
    }

    [TypeIdentifier("2a75196c-d9eb-4129-b803-931327f72d5c", "ADODB.StreamWriteEnum"), Guid("0000057B-0000-0010-8000-00AA006D2EA4")]
    public enum StreamWriteEnum
    {
        adWriteChar = 0,
        adWriteLine = 1,
        /// <summary>
        /// These two names reuse 0 and 1, so they are aliases of adWriteChar and adWriteLine and
        /// compare equal to them.
        /// </summary>
        stWriteChar = 0,
        stWriteLine = 1
    }
}
