namespace ADODB
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop type of the ADO type library: the base of the recordset interfaces. Its one
    /// member (Properties) is left as a vtable gap, so the recordsets' own members keep their
    /// slots.
    /// </summary>
    [ComImport, Guid("00000534-0000-0010-8000-00AA006D2EA4"), TypeIdentifier]
    public interface _ADO
    {
        void _VtblGap1_1();
    }

    /// <summary>
    /// Embedded interop type of the ADO type library: a recordset's fields. None of its members is
    /// called here.
    /// </summary>
    [ComImport, Guid("00000564-0000-0010-8000-00AA006D2EA4"), DefaultMember("Item"), TypeIdentifier]
    public interface Fields
    {
    }
}
