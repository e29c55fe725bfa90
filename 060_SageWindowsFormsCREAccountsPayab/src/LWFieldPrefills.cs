/*
 * Holds two settable default texts, one for jobs, one for vendors.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class LWFieldPrefills
    {
        public string JobPrefill { get; set; }
        public string VendorPrefill { get; set; }
    }
}
