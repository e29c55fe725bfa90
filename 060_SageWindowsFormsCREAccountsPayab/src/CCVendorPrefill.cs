/*
 * Holds the vendor saved as the prefill for the next new credit card.
 */
namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    public class CCVendorPrefill
    {
        public string CreditCardVendorPrefill { get; set; }
    }
}
