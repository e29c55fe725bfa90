/*
 * Stand-in for the COM interop class of the native protection toolkit (Tdkpt247), which can't be
 * had here. It knows no registered product, so it names no owner, as the toolkit does for an
 * unregistered product.
 */
namespace Sage.Tdkpt247
{
    public class tdkClass
    {
        /// <summary>
        /// The registered owner of the product code given; null: no product is registered here.
        /// </summary>
        public string ActiveOwner(string productCode)
        {
            return null;
        }
    }
}
