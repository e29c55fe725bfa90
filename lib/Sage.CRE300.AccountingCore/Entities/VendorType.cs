namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// The type of a vendor (the vendor record's VTYPE), which decides the job compliance settings
    /// that apply to it.
    /// </summary>
    public enum VendorType : short
    {
        Subcontractor = 1,
        Supplier = 2,
        Other = 3,
        Equipment = 5
    }
}
