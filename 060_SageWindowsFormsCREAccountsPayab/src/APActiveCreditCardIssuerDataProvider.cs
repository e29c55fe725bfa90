namespace Sage.Windows.Forms.CRE.AccountsPayable
{
    #region Using directives

    using Sage.Windows.Forms.CRE.Controls;

    #endregion

    /// <summary>
    /// Simple data provider for an VendorSelector field.
    /// </summary>
    public class APActiveCreditCardIssuerDataProvider : APCreditCardIssuerDataProvider
    {
        /// <summary>
        /// Gets the name of the stored procedure.
        /// </summary>
        /// <returns>Name of the stored procedure</returns>
        protected override string GetStoredProcedureName()
        {
            return "spGetActiveCreditCardVendors";
        }
    }
}
